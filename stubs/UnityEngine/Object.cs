// Stand-in for Unity's object model (Object, GameObject, Component, Transform, MonoBehaviour): the
// members the game's scripts call, with the behaviour they rely on from the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// A component counts as gone once its GameObject is. Unlike Unity, objects have no active
	/// state, so Find and FindWithTag return the first match among all scene objects. Templates are
	/// left out only because Engine.Prefab takes them off the scene list.
	/// </summary>
	public class Object {
		internal string objectName;
		internal bool removed;
		internal virtual Object Owner() { return this; }
		internal virtual bool Gone() { return removed; }
		public string name { get { return Owner().objectName; } set { Owner().objectName = value; } }

		// A destroyed object equals null, as in Unity.
		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.Gone(); }
		public static bool operator ==(Object a, Object b) { return IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return this == other as Object; }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			return Engine.Instantiate(original, position, rotation);
		}
		public static void Destroy(Object obj) {
			if (!IsNull(obj)) Engine.destroyed.Add(obj);
		}
		public static void DontDestroyOnLoad(Object target) {
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.transform.Root().gameObject.kept = true;
		}
		public static Object[] FindObjectsOfType(Type type) {
			List<Object> found = new List<Object>();
			foreach (GameObject go in Engine.objects) {
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (Component c in go.components) if (type.IsInstanceOfType(c)) found.Add(c);
			}
			return found.ToArray();
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		internal List<Component> components = new List<Component>();
		internal bool inScene, kept;
		public Transform transform { get; private set; }

		public GameObject(string name) : this(name, true) { }
		internal GameObject(string name, bool addToScene) {
			objectName = name;
			transform = AddComponent<Transform>();
			if (addToScene) Engine.Add(this);
		}
		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			Attach(c);
			return c;
		}
		internal void Attach(Component c) {
			c.gameObject = this;
			components.Add(c);
			// Unity's serializer gives every public GUIStyle field a style.
			foreach (FieldInfo f in c.GetType().GetFields())
				if (f.FieldType == typeof(GUIStyle) && f.GetValue(c) == null) f.SetValue(c, new GUIStyle());
			if (inScene && !Engine.building) Engine.Awaken(this);
		}
		public T GetComponent<T>() where T : Component {
			foreach (Component c in components) if (c is T && !c.removed) return (T)c;
			return null;
		}
		public T GetComponentInChildren<T>() where T : Component {
			T found = GetComponent<T>();
			for (int i = 0; found == null && i < transform.childCount; i++)
				found = transform.GetChild(i).gameObject.GetComponentInChildren<T>();
			return found;
		}
		public static GameObject Find(string name) {
			foreach (GameObject go in Engine.objects) if (go.objectName == name) return go;
			return null;
		}
		public static GameObject FindWithTag(string tag) {
			foreach (GameObject go in Engine.objects) if (go.tag == tag) return go;
			return null;
		}
		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return Engine.objects.FindAll(go => go.tag == tag).ToArray();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		internal override Object Owner() { return gameObject; }
		internal override bool Gone() { return removed || gameObject.removed; }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() where T : Component { return gameObject.GetComponentInChildren<T>(); }
	}

	// No scale, and a parent's rotation does not turn its children: nothing is drawn.
	public class Transform : Component {
		internal Vector3 localPosition;
		internal List<Transform> children = new List<Transform>();
		Transform parentTransform;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 position {
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}
		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 keep = position;
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				position = keep;
			}
		}
		public int childCount { get { return children.Count; } }
		public Transform GetChild(int index) { return children[index]; }
		public Transform Find(string name) {
			foreach (Transform child in children) if (child.name == name) return child;
			return null;
		}
		internal Transform Root() { return parentTransform == null ? this : parentTransform.Root(); }
	}

	public class MonoBehaviour : Component {
		internal bool awake, started;
		public void StartCoroutine(IEnumerator routine) { Engine.StartCoroutine(this, routine); }
	}
}
