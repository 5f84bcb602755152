// Stand-in for the Unity engine's components and assets (not the engine itself): nothing is
// rendered, played, animated or simulated; each keeps the values the game sets so the host can show them.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class AudioClip : Object { }
	public sealed class Sprite : Object { }
	public sealed class Font : Object { }

	public class Material : Object
	{
		public Color color { get; set; } = Color.white;
	}

	public class Renderer : Component
	{
		Material instance;
		public bool enabled { get; set; } = true;
		public int sortingOrder { get; set; }
		public Material material { get { return instance ?? (instance = new Material { name = name }); } set { instance = value; } }
	}

	public sealed class SpriteRenderer : Renderer
	{
		public Color color { get; set; } = Color.white;
	}

	public sealed class TextMesh : Component
	{
		public string text { get; set; }
	}

	public class Collider2D : Behaviour { }

	public sealed class Rigidbody2D : Component
	{
		/// <summary>
		/// AddForce is empty here, unlike Unity, which pushes the body in the physics step.
		/// </summary>
		public void AddForce(Vector2 force) { }
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public float volume { get; set; } = 1;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// isPlaying stays true until Stop, unlike Unity, where a clip that ends on its own sets it
		/// false.
		/// </summary>
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
	}

	public class Animator : Behaviour
	{
		internal readonly Dictionary<string, int> parameters = new Dictionary<string, int>();
		public void SetInteger(string name, int value) { parameters[name] = value; }
		public int GetInteger(string name) { int v; return parameters.TryGetValue(name, out v) ? v : 0; }
	}

	public sealed class Animation : Behaviour
	{
		public string lastPlayed { get; private set; }
		public bool Play() { lastPlayed = "default"; return true; }
		public bool Play(string animation) { lastPlayed = animation; return true; }
	}
}
