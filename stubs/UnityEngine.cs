// Plain stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector2 {
	public float x, y;
}

public struct Vector3 {
	public float x, y, z;
	public static readonly Vector3 zero;
	public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
	public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
}

public class Transform : Component {
	public Vector3 position, localScale = new Vector3(1, 1, 1), forward = new Vector3(0, 0, 1);
	public Transform parent;
	internal List<Component> components = new();
	public Transform() {
		transform = this;
	}

	public T AddComponent<T>() where T : Component, new() {
		var component = new T { transform = this };
		components.Add(component);
		return component;
	}

	public void SendMessage(string methodName) {
		foreach (var c in components) {
			// Finds only non-public methods and skips a missing one silently, unlike Unity, which
			// also calls public methods and by default logs an error when nothing receives.
			c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}
}

public class Component {
	public Transform transform;
	public T GetComponent<T>() where T : class => transform.components.Find(c => c is T) as T;
}

public class MonoBehaviour : Component {
}

public class Rigidbody : Component {
	public Vector3 velocity;
}

public class MeshRenderer : Component {
	public Material material = new();
}

public class Material {
	public Vector2 mainTextureOffset;
}

public static class Time {
	public static float deltaTime;
}
