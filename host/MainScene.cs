using UnityEngine;

/// <summary>MainScene, loaded by Application.LoadLevelAdditive: the board, its cells and HUD.</summary>
public static class MainScene
{
	public static void Create()
	{
	}
}
