// Stand-in for the Unity engine's player loop (not the engine itself): messages found by name,
// the frame loop on a virtual clock, coroutines, InvokeRepeating, Instantiate and Destroy, and the scenes
// that the host builds. The host drives it; the game never names this class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static readonly List<Coroutine> routines = new List<Coroutine>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();
		static readonly List<string> pendingLevels = new List<string>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		internal static bool loading;
		internal static int frame;

		internal class Invocation { public MonoBehaviour owner; public string method; public float due, rate; }

		/// <summary>Every live object of the world (scene objects, not prefabs), in creation order.</summary>
		public static IEnumerable<GameObject> Objects { get { return objects.Where(o => o.inWorld && !o.destroyed); } }

		/// <summary>Builds a scene: every Awake of it runs after all of it exists, then OnEnable.</summary>
		public static void LoadScene(Action build)
		{
			int first = objects.Count;
			bool outer = loading;
			loading = true;
			build();
			loading = outer;
			if (outer) return;
			var created = objects.Skip(first).Where(o => o.activeInHierarchy).ToList();
			foreach (var go in created)
				foreach (var c in go.components.OfType<MonoBehaviour>().ToList())
					if (!c.awoken) { c.awoken = true; Call(c, "Awake"); }
			foreach (var go in created)
				foreach (var c in go.components.OfType<MonoBehaviour>().ToList())
					Call(c, "OnEnable");
		}

		/// <summary>Registers a scene for Application.LoadLevelAdditive.</summary>
		public static void RegisterLevel(string name, Action build) { levels[name] = build; }
		internal static void LoadLevel(string name) { pendingLevels.Add(name); }

		/// <summary>Takes a built object out of the world: it is a prefab, cloned by Instantiate.</summary>
		public static GameObject AsPrefab(GameObject go)
		{
			go.inWorld = false;
			foreach (Transform t in go.transform.children) AsPrefab(t.gameObject);
			return go;
		}

		public static object Call(MonoBehaviour target, string method)
		{
			var key = (target.GetType(), method);
			if (!methods.TryGetValue(key, out MethodInfo m))
			{
				for (Type t = target.GetType(); m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == 0);
				methods[key] = m;
			}
			if (m == null) return null;
			try
			{
				object result = m.Invoke(target, null);
				if (result is IEnumerator e) target.StartCoroutine(e);
				return result;
			}
			catch (TargetInvocationException ex) { Report(ex.InnerException); }
			return null;
		}

		internal static void Report(Exception ex) { Console.Error.WriteLine(ex); }

		internal static void Wake(Component c)
		{
			if (c is MonoBehaviour mb && !mb.awoken) { mb.awoken = true; Call(mb, "Awake"); Call(mb, "OnEnable"); }
		}

		/// <summary>The object and all below it.</summary>
		public static IEnumerable<GameObject> Tree(GameObject go)
		{
			yield return go;
			foreach (Transform t in go.transform.children.ToList())
				foreach (var g in Tree(t.gameObject)) yield return g;
		}

		internal static IEnumerable<Component> InChildren(GameObject go, Type type)
		{
			return Tree(go).Where(g => g.activeInHierarchy).SelectMany(g => g.components).Where(c => type.IsInstanceOfType(c) && !c.destroyed);
		}

		internal static void Activated(GameObject root)
		{
			if (loading) return;
			foreach (var go in Tree(root).Where(g => g.activeInHierarchy).ToList())
				foreach (var c in go.components.OfType<MonoBehaviour>().ToList())
				{
					if (!c.awoken) { c.awoken = true; Call(c, "Awake"); }
					Call(c, "OnEnable");
				}
		}

		/// <summary>
		/// This only stops coroutines and clears Animator parameters. No OnDisable is sent, unlike
		/// Unity, which calls it on each enabled script whose object goes inactive.
		/// </summary>
		internal static void Deactivated(GameObject root)
		{
			var gone = new HashSet<GameObject>(Tree(root));
			foreach (var r in routines) if (gone.Contains(r.owner.gameObject)) r.done = true;
			foreach (var a in gone.SelectMany(g => g.components).OfType<Animator>()) a.parameters.Clear();
		}

		public static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine { owner = owner, routine = routine };
			if (!owner.gameObject.activeInHierarchy)
			{
				Console.Error.WriteLine("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				co.done = true;
				return co;
			}
			routines.Add(co);
			Step(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			co.steppedFrame = frame;
			co.waitUntil = null;
			bool more;
			try { more = co.routine.MoveNext(); }
			catch (Exception ex) { Report(ex); more = false; }
			if (!more) { co.done = true; return; }
			routines.Remove(co); routines.Add(co);
			object y = co.routine.Current;
			if (y is WaitForSeconds w) { double due = Time.clock + w.seconds - 1e-6; co.waitUntil = () => Time.clock >= due; }
			else if (y is Coroutine other) co.waitUntil = () => other.done;
			else if (y is IEnumerator nested) { var inner = StartCoroutine(co.owner, nested); co.waitUntil = () => inner.done; }
		}

		/// <summary>One frame: clock, Start, Update, coroutines, InvokeRepeating, scene loads, then Destroy.</summary>
		public static void Frame()
		{
			frame++;
			// deltaTime is fixed at one frame of targetFrameRate times timeScale, for example 1/60
			// s at 60 and scale 1. In Unity it is the measured time of the last frame.
			Time.deltaTime = 1f / Application.frameRate * Time.timeScale;
			Time.clock += Time.deltaTime;
			var live = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (var b in live)
				if (!b.started && b.enabled && b.gameObject.activeInHierarchy && !b.destroyed) { b.started = true; Call(b, "Start"); }
			foreach (var b in live)
				if (b.started && b.enabled && b.gameObject.activeInHierarchy && !b.destroyed) Call(b, "Update");
			foreach (var co in routines.ToList())
			{
				if (co.done || co.steppedFrame == frame) continue;
				if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
				if (co.waitUntil == null || co.waitUntil()) Step(co);
			}
			routines.RemoveAll(r => r.done);
			foreach (var inv in invokes.ToList())
			{
				if (inv.owner.destroyed) { invokes.Remove(inv); continue; }
				if (Time.clock < inv.due - 1e-6) continue;
				inv.due += inv.rate;
				Call(inv.owner, inv.method);
			}
			foreach (string level in pendingLevels.ToList()) { pendingLevels.Remove(level); LoadScene(levels[level]); }
			Input.keys.Clear();
			foreach (var o in destroyQueue.ToList()) Remove(o);
			destroyQueue.Clear();
		}

		/// <summary>
		/// This only marks and unlinks. No OnDisable or OnDestroy is sent, unlike Unity, which
		/// calls OnDestroy on destroyed scripts that had awoken.
		/// </summary>
		static void Remove(Object o)
		{
			if (o is GameObject go)
			{
				foreach (var g in Tree(go).ToList())
				{
					g.destroyed = true;
					foreach (var c in g.components) c.destroyed = true;
					objects.Remove(g);
				}
				if (go.transform.parentTransform != null) go.transform.parentTransform.children.Remove(go.transform);
			}
			else if (o is Component c)
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
			else o.destroyed = true;
		}

		/// <summary>Instantiate: copies the object with its children and components; references into
		/// the original's hierarchy point to the copy.</summary>
		internal static T Clone<T>(T original) where T : Object
		{
			GameObject src = original as GameObject ?? (original as Component).gameObject;
			var map = new Dictionary<Object, Object>();
			bool outer = loading;
			loading = true;
			GameObject copy = CloneTree(src, null, map);
			copy.name = src.name + "(Clone)";
			foreach (var pair in map.Where(p => p.Key is Component).ToList()) CopyFields((Component)pair.Key, (Component)pair.Value, map);
			loading = outer;
			if (!loading && copy.activeInHierarchy) Activated(copy);
			return (T)map[original];
		}

		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			var go = new GameObject(src.name) { active = src.active, tagValue = src.tagValue };
			map[src] = go;
			if (parent != null) { go.transform.parentTransform = parent; parent.children.Add(go.transform); }
			foreach (var c in src.components)
				map[c] = c is Transform ? go.transform : go.AddComponent(c.GetType());
			foreach (Transform child in src.transform.children) CloneTree(child.gameObject, go.transform, map);
			return go;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != typeof(Component) && t != typeof(Object); t = t.BaseType)
			{
				bool engine = t.Namespace != null && t.Namespace.StartsWith("UnityEngine");
				if (t == typeof(MonoBehaviour)) continue;
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!engine && (!f.IsPublic || (f.Attributes & FieldAttributes.NotSerialized) != 0) && f.GetCustomAttribute<SerializeField>() == null) continue;
					if (f.Name == "parentTransform" || f.Name == "children") continue;
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
			}
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o) return map.TryGetValue(o, out Object m) ? m : o;
			if (value is Array a)
			{
				var copy = (Array)a.Clone();
				for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
				return copy;
			}
			// Lists and other non-array reference values stay shared with the original, unlike
			// Unity's Instantiate, which gives the copy its own copy of each serialized list.
			return value;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }
}
