// A plain stand-in for the Unity engine with only what these scripts use, where each script is its own GameObject and Transform.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions { extension(Vector3) { public static Vector3 zero => Vector3.Zero; } }

public class GameObject {
	public string tag;
	public bool activeSelf;
	public Vector3 position, forward = Vector3.UnitZ;
	public GameObject gameObject => this;
	public GameObject transform => this;
	public GameObject() { SendMessage("Awake"); SetActive(true); }
	public void SetActive(bool value) {
		activeSelf = value;
		// Sent on every call here, even when the state is unchanged; Unity sends these only on an
		// actual change.
		SendMessage(value ? "OnEnable" : "OnDisable");
	}
	/// <summary>
	/// Finds only methods declared on the object's own class and skips a missing one silently,
	/// while Unity searches all scripts on the GameObject and by default logs an error.
	/// </summary>
	public void SendMessage(string method, params object[] value) => GetType().GetTypeInfo().GetDeclaredMethod(method)?.Invoke(this, value);
	public T GetComponent<T>() where T : class => this as T;
	public void LookAt(GameObject target) => forward = Vector3.Normalize(target.position - position);
	public static implicit operator bool(GameObject obj) => obj != null;
}

public class MonoBehaviour : GameObject { }
public class Rigidbody { public Vector3 velocity, angularVelocity; }
public class AudioSource { }
public struct LayerMask { }
public struct RaycastHit { }
public class Collision { public GameObject transform; }

public static class Random {
	static System.Random random = new(1);
	public static int Range(int min, int max) => random.Next(min, max);
}

/// <summary>
/// Fixed at 0.02 here; Unity's deltaTime follows the frame time outside FixedUpdate.
/// </summary>
public static class Time { public const float deltaTime = 0.02f; }
