// Stands in for the Unity engine, which is not rebuilt: only the members that the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
	public float x, y, z;
	public static Vector3 left => new Vector3 { x = -1 };
	public static Vector3 operator *(Vector3 vector, float scale) => new Vector3 { x = vector.x * scale, y = vector.y * scale, z = vector.z * scale };
}

public struct Quaternion {}

public struct ContactPoint {
	public Vector3 point;
}

public class Collision {
	public ContactPoint[] contacts;
}

public static class Application {
	public static string loadedLevelName;
}

public static class Time {
	public static float timeScale = 1, deltaTime, time;
}

public static class PlayerPrefs {
	static Dictionary<string, int> values = new();
	public static int GetInt(string key) => values.GetValueOrDefault(key);
	public static void SetInt(string key, int value) => values[key] = value;
}

public class Object {
	public float? destroyTime;

	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
		var copy = new GameObject();
		copy.components = ((GameObject)original).components.Select(component => (Component)component.MemberwiseClone()).ToList();
		copy.components.ForEach(component => component.gameObject = copy);
		var transform = copy.GetComponent<Transform>();
		(transform.position, transform.rotation) = (position, rotation);
		return copy;
	}

	/// <summary>
	/// This stub only records the time, keeping the first one if called again; Unity removes the
	/// object.
	/// </summary>
	public static void Destroy(Object obj, float t) => obj.destroyTime ??= Time.time + t;
}

public class GameObject : Object {
	public static List<GameObject> all = new();
	public List<Component> components = new();
	public bool activeSelf = true;

	public GameObject() {
		all.Add(this);
		AddComponent<Transform>();
	}

	public T AddComponent<T>() where T : Component, new() {
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	/// <summary>
	/// This stub searches only this object's own components, while Unity also searches its
	/// children.
	/// </summary>
	public Component[] GetComponentsInChildren(Type type) => components.Where(type.IsInstanceOfType).ToArray();

	public void SetActive(bool value) => activeSelf = value;

	/// <summary>
	/// This stub calls only non-public instance methods, while Unity also reaches public ones.
	/// </summary>
	public void SendMessage(string methodName, params object[] args) {
		foreach (var component in components)
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, args);
	}
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => GetComponent<Transform>();
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component {}

public class Transform : Component {
	public Vector3 position;
	public Quaternion rotation;

	public void Translate(Vector3 translation) {
		position.x += translation.x;
		position.y += translation.y;
		position.z += translation.z;
	}
}

public class Rigidbody : Component {
	public float explosionForce;
	/// <summary>
	/// This stub only stores the force; in Unity the body is pushed.
	/// </summary>
	public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius) => this.explosionForce = explosionForce;
}

public class Animation : Component {
	public string playing;
	public bool IsPlaying(string name) => name == playing;
}
