// A stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
namespace UnityEngine;

public class GameObject : List<Component> {
	public Transform transform = new();
	public new void Add(Component component) { component.gameObject = this; base.Add(component); }
	public T GetComponent<T>() => this.OfType<T>().FirstOrDefault();
	/// <summary>
	/// Finds only non-public instance methods and silently skips components lacking one; Unity also
	/// calls public ones and reports a missing receiver.
	/// </summary>
	public void SendMessage(string methodName) => ForEach(component => component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null));
}
public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component {
	public async void StartCoroutine(System.Collections.IEnumerator routine) { while (routine.MoveNext()) await Task.Delay(TimeSpan.FromSeconds(((WaitForSeconds)routine.Current).seconds)); }
}
public record WaitForSeconds(float seconds);
public record Sprite(string name);
public class SpriteRenderer : Component { public Sprite sprite; }
public class CanvasGroup : Component { public float alpha = 1; }
public class Transform {
	public Vector3 position;
	/// <summary>
	/// Returns the direction unrotated; Unity applies the transform's rotation.
	/// </summary>
	public Vector3 TransformDirection(Vector3 direction) => direction;
}
public class Animator : Component {
	public Dictionary<string, float> parameters = new();
	public void SetFloat(string name, float value) => parameters[name] = value;
}
public class Rigidbody2D : Component {
	public Vector2 velocity;
	public Vector3 totalForce;
	/// <summary>
	/// Only sums forces; Unity's physics would also move the body.
	/// </summary>
	public void AddForce(Vector3 force) => totalForce += force;
}
public static class Physics2D { public static Vector3 gravity = new(0, -9.81f, 0); }
public static class Resources {
	public static T[] LoadAll<T>(string path) {
		string folder = AppContext.BaseDirectory + "Resources/" + path;
		return Directory.Exists(folder) ? Directory.GetFiles(folder).Select(file => (T)(object)new Sprite(Path.GetFileNameWithoutExtension(file))).ToArray() : [];
	}
}
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z) {
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a) => new(-a.x, -a.y, -a.z);
	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}
