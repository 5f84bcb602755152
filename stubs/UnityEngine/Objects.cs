// Stand-in for the Unity engine (not the engine itself): objects, components and the hierarchy,
// with only the members the game calls and the behaviour it relies on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		static bool IsNull(Object o) { return (object)o == null || o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object other ? this == other : (o == null && destroyed); }
		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
		public override string ToString() { return name; }

		public static void Destroy(Object o) { if (!IsNull(o)) Engine.destroyQueue.Add(o); }
		/// <summary>
		/// This is empty here, unlike Unity, which keeps the object alive across a single-mode
		/// scene load.
		/// </summary>
		public static void DontDestroyOnLoad(Object o) { }
		public static T Instantiate<T>(T original) where T : Object { return Engine.Clone(original); }
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			// Awake and OnEnable of the copy already ran inside Clone, before this sets the
			// position, and rotation is ignored. In Unity the copy has the given position and
			// rotation before Awake.
			T copy = Engine.Clone(original);
			(copy as GameObject ?? (copy as Component).gameObject).transform.position = position;
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool inWorld = true;
		internal string tagValue = "Untagged";
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			// Every GameObject gets a RectTransform here, unlike Unity, where a plain GameObject
			// gets a Transform.
			transform = (Transform)AddComponent(typeof(RectTransform));
			Engine.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy
		{
			get { return !destroyed && inWorld && active && (transform.parentTransform == null || transform.parentTransform.gameObject.activeInHierarchy); }
		}
		public string tag { get { return tagValue; } set { tagValue = value; } }

		public void SetActive(bool value)
		{
			if (active == value) return;
			bool was = activeInHierarchy;
			active = value;
			if (!was && activeInHierarchy) Engine.Activated(this);
			if (was && !activeInHierarchy) Engine.Deactivated(this);
		}

		/// <summary>By name, or by hierarchy path ("a/b/c"); active objects only.</summary>
		public static GameObject Find(string name)
		{
			string[] path = name.Split('/');
			return Engine.Objects.FirstOrDefault(go => go.activeInHierarchy && Matches(go.transform, path, path.Length - 1));
		}

		static bool Matches(Transform t, string[] path, int i)
		{
			if (t == null || t.gameObject.name != path[i]) return false;
			return i == 0 || Matches(t.parentTransform, path, i - 1);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			c.name = name;
			components.Add(c);
			if (transform != null && activeInHierarchy && !Engine.loading) Engine.Wake(c);
			return c;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed); }
		public Component GetComponentInChildren(Type type) { return Engine.InChildren(this, type).FirstOrDefault(); }
		public T[] GetComponents<T>() where T : Component { return components.OfType<T>().ToArray(); }

		public void SendMessage(string methodName)
		{
			// A name that no script defines is skipped silently, unlike Unity, whose SendMessage
			// logs an error when there is no receiver.
			foreach (var c in components.OfType<MonoBehaviour>().ToList())
				Engine.Call(c, methodName);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponentInChildren<T>() where T : Component { return (T)gameObject.GetComponentInChildren(typeof(T)); }
		public Component GetComponentInChildren(Type type) { return gameObject.GetComponentInChildren(type); }
		public T[] GetComponentsInChildren<T>() where T : Component { return Engine.InChildren(gameObject, typeof(T)).Cast<T>().ToArray(); }
		public Component GetComponentInParent(Type type)
		{
			for (Transform t = transform; t != null; t = t.parentTransform)
			{
				Component c = t.gameObject.activeInHierarchy ? t.gameObject.GetComponent(type) : null;
				if (c != null) return c;
			}
			return null;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class Transform : Component
	{
		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				bool was = gameObject.activeInHierarchy;
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				position = world;
				if (!was && gameObject.activeInHierarchy) Engine.Activated(gameObject);
				if (was && !gameObject.activeInHierarchy) Engine.Deactivated(gameObject);
			}
		}

		public Vector3 position
		{
			// World position is the parent's position plus localPosition, with no parent scale or
			// rotation applied, unlike Unity, where both change the result.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public int childCount { get { return children.Count; } }
		public Transform GetChild(int index) { return children[index]; }

		public void Translate(Vector3 translation) { position = position + translation; }
	}

	public sealed class RectTransform : Transform
	{
		public Vector2 sizeDelta { get; set; }
		public Vector2 anchoredPosition
		{
			get { return new Vector2(localPosition.x, localPosition.y); }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.invokes.Add(new Engine.Invocation { owner = this, method = methodName, due = Time.time + time, rate = repeatRate }); }
		public static void print(object message) { Debug.Log(message); }
	}

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal Func<bool> waitUntil;
		internal int steppedFrame = -1;
		internal bool done;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
