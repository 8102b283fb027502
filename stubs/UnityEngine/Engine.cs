// A plain stand-in for the Unity engine: what Unity does as host, the scene and the frame loop, for the example and the tests to call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		internal class Call {
			public MonoBehaviour target;
			public string method;
			public float due;
		}

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Object> destroyed = new List<Object>();
		internal static List<Call> invokes = new List<Call>();
		internal static List<Coroutine> coroutines = new List<Coroutine>();
		internal static List<BoxCollider> colliders = new List<BoxCollider>();
		internal static int frameCount;
		private static Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		// Empties the scene and sets the clock back to 0.
		public static void Reset() {
			objects.Clear();
			destroyed.Clear();
			invokes.Clear();
			coroutines.Clear();
			colliders.Clear();
			Time.time = 0;
			Input.Clear();
		}

		// Keeps an object and its children out of the scene, as a prefab that Instantiate copies into it.
		public static GameObject Prefab(GameObject go) {
			RemoveFromScene(go);
			return go;
		}

		private static void RemoveFromScene(GameObject go) {
			foreach (GameObject o in go.Subtree()) {
				o.inScene = false;
				objects.Remove(o);
			}
		}

		public static void Frame() {
			frameCount++;
			List<GameObject> scene = new List<GameObject>(objects);
			foreach (GameObject go in scene) {
				if (go.activeInHierarchy) SendEnable(go);
			}
			ForEachScript(scene, b => !b.started, b => { b.started = true; Send(b, "Start"); });
			ForEachScript(scene, b => b.started, b => Send(b, "Update"));
			foreach (Call call in invokes.FindAll(c => c.due <= Time.time)) {
				invokes.Remove(call);
				if (Alive(call.target)) Send(call.target, call.method);
			}
			foreach (Coroutine c in coroutines.ToArray()) {
				if (!c.done && c.frame != frameCount && Alive(c.owner) && c.Ready) c.Step();
			}
			coroutines.RemoveAll(c => c.done || !Alive(c.owner));
			ForEachScript(new List<GameObject>(objects), b => b.started, b => Send(b, "LateUpdate"));
			// Unlike Unity, which steps physics at a fixed rate before Update, each Rigidbody here
			// moves once per frame, after LateUpdate, by one Time.deltaTime.
			foreach (Rigidbody rb in Object.FindObjectsOfType<Rigidbody>()) rb.Step(Time.deltaTime);
			foreach (Object obj in destroyed) {
				if (obj is GameObject go) {
					go.transform.parent = null;
					RemoveFromScene(go);
				}
				else if (obj is Component c) {
					c.destroyed = true;
					c.owner.components.Remove(c);
				}
			}
			destroyed.Clear();
			colliders.RemoveAll(box => !Alive(box));
			Camera cam = Camera.main;
			foreach (GameObject go in objects) {
				foreach (Component c in go.components) {
					// Unlike Unity, where a renderer counts as visible if any camera renders its
					// bounds, isVisible here asks only whether the main camera's screen holds the
					// bounds' centre.
					if (c is Renderer r) r.isVisible = cam != null && go.activeInHierarchy && cam.Sees(r.bounds.center);
				}
			}
			Input.ResetInputAxes();
			Time.time += Time.deltaTime;
		}

		internal static bool Alive(Component c) {
			return !c.destroyed && c.owner.inScene;
		}

		internal static void SendEnable(GameObject go) {
			foreach (Component c in go.components.ToArray()) {
				if (c is MonoBehaviour b && b.enabled && !b.enableSent) {
					b.enableSent = true;
					Send(b, "OnEnable");
				}
			}
		}

		private static void ForEachScript(List<GameObject> scene, Predicate<MonoBehaviour> which, Action<MonoBehaviour> action) {
			foreach (GameObject go in scene) {
				foreach (Component c in go.components.ToArray()) {
					if (c is MonoBehaviour b && which(b) && b.enabled && go.activeInHierarchy && Alive(b)) action(b);
				}
			}
		}

		// Calls a script's method by name, private ones too; an exception is written out and the frame goes on.
		internal static void Send(MonoBehaviour target, string name) {
			Type type = target.GetType();
			if (!methods.TryGetValue((type, name), out MethodInfo m)) {
				m = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				methods[(type, name)] = m;
			}
			try {
				m?.Invoke(target, null);
			}
			catch (TargetInvocationException e) {
				Console.WriteLine(e.InnerException);
			}
		}

		// Copies an object with its children and components; references inside the copy point into the copy.
		internal static GameObject Instantiate(GameObject original) {
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = Copy(original, map);
			foreach (KeyValuePair<Object, Object> pair in map) {
				if (!(pair.Key is Component) || pair.Key is Transform) continue;
				// Only public instance fields are copied, unlike Unity, which also copies private
				// fields marked SerializeField; here such fields in a copy keep their constructor
				// values.
				foreach (FieldInfo f in pair.Key.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)) {
					f.SetValue(pair.Value, CopyValue(f.GetValue(pair.Key), map));
				}
			}
			return copy;
		}

		private static GameObject Copy(GameObject original, Dictionary<Object, Object> map) {
			GameObject copy = new GameObject(original.name) { tag = original.tag, active = original.active };
			map[original] = copy;
			map[original.transform] = copy.transform;
			copy.transform.localScale = original.transform.localScale;
			copy.transform.eulerAngles = original.transform.eulerAngles;
			foreach (Component c in original.components) {
				if (c is Transform) continue;
				Component n = (Component)Activator.CreateInstance(c.GetType());
				copy.Add(n);
				map[c] = n;
			}
			foreach (Transform child in original.transform.children) {
				Copy(child.gameObject, map).transform.parent = copy.transform;
				copy.transform.children[copy.transform.childCount - 1].localPosition = child.localPosition;
			}
			return copy;
		}

		private static object CopyValue(object value, Dictionary<Object, Object> map) {
			if (value is Object o && map.TryGetValue(o, out Object mapped)) return mapped;
			if (value is Array array) {
				Array copy = (Array)array.Clone();
				for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(copy.GetValue(i), map), i);
				return copy;
			}
			return value;
		}
	}
}
