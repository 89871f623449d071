using UnityEngine;

public class ObjectController : MonoBehaviour {

	public Transform bike1,bike2,bike3,bike4,bike5;

	int level;

	// Use this for initialization
	void Start () {
		// An unset key reads as 0, keeping all five bikes.
		level = PlayerPrefs.GetInt ("KnockOutLevel");

		// Checks add up, so stage 5 or higher leaves only bike1.
		if (level >= 2) {
			bike5.gameObject.SetActive (false);
		}
		if (level >= 3) {
			bike4.gameObject.SetActive (false);
		}
		if (level >= 4) {
			bike3.gameObject.SetActive (false);
		}
		if (level >= 5) {
			bike2.gameObject.SetActive (false);
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
