using System.Diagnostics;
using Xunit;

namespace Game.Tests;

/// <summary>Runs the host as a player does: its own PlayerPrefs file and seed, commands on stdin.</summary>
public sealed class Play
{
	public string Out, Err, PrefsFile;

	/// <summary>Starts the host with these saved prefs ("Key=Value" lines), sends the commands and
	/// waits for it to end. Any exception a script threw is on stderr, which must stay empty.</summary>
	public static Play Run(string prefs, string commands, int seed = 1, string prefsFile = null)
	{
		var play = new Play { PrefsFile = prefsFile ?? Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs") };
		if (prefsFile == null) File.WriteAllText(play.PrefsFile, prefs);
		var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Host.dll"))
		{
			RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true,
		};
		start.Environment["GAME_PREFS"] = play.PrefsFile;
		start.Environment["GAME_SEED"] = seed.ToString();
		using var host = Process.Start(start);
		var err = host.StandardError.ReadToEndAsync();
		host.StandardInput.Write(commands.Replace("; ", "\n") + "\n");
		host.StandardInput.Close();
		play.Out = host.StandardOutput.ReadToEnd();
		host.WaitForExit();
		play.Err = err.Result;
		Assert.True(play.Err == "", play.Err);
		return play;
	}

	/// <summary>The last `show` printout.</summary>
	public string Shown => Out.Substring(Out.LastIndexOf("== time"));

	/// <summary>All that was printed before the last `show`.</summary>
	public string Before => Out.Substring(0, Out.LastIndexOf("== time"));

	/// <summary>Each `show` printout, in order.</summary>
	public string[] Shows => Out.Split("== time")[1..];

	/// <summary>A saved value, as the next start would read it.</summary>
	public int Saved(string key)
	{
		foreach (string line in File.ReadAllLines(PrefsFile))
			if (line.StartsWith(key + "=")) return int.Parse(line.Substring(key.Length + 1));
		return 0;
	}
}
