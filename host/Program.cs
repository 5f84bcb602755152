using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: does the engine's part. It builds the title scene, registers MainScene, runs the
/// frames and passes the player's taps, button presses and keys, read one command a line:
/// press NAME, tap N, key escape, wait S, show. End of input ends the run.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Run(Console.In);
	}

	public static void Run(TextReader input)
	{
		Engine.RegisterLevel("MainScene", MainScene.Create);
		Engine.LoadScene(TitleScene.Create);
		TitleScene.SavedState();
		Wait(2);
		string line;
		while ((line = input.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(new[] { ' ' }, 2);
			string arg = words.Length > 1 ? words[1].Trim() : "";
			switch (words[0])
			{
				case "": break;
				case "press": Press(arg); break;
				case "tap": Tap(int.Parse(arg)); break;
				case "key":
					if (arg != "escape") { Console.WriteLine("unknown key: " + arg); break; }
					Input.Press(KeyCode.Escape);
					Engine.Frame();
					break;
				case "wait": Wait(float.Parse(arg, CultureInfo.InvariantCulture)); break;
				case "show": Show.Print(); break;
				default: Console.WriteLine("unknown command: " + line); break;
			}
		}
	}

	static void Wait(float seconds)
	{
		for (int i = 0; i < Math.Round(seconds * Application.targetFrameRate); i++) Engine.Frame();
	}

	static void Press(string name)
	{
		var button = Build.buttons.Keys.FirstOrDefault(b => b != null && b.name == name && b.activeInHierarchy && Build.OnScreen(b) && b.GetComponent<Button>().interactable);
		if (button == null) { Console.WriteLine("no button to press: " + name); return; }
		Build.buttons[button]();
		Engine.Frame();
	}

	static void Tap(int index)
	{
		GameCell cell = GameBoard.GAME_BOARD != null && GameBoard.boardState != null && index >= 0 && index < GameBoard.boardState.Length ? GameBoard.boardState[index] : null;
		// The engine sends OnMouseDown only to an active object whose Collider2D is enabled.
		if (cell != null && cell.gameObject.activeInHierarchy && cell.GetComponent<Collider2D>().enabled)
			Engine.Call(cell, "OnMouseDown");
		Engine.Frame();
	}
}
