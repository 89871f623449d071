/*
 * On each collision, spawns the debris prefab at this object's pose, slows global time, and pushes
 * every debris rigidbody outward from the first contact point. Update then sees the hit flag and
 * queues this object's removal three seconds later.
 */
using UnityEngine;

public class DestroyIntoPieces : MonoBehaviour
{	
	public GameObject debrisPrefab;
	private bool isHit = false;
	public Transform player;
	private bool isdestroy = false;
	public float force = 1000;
	public float radius = 15;


	void Start()
	{
		isHit = false;
	}
	
	void OnCollisionEnter(Collision col)
	{
		Time.timeScale = 0.6f; // for slow motion effect

		GameObject shatteredObject = Instantiate(debrisPrefab, transform.position, transform.rotation) as GameObject;

		Vector3 contactPoint = col.contacts[0].point;
		Component[] rigidbodies = shatteredObject.GetComponentsInChildren(typeof(Rigidbody));
		foreach (Rigidbody rigidbodyInChild in rigidbodies)
			rigidbodyInChild.AddExplosionForce(force * Time.deltaTime, contactPoint, radius); // ExplosionForce to the debris when enemy object get destroyed.

		isHit = true;
	}

	void Update()
	{
		if (isHit && !isdestroy)
		{
			// Setting the flag first means the delayed Destroy is queued only once, not again
			// every frame.
			isdestroy = true;
			Destroy(gameObject, 3);
		}
	}
}
