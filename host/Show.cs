/*
 * Prints a snapshot of what a player would see now: the clock, the game's static counters, the
 * audio clips that are playing, the active UI screens, the pressable buttons, the team screen and
 * stage picker when they exist, the board and its heroes, and every visible non-empty Text. It
 * only reads state. Build.OnScreen drops objects whose animation has slid them away, and the
 * GameObject.Find paths match the tree TitleScene builds. Print is the entry point, and the other
 * methods each format one part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>The `show` command: what a player would see on screen now.</summary>
public static class Show
{
	/// <summary>
	/// Display name per hero state. The name plus "HP" or "MaxHP" is also the name of the static
	/// GameBoard field that Stat reads, so a hero state missing here is left out of the heroes
	/// line.
	/// </summary>
	static readonly Dictionary<GameCellStates, string> heroes = new Dictionary<GameCellStates, string> {
		{ GameCellStates.BLUECOP, "blueCop" }, { GameCellStates.REDCOP, "redCop" }, { GameCellStates.PINKCOP, "pinkCop" },
		{ GameCellStates.DETECTIVE, "detective" }, { GameCellStates.ROBOT, "robot" }, { GameCellStates.PURPLECOP, "purpleCop" },
		{ GameCellStates.BLACKCOP, "blackCop" }, { GameCellStates.BLONDECOP, "blondeCop" }, { GameCellStates.EAGLECOP, "eagleCop" },
		{ GameCellStates.PINKROBOT, "pinkRobot" }, { GameCellStates.COWBOYCOP, "cowboyCop" }, { GameCellStates.WHITECOP, "whiteCop" },
	};

	public static void Print()
	{
		Console.WriteLine("== time " + Time.time.ToString("0.00") + "s");
		Console.WriteLine("coins " + GameBoard.totalGold + "  revives " + GameBoard.totalHearts + "  mission " + GameBoard.currentMission
			+ "  goal type " + GameBoard.missionType + " progress " + GameBoard.missionObjective);
		// A source at volume 0 still counts as playing, so its clip is listed and marked silent
		// instead of being dropped.
		Console.WriteLine("music: " + string.Join(", ", Engine.Objects.SelectMany(g => g.GetComponents<AudioSource>())
			.Where(a => a.isPlaying && a.clip != null).Select(a => a.clip.name + (a.volume > 0 ? "" : " (silent)"))));
		GameObject manager = GameObject.Find("Scene/Canvas/UIManager");
		// A screen is listed when it is active and on screen, and either has no children or has at
		// least one child that is active and on screen. A panel whose children have all slid away
		// is not reported.
		if (manager != null)
			Console.WriteLine("screens: " + string.Join(", ", Build.Children(manager).Select(t => t.gameObject).Where(g => g.activeSelf && Build.OnScreen(g)
				&& (g.transform.childCount == 0 || Build.Children(g).Any(c => c.gameObject.activeSelf && Build.OnScreen(c.gameObject)))).Select(g => g.name)));
		Console.WriteLine("buttons: " + string.Join(", ", Build.buttons.Keys.Where(b => b != null && b.activeInHierarchy && Build.OnScreen(b))
			.Select(b => b.name + (b.GetComponent<Button>().interactable ? "" : " (off)") + (b.GetComponent<Image>().sprite != null ? " [" + b.GetComponent<Image>().sprite.name + "]" : ""))));
		GameObject cops = GameObject.Find("Scene/Canvas/UIManager/CopsScreen");
		if (cops != null) TeamScreen(cops);
		GameObject stages = GameObject.Find("Scene/Main Camera/Canvas/UIManager/StagesScreen");
		// Each of the three pictures whose Image is enabled is named. First throws if a picture of
		// that name is missing under StagesScreen.
		if (stages != null)
			Console.WriteLine("stage: " + string.Join(", ", new[] { "CityStreet", "Alley", "Night" }.Where(n => Build.Children(stages).First(t => t.name == n).GetComponent<Image>().enabled)) + "  zone " + GameBoard.zoneControl);
		if (GameBoard.GAME_BOARD != null && GameBoard.boardState != null)
		{
			Console.WriteLine("board:" + (GameBoard.canMove ? " (input on)" : " (input off)"));
			// Rows 0 to 4 print cells row*3 to row*3+2, so row 4 is cells 12, 13 and 14. Cell 15
			// gets a line of its own.
			for (int row = 0; row < 5; row++)
				Console.WriteLine("  " + string.Join(" | ", Enumerable.Range(row * 3, 3).Select(Cell)));
			Console.WriteLine("  " + Cell(15));
			// Heroes are looked for only in cells 12 to 15. HP and max HP come from GameBoard
			// statics named after the hero, for example blueCopHP and blueCopMaxHP.
			Console.WriteLine("heroes: " + string.Join(", ", Enumerable.Range(12, 4).Select(i => GameBoard.boardState[i])
				.Where(c => c != null && heroes.ContainsKey(c.cellState))
				.Select(c => heroes[c.cellState] + " " + Stat(heroes[c.cellState] + "HP") + "/" + Stat(heroes[c.cellState] + "MaxHP") + Bar(c))));
		}
		Console.WriteLine("texts:");
		// Scans every object, keeping those active in the hierarchy and on screen. A text whose
		// component is disabled or whose string is empty is skipped, and line breaks are shown as
		// " / ".
		foreach (var text in Engine.Objects.Where(g => g.activeInHierarchy && Build.OnScreen(g)).SelectMany(g => g.GetComponents<Text>()))
			if (text.enabled && !string.IsNullOrEmpty(text.text))
				Console.WriteLine("  " + text.name + ": " + text.text.Replace("\n", " / ") + (text.font != null ? " (" + text.font.name + " " + text.fontSize + ")" : ""));
	}

	/// <summary>The team screen: the hero standing in the middle of the row, the one drawn big, and
	/// the stat bars' shown segments (# lit yellow, - blue).</summary>
	static void TeamScreen(GameObject cops)
	{
		// The hero objects in child order, which is the CharacterList index order they were built
		// in.
		var row = Build.Children(GameObject.Find("Scene/Canvas/UIManager/CopsScreen/Characters")).ToList();
		Color lit = cops.GetComponent<CharacterList>().yellowColor;
		// One character per enabled segment Image: '#' when its colour exactly equals
		// CharacterList.yellowColor, '-' otherwise. For example, five shown segments with three
		// lit print "HP ###--".
		string bars = string.Join(" ", new[] { "HP", "ATK", "SKL" }.Select(r => r + " " + string.Concat(
			Build.Children(GameObject.Find("Scene/Canvas/UIManager/CopsScreen/StatBox/" + r + "Bar")).Select(t => t.GetComponent<Image>())
			.Where(i => i.enabled).Select(i => i.color.Equals(lit) ? '#' : '-'))));
		// "middle" is each hero whose local x lies within 1 of 0, and "big" is each hero scaled
		// above 1.5 in x. Either list may be empty.
		Console.WriteLine("team: middle " + string.Join(",", row.Where(t => Math.Abs(t.localPosition.x) < 1).Select(t => t.name))
			+ ", big " + string.Join(",", row.Where(t => t.localScale.x > 1.5f).Select(t => t.name)) + ", " + bars);
	}

	/// <summary>
	/// Formats one board slot. An empty slot gives "7 -", an enemy adds its health, and a bomb adds
	/// its timer, as in "9 BOMB 40 t3".
	/// </summary>
	static string Cell(int i)
	{
		GameCell cell = GameBoard.boardState[i];
		if (cell == null) return i + " -";
		string s = i + " " + cell.cellState;
		if (cell.isEnemy) s += " " + cell.health;
		if (cell.cellState == GameCellStates.BOMB) s += " t" + cell.bombTimer;
		return s;
	}

	/// <summary>The width of the hero's HP bar (its *HPBar scales it by HP band), as drawn.</summary>
	static string Bar(GameCell cell)
	{
		// Takes the first MonoBehaviour in the cell or its children whose type name ends in
		// "HPBar". It reports that object's x scale with two decimals in invariant culture, or
		// nothing if no such script exists.
		var bar = cell.GetComponentsInChildren<MonoBehaviour>().FirstOrDefault(m => m.GetType().Name.EndsWith("HPBar"));
		return bar == null ? "" : " bar " + bar.transform.localScale.x.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
	}

	static string Stat(string field)
	{
		// Reads a public static GameBoard field by name through reflection. GetField returns null
		// for an unknown name, so the call that follows throws.
		return Convert.ToString(typeof(GameBoard).GetField(field).GetValue(null));
	}
}
