// A plain stand-in for the Unity engine: objects, components and the scene they live in.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name;

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object {
			GameObject copy = Engine.Instantiate(original as GameObject);
			copy.name += "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy as T;
		}

		// As in Unity, the object goes at the end of the frame.
		public static void Destroy(Object obj) {
			Engine.destroyed.Add(obj);
		}

		public static T[] FindObjectsOfType<T>() {
			List<T> found = new List<T>();
			foreach (GameObject go in Engine.objects) {
				if (go.activeInHierarchy) {
					foreach (Component c in go.components) {
						if (c is T t) found.Add(t);
					}
				}
			}
			return found.ToArray();
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		internal bool active = true;
		internal bool inScene;
		internal List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			AddComponent<Transform>();
			inScene = true;
			Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			Add(c);
			return c;
		}

		internal void Add(Component c) {
			c.owner = this;
			components.Add(c);
			if (c is BoxCollider box) Engine.colliders.Add(box);
		}

		public T GetComponent<T>() {
			foreach (Component c in components) {
				if (c is T t) return t;
			}
			return default(T);
		}

		public void SetActive(bool value) {
			if (active == value) return;
			active = value;
			foreach (GameObject go in Subtree()) {
				if (!value) {
					foreach (Component c in go.components) {
						if (c is MonoBehaviour b) b.enableSent = false;
					}
				}
				else if (go.activeInHierarchy) {
					Engine.SendEnable(go);
				}
			}
		}

		// Sends a message to every script on the object, private methods too.
		public void SendMessage(string methodName) {
			foreach (Component c in components.ToArray()) {
				if (c is MonoBehaviour b) Engine.Send(b, methodName);
			}
		}

		public static GameObject Find(string name) {
			// Matches whole names only, whereas Unity reads a name containing '/' as a path
			// through the hierarchy.
			return Engine.objects.Find(go => go.name == name && go.activeInHierarchy);
		}

		public static GameObject FindWithTag(string tag) {
			// Tags need no definition here, so any unmatched tag gives null, whereas Unity throws
			// for a tag not defined in its settings.
			return Engine.objects.Find(go => go.tag == tag && go.activeInHierarchy);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return Engine.objects.FindAll(go => go.tag == tag && go.activeInHierarchy).ToArray();
		}

		internal List<GameObject> Subtree() {
			List<GameObject> list = new List<GameObject> { this };
			foreach (Transform child in transform.children) list.AddRange(child.gameObject.Subtree());
			return list;
		}
	}

	public class Component : Object {
		internal GameObject owner;
		internal bool destroyed;

		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }

		public T GetComponent<T>() {
			return owner.GetComponent<T>();
		}
	}

	public class Transform : Component {
		internal List<Transform> children = new List<Transform>();
		internal Vector3 localPosition;
		private Transform parentTransform;
		public Vector3 localScale = Vector3.one;
		public Vector3 eulerAngles;

		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 world = position;
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				position = world;
			}
		}

		// Moving a transform moves its children.
		public Vector3 position {
			// Only the parent's position is added: unlike Unity, the parent's rotation and scale
			// neither turn nor scale the child's offset, and eulerAngles stays the object's own
			// angles with no parent rotation added.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Quaternion rotation {
			get { return Quaternion.Euler(eulerAngles); }
			set { eulerAngles = value.eulerAngles; }
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index) {
			return children[index];
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
		internal bool enableSent;

		public void Invoke(string methodName, float time) {
			Engine.invokes.Add(new Engine.Call { target = this, method = methodName, due = Time.time + time });
		}

		public void CancelInvoke(string methodName) {
			Engine.invokes.RemoveAll(c => c.target == this && c.method == methodName);
		}

		// Runs the routine to its first yield at once, as Unity does.
		public Coroutine StartCoroutine(IEnumerator routine) {
			Coroutine c = new Coroutine { owner = this, routine = routine, frame = Engine.frameCount };
			Engine.coroutines.Add(c);
			c.Step();
			return c;
		}
	}

	public sealed class Coroutine {
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal object waitingFor;
		internal bool done;
		internal bool failed;
		internal int frame;

		internal bool Ready { get { return !(waitingFor is Coroutine c) || c.done && !c.failed; } }

		internal void Step() {
			// Blocks the frame until the request ends, whereas in Unity the coroutine waits over
			// several frames while the game runs on.
			if (waitingFor is WWW www) www.Wait();
			try {
				if (routine.MoveNext()) waitingFor = routine.Current;
				else done = true;
			}
			catch (Exception e) { // it ends, and a coroutine that waits on it never goes on, as in Unity
				Console.WriteLine(e);
				done = failed = true;
			}
		}
	}
}
