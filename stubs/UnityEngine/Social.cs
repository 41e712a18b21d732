// A stand-in for the games service behind Unity's Social API, not the service: it prints each
// report, the code and the value, and calls back with success.
using System;

namespace UnityEngine
{
	public static class Social
	{
		public static void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			Console.WriteLine ("Achievement " + achievementID + " progress " + progress);
			callback (true);
		}

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			Console.WriteLine ("Leaderboard " + board + " score " + score);
			callback (true);
		}
	}
}
