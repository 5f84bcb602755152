using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What the engine's editor would hold: objects made in code, blank placeholders for the art and
/// sound the repository lacks, and the methods each on-screen button calls.
/// </summary>
public static class Build
{
	public static readonly Dictionary<GameObject, Action> buttons = new Dictionary<GameObject, Action>();

	/// <summary>A new object under parent (null: a root) carrying the given components.</summary>
	public static GameObject Obj(string name, GameObject parent, params Type[] components)
	{
		var go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		foreach (Type t in components) go.AddComponent(t);
		return go;
	}

	/// <summary>The object at path under root, made (with plain objects on the way) if missing.</summary>
	public static GameObject Path(GameObject root, string path, params Type[] components)
	{
		GameObject go = root;
		foreach (string part in path.Split('/'))
		{
			Transform child = Children(go).FirstOrDefault(c => c.name == part);
			go = child != null ? child.gameObject : Obj(part, go);
		}
		foreach (Type t in components) if (go.GetComponent(t) == null) go.AddComponent(t);
		return go;
	}

	public static IEnumerable<Transform> Children(GameObject go)
	{
		return Enumerable.Range(0, go.transform.childCount).Select(i => go.transform.GetChild(i));
	}

	/// <summary>A scene button: an object with a Button that calls these methods when pressed.</summary>
	public static GameObject Button(GameObject parent, string name, params Action[] onClick)
	{
		GameObject go = Path(parent, name, typeof(Image), typeof(Button));
		buttons[go] = (Action)Delegate.Combine(onClick);
		return go;
	}

	/// <summary>False when the object's animation has slid it off the screen: a popup whose Animator
	/// has PopUpSlideInt 1, a bar or panel whose last clip is its exit clip.</summary>
	public static bool OnScreen(GameObject go)
	{
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			Animator animator = t.GetComponent<Animator>();
			Animation animation = t.GetComponent<Animation>();
			if (animator != null && animator.GetInteger("PopUpSlideInt") == 1) return false;
			if (animation != null && (animation.lastPlayed == "MissionBarDisappear" || animation.lastPlayed == "MissionCompleteOut")) return false;
		}
		return true;
	}

	/// <summary>A prefab: built like a scene object, kept out of the world, cloned by Instantiate.</summary>
	public static GameObject Prefab(string name, params Type[] components)
	{
		return Engine.AsPrefab(Obj(name, null, components));
	}

	/// <summary>Gives every unassigned asset field (prefab, Sprite, AudioClip, Font, Material) under
	/// root a blank placeholder named after the field.</summary>
	public static void Placeholders(GameObject root)
	{
		foreach (var c in Engine.Tree(root).SelectMany(g => g.GetComponents<Component>()))
			foreach (var f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (f.GetValue(c) is UnityEngine.Object o && o != null) continue;
				if (f.FieldType == typeof(GameObject)) f.SetValue(c, Prefab(f.Name));
				else if (f.FieldType == typeof(Sprite) || f.FieldType == typeof(AudioClip) || f.FieldType == typeof(Font) || f.FieldType == typeof(Material))
				{
					var asset = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
					asset.name = f.Name;
					f.SetValue(c, asset);
				}
			}
	}
}
