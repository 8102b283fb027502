// A plain stand-in for the Unity engine: cameras, renderers, text, physics and sound, as plainly as the scripts need them.
using System;

namespace UnityEngine {
	// An orthographic projection along +z from the camera's position, a fixed number of pixels a unit.
	public class Camera : Behaviour {
		public float pixelsPerUnit = 100;

		public static Camera main {
			get {
				foreach (GameObject go in Engine.objects) {
					Camera cam = go.GetComponent<Camera>();
					if (cam != null && cam.enabled && go.tag == "MainCamera" && go.activeInHierarchy) return cam;
				}
				return null;
			}
		}

		public Vector3 WorldToScreenPoint(Vector3 position) {
			Vector3 p = position - transform.position;
			return new Vector3(p.x * pixelsPerUnit + Screen.width / 2f, p.y * pixelsPerUnit + Screen.height / 2f, p.z);
		}

		public Ray ScreenPointToRay(Vector3 position) {
			Vector3 offset = new Vector3(position.x - Screen.width / 2f, position.y - Screen.height / 2f, 0) / pixelsPerUnit;
			return new Ray(transform.position + offset, Vector3.forward);
		}

		internal bool Sees(Vector3 position) {
			Vector3 s = WorldToScreenPoint(position);
			return s.z > 0 && s.x >= 0 && s.x <= Screen.width && s.y >= 0 && s.y <= Screen.height;
		}
	}

	public class AudioListener : Behaviour {
	}

	// Its bounds are centred on its position, with its localScale as their size.
	public class Renderer : Component {
		public bool isVisible { get; internal set; }
		public Bounds bounds { get { return new Bounds(transform.position, transform.localScale); } }
	}

	public class TextMesh : Component {
		public string text;
		public Color color;
		public float characterSize = 1;
	}

	// An axis-aligned box at its position, with its localScale as its size.
	public class BoxCollider : Component {
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
		public Vector3 angularVelocity;
		public float mass = 1;
		public float drag;
		public bool useGravity = true;
		private Vector3 force;

		public void AddForce(Vector3 f) {
			force += f;
		}

		public void AddTorque(float x, float y, float z) {
			angularVelocity += new Vector3(x, y, z) / mass;
		}

		// No collisions: forces divided by mass, gravity, drag, then the move.
		internal void Step(float dt) {
			velocity += force / mass * dt;
			if (useGravity) velocity += new Vector3(0, -9.81f, 0) * dt;
			velocity *= Math.Max(0, 1 - drag * dt);
			force = Vector3.zero;
			transform.position += velocity * dt;
			transform.eulerAngles += angularVelocity * Mathf.Rad2Deg * dt;
		}
	}

	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hit) {
			return Raycast(ray.origin, ray.direction, out hit, float.PositiveInfinity);
		}

		// The nearest box the ray enters within maxDistance; a box that holds the origin is not hit.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance) {
			hit = new RaycastHit { distance = maxDistance };
			foreach (BoxCollider box in Engine.colliders) {
				if (!Engine.Alive(box) || !box.gameObject.activeInHierarchy) continue;
				Bounds b = new Bounds(box.transform.position, box.transform.localScale);
				float near = float.NegativeInfinity;
				float far = float.PositiveInfinity;
				Slab(origin.x, direction.x, b.min.x, b.max.x, ref near, ref far);
				Slab(origin.y, direction.y, b.min.y, b.max.y, ref near, ref far);
				Slab(origin.z, direction.z, b.min.z, b.max.z, ref near, ref far);
				if (near > 0 && near <= far && near <= hit.distance) {
					hit = new RaycastHit { distance = near, point = origin + direction * near, transform = box.transform };
				}
			}
			return hit.transform != null;
		}

		// Narrows the part of the ray inside the box along one axis.
		private static void Slab(float origin, float direction, float min, float max, ref float near, ref float far) {
			if (direction == 0) {
				if (origin < min || origin > max) far = float.NegativeInfinity;
				return;
			}
			float t1 = (min - origin) / direction;
			float t2 = (max - origin) / direction;
			near = Math.Max(near, Math.Min(t1, t2));
			far = Math.Min(far, Math.Max(t1, t2));
		}
	}

	// An audio clip is its length only.
	public class AudioClip : Object {
		public float length;
	}

	// Makes no sound: Play makes it report isPlaying for its clip's length.
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1;
		public float pitch = 1;
		private float playedAt = float.NegativeInfinity;

		public bool isPlaying { get { return clip != null && Time.time < playedAt + clip.length; } }

		public void Play() {
			playedAt = Time.time;
		}
	}
}
