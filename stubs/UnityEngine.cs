// A plain stand-in for Unity, not the engine: only what src/ and the example use.
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
	}
	public class Transform {
		public Vector3 position;

		public void Translate(float x, float y, float z) {
			position.x += x;
			position.y += y;
			position.z += z;
		}
	}
	public class GameObject {
		public Transform transform = new Transform();
	}
	public class Collider2D {
		public GameObject gameObject;
	}
	public static class Time {
		public static float time, deltaTime;
	}
	public static class Input {
		/// <summary>
		/// This stub does nothing, while Unity resets all input axes to zero.
		/// </summary>
		public static void ResetInputAxes() { }
	}
	public class MonoBehaviour {
		public GameObject gameObject = new GameObject();
		public Transform transform => gameObject.transform;
		List<(float time, string methodName)> invokes = new();

		public void Invoke(string methodName, float time) {
			invokes.Add((Time.time + time, methodName));
		}
		public void SendMessage(string methodName, params object[] args) {
			// This throws when the method is missing, where Unity only logs an error.
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);
		}
		public void RunFrame() {
			SendMessage("Update");
			foreach (var due in invokes.FindAll(i => i.time <= Time.time)) {
				invokes.Remove(due);
				SendMessage(due.methodName);
			}
		}
	}
}
