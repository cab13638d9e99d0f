// Stand-in for the Unity player itself, not an engine API: it holds the scene's objects, builds a
// scene by name, runs a frame in Unity's order and delivers a click. The start program and the
// tests drive the game through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// Runs the scripts as the Unity player would. Within a frame it calls Start, then FixedUpdate
	/// and trigger checks only while timeScale is not 0, then the input, Update, due coroutines and
	/// OnGUI, and finally removes destroyed objects and loads any requested scene. Unlike Unity,
	/// FixedUpdate runs exactly once per frame whatever the frame length. A trigger is any overlap
	/// of two collider boxes, with no rigidbody or trigger flag needed, and only OnTriggerEnter is
	/// sent.
	/// </summary>
	public static class Engine {
		class Routine {
			public MonoBehaviour owner;
			public IEnumerator steps;
			public double wake;
		}

		internal static List<GameObject> objects = new List<GameObject>();
		internal static HashSet<Object> destroyed = new HashSet<Object>();
		internal static string sceneToLoad;
		internal static bool building;
		static List<Routine> routines = new List<Routine>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static double clock;
		public static List<string> labels = new List<string>();
		public static string sceneName;
		public static bool quit;

		// A new play session: no objects, scenes, time or console lines are left from the last one.
		public static void Reset() {
			foreach (GameObject go in objects) go.removed = true;
			objects.Clear();
			destroyed.Clear();
			routines.Clear();
			touching.Clear();
			scenes.Clear();
			labels.Clear();
			Debug.written.Clear();
			sceneToLoad = sceneName = null;
			quit = false;
			clock = 0;
			Time.timeScale = 1;
			Time.deltaTime = 0;
		}

		public static void AddScene(string name, Action build) { scenes[name] = build; }

		// Removes a prefab and its children from the scene: only copies of it take part.
		public static void Prefab(GameObject go) {
			objects.Remove(go);
			go.inScene = false;
			foreach (Transform child in go.transform.children) Prefab(child.gameObject);
		}

		// One frame of the given length, with the player's input (a click) where Unity takes it.
		public static void Frame(float seconds, Action input) {
			Time.deltaTime = seconds * Time.timeScale;
			clock += Time.deltaTime;
			foreach (MonoBehaviour b in Behaviours()) {
				if (!b.started && Live(b)) {
					b.started = true;
					Call(b, "Start");
				}
			}
			if (Time.timeScale != 0) {
				Each("FixedUpdate");
				Triggers();
			}
			if (input != null) Guard(input);
			Each("Update");
			foreach (Routine r in routines.ToArray()) if (r.wake <= clock) Step(r);
			labels.Clear();
			Each("OnGUI");
			foreach (Object o in destroyed) {
				if (o is GameObject) Remove((GameObject)o);
				else {
					((Component)o).gameObject.components.Remove((Component)o);
					o.removed = true;
				}
			}
			destroyed.Clear();
			routines.RemoveAll(r => r.owner.Gone());
			if (sceneToLoad != null) Load();
		}

		// A mouse-up on the object: OnMouseUp on each of its scripts.
		public static void Click(GameObject go) {
			foreach (MonoBehaviour b in Scripts(go)) Call(b, "OnMouseUp");
		}

		internal static void Add(GameObject go) {
			objects.Add(go);
			go.inScene = true;
		}

		internal static void Awaken(GameObject go) {
			foreach (MonoBehaviour b in Scripts(go)) {
				if (!b.awake) {
					b.awake = true;
					Call(b, "Awake");
				}
			}
			foreach (Transform child in go.transform.children.ToArray()) Awaken(child.gameObject);
		}

		internal static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject copy = Copy(source, null, map);
			foreach (KeyValuePair<Object, Object> pair in map) {
				if (pair.Key is Component) CopyFields(pair.Key, pair.Value, map);
				if (pair.Key is GameObject) Add((GameObject)pair.Value);
			}
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Awaken(copy);
			return map[original];
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps) {
			Routine r = new Routine { owner = owner, steps = steps };
			routines.Add(r);
			Step(r);
		}

		static GameObject Copy(GameObject source, Transform parent, Dictionary<Object, Object> map) {
			GameObject copy = new GameObject(source.name, false) { tag = source.tag };
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.parent = parent;
			copy.transform.localPosition = source.transform.localPosition;
			foreach (Component c in source.components) {
				if (c is Transform) continue;
				Component made = (Component)Activator.CreateInstance(c.GetType());
				copy.Attach(made);
				map[c] = made;
			}
			foreach (Transform child in source.transform.children) Copy(child.gameObject, copy.transform, map);
			return copy;
		}

		// Unity copies the public fields; a reference into the copied object points to its copy.
		static void CopyFields(Object from, Object to, Dictionary<Object, Object> map) {
			foreach (FieldInfo f in from.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
				object value = f.GetValue(from);
				Object[] list = value as Object[];
				if (value is Object && map.ContainsKey((Object)value)) value = map[(Object)value];
				else if (list != null) {
					list = (Object[])list.Clone();
					for (int i = 0; i < list.Length; i++) if (list[i] is Object && map.ContainsKey(list[i])) list[i] = map[list[i]];
					value = list;
				}
				f.SetValue(to, value);
			}
		}

		static void Load() {
			string name = sceneToLoad;
			sceneToLoad = null;
			foreach (GameObject go in objects.ToArray()) if (!go.transform.Root().gameObject.kept) Remove(go);
			routines.RemoveAll(r => r.owner.Gone());
			Action build;
			if (!scenes.TryGetValue(name, out build)) {
				Console.Error.WriteLine("Scene '" + name + "' couldn't be loaded: it is not in the build.");
				return;
			}
			sceneName = name;
			building = true;
			build();
			building = false;
			foreach (GameObject go in objects.ToArray()) Awaken(go);
		}

		static void Remove(GameObject go) {
			go.removed = true;
			objects.Remove(go);
			foreach (Transform child in go.transform.children.ToArray()) Remove(child.gameObject);
			if (go.transform.parent != null && !go.transform.parent.Gone()) go.transform.parent.children.Remove(go.transform);
		}

		static void Step(Routine r) {
			if (r.owner.Gone() || Pending(r.owner.gameObject)) {
				routines.Remove(r);
				return;
			}
			bool more = false;
			Guard(() => more = r.steps.MoveNext());
			if (!more) routines.Remove(r);
			else r.wake = clock + (r.steps.Current is WaitForSeconds ? ((WaitForSeconds)r.steps.Current).seconds : 0);
		}

		static void Triggers() {
			List<Collider> colliders = new List<Collider>();
			foreach (GameObject go in objects) {
				Collider c = go.GetComponent<Collider>();
				if (c != null && !Pending(go)) colliders.Add(c);
			}
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++) {
				for (int j = i + 1; j < colliders.Count; j++) {
					Collider a = colliders[i], b = colliders[j];
					Vector3 d = a.transform.position - b.transform.position;
					// Boxes touch when the centre gap on each axis is at most half their summed
					// sizes. A 60-wide monster and a 10-wide stone 30 apart on x touch, since 60
					// is at most 70.
					if (Math.Abs(d.x) * 2 > a.size.x + b.size.x || Math.Abs(d.y) * 2 > a.size.y + b.size.y) continue;
					now.Add((a, b));
					if (touching.Contains((a, b))) continue;
					foreach (MonoBehaviour s in Scripts(a.gameObject)) Call(s, "OnTriggerEnter", b);
					foreach (MonoBehaviour s in Scripts(b.gameObject)) Call(s, "OnTriggerEnter", a);
				}
			}
			touching = now;
		}

		static bool Pending(GameObject go) {
			for (Transform t = go.transform; t != null; t = t.parent) if (destroyed.Contains(t.gameObject)) return true;
			return false;
		}

		static List<MonoBehaviour> Scripts(GameObject go) {
			List<MonoBehaviour> found = new List<MonoBehaviour>();
			foreach (Component c in go.components) if (c is MonoBehaviour && !destroyed.Contains(c)) found.Add((MonoBehaviour)c);
			return found;
		}

		static List<MonoBehaviour> Behaviours() {
			List<MonoBehaviour> found = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray()) found.AddRange(Scripts(go));
			return found;
		}

		// Not destroyed, so far in this frame.
		static bool Live(MonoBehaviour b) { return !destroyed.Contains(b) && !Pending(b.gameObject); }

		static void Each(string message) {
			foreach (MonoBehaviour b in Behaviours()) if (b.started && Live(b)) Call(b, message);
		}

		static void Call(MonoBehaviour b, string message, params object[] args) {
			MethodInfo method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) Guard(() => method.Invoke(b, method.GetParameters().Length == 0 ? null : args));
		}

		// A script's exception goes to the console and the game goes on, as in Unity.
		static void Guard(Action action) {
			try {
				action();
			}
			catch (Exception e) {
				Exception cause = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
				Console.Error.WriteLine(cause.GetType().Name + ": " + cause.Message + "\n" + cause.StackTrace);
			}
		}
	}
}
