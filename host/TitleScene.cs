using UnityEngine;

/// <summary>The title scene, as the engine's scene file would hold it (see shared/SCENE.md).</summary>
public static class TitleScene
{
	public static void Create()
	{
	}
}
