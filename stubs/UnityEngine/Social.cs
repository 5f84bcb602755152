// Stand-in for Unity's Social API and Game Center (not the services): the local user signs in,
// reported scores and achievements are kept in memory, and the leaderboard UI prints them.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
	public interface IAchievement { }

	public interface ILocalUser
	{
		void Authenticate(Action<bool> callback);
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public class GameCenterPlatform
	{
		public static void ShowDefaultAchievementCompletionBanner(bool value) { }
	}
}

namespace UnityEngine
{
	public static class Social
	{
		class LocalUser : ILocalUser
		{
			public bool authenticated { get; private set; }
			/// <summary>
			/// This always succeeds at once, unlike Game Center, where sign-in can fail and answers
			/// later.
			/// </summary>
			public void Authenticate(Action<bool> callback) { authenticated = true; callback(true); }
		}

		class Achievement : IAchievement { }

		static readonly LocalUser user = new LocalUser();
		public static readonly Dictionary<string, double> achievements = new Dictionary<string, double>();
		public static readonly Dictionary<string, long> scores = new Dictionary<string, long>();

		public static ILocalUser localUser { get { return user; } }
		/// <summary>
		/// The returned achievements carry no id or progress, unlike Unity's IAchievement.
		/// </summary>
		public static void LoadAchievements(Action<IAchievement[]> callback) { callback(achievements.Keys.Select(k => (IAchievement)new Achievement()).ToArray()); }
		public static void ReportProgress(string achievementID, double progress, Action<bool> callback) { achievements[achievementID] = progress; callback(user.authenticated); }
		public static void ReportScore(long score, string board, Action<bool> callback) { scores[board] = score; callback(user.authenticated); }
		public static void ShowLeaderboardUI()
		{
			Console.WriteLine("leaderboard:" + (scores.Count == 0 ? " no scores" : ""));
			foreach (var s in scores) Console.WriteLine("  " + s.Key + " " + s.Value);
			foreach (var a in achievements) Console.WriteLine("  achievement " + a.Key + " " + a.Value);
		}
	}
}
