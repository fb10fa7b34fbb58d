// Stand-in for the Unity engine: only what src/ calls; the ground plane y = 0 is the one collider.
global using Vector3 = System.Numerics.Vector3;
global using Coroutine = System.Collections.IEnumerator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class SerializeField : Attribute {}
	public class RequireComponent : Attribute { public RequireComponent (Type type) {} }
	public enum KeyCode { None, Mouse0 }
	public struct Color { public static Color green, red; }
	public struct Ray { public Vector3 origin, direction; }
	public struct RaycastHit { public Vector3 point; }

	public static class Vector3Extensions {
		extension(Vector3) {
			public static Vector3 up => Vector3.UnitY;
		}
	}

	public static class Physics {
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance) {
			hitInfo = default;
			float along = -ray.origin.Y / ray.direction.Y;
			if(along <= 0f || along * ray.direction.Length() > maxDistance) {
				return false;
			}
			hitInfo.point = ray.origin + ray.direction * along;
			return true;
		}
	}

	public static class Input {
		public static KeyCode keyHeld;
		public static Vector3 mousePosition;

		public static bool GetKey (KeyCode key) {
			return key == keyHeld;
		}
	}

	public static class Debug {
		public static void DrawRay (Vector3 start, Vector3 direction, Color color) {}
		public static void DrawLine (Vector3 start, Vector3 end, Color color) {}
	}

	public class Object {
		public static implicit operator bool (Object thing) {
			return thing != null;
		}
	}

	public class Camera : Object {
		/// <summary>
		/// Unlike Unity, this ignores any camera transform or projection and feeds the screen
		/// coordinates straight into the direction.
		/// </summary>
		public Ray ScreenPointToRay (Vector3 pos) {
			return new Ray { origin = new Vector3(0f, 1f, -10f), direction = new Vector3(pos.X, pos.Y, 1f) };
		}
	}

	public class MonoBehaviour : Object {
		public List<object> components = new List<object>();
		public List<Coroutine> coroutines = new List<Coroutine>();

		public T GetComponent<T> () {
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// This only queues the routine, which runs nothing until the caller steps it; Unity
		/// instead runs it up to its first yield at once.
		/// </summary>
		public Coroutine StartCoroutine (Coroutine routine) {
			coroutines.Add(routine);
			return routine;
		}

		public void StopCoroutine (Coroutine routine) {
			coroutines.Remove(routine);
		}
	}
}

namespace UnityEngine.AI {

	public class NavMeshAgent {
		public Vector3? destination;

		public void SetDestination (Vector3 target) {
			destination = target;
		}
	}
}
