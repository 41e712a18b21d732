using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's stand-in keeps one scene for the whole process, so every test is in this class and
// starts from an empty scene.
public class GoogleScriptTests
{
	/// <summary>
	/// The asserts keep a trailing space after a code, so "code_Crash1 " cannot match "code_Crash10
	/// progress".
	/// </summary>
	StringWriter output = new StringWriter ();

	public GoogleScriptTests ()
	{
		Fresh ();
		Console.SetOut (output);
	}

	/// <summary>
	/// The manager is destroyed by hand because LoadLevel spares objects kept by DontDestroyOnLoad;
	/// DeleteAll then drops ints such as LoginGooglePlus.
	/// </summary>
	static void Fresh ()
	{
		GameObject manager = GameObject.Find ("GoogleGamesManager");
		if (manager != null) {
			UnityEngine.Object.Destroy (manager);
		}
		Application.LoadLevel ("Menu");
		PlayerPrefs.DeleteAll ();
	}

	[Fact]
	public void OneManagerIsKeptAcrossScenes ()
	{
		GoogleScript google = Program.Scene (true);
		GameObject copy = new GameObject ("GoogleGamesManager");
		copy.AddComponent<GoogleScript> ();
		copy.SendMessage ("Awake");
		Assert.True (copy == null);

		Application.LoadLevel ("Level");
		Assert.Null (GameObject.Find ("MENU_SETTINGS"));
		Assert.Same (google.gameObject, GameObject.Find ("GoogleGamesManager"));
	}

	[Fact]
	public void StartCopiesTheCodesOrHidesThePrompt ()
	{
		GoogleScript google = Program.Scene (true);
		Assert.Equal ("code_Leaderboard_4", google.LB_4);
		Assert.Equal ("code_Crash1000", google.ACH_46);
		Assert.NotNull (GameObject.Find ("FirstLogin"));
		Assert.Same (google.AchievementUnlockedSource, Camera.main.gameObject.GetComponent<AudioSource> ());

		Fresh ();
		google = Program.Scene (false);
		Assert.Null (GameObject.Find ("FirstLogin"));
		Assert.Equal ("", google.ACH_1);
	}

	[Fact]
	public void ThePromptIsAnsweredByAClick ()
	{
		// LoginNo sits at (2,0,10); a camera at the origin casts from (2,0,0) and meets it 10
		// units ahead.
		Program.Scene (true);
		Program.Click ("LoginNo");
		Assert.Null (GameObject.Find ("FirstLogin"));
		Assert.Equal (0, PlayerPrefs.GetInt ("LoginGooglePlus"));

		// The new scene's UICamera sees the prompt, which stands behind the old one's.
		Application.LoadLevel ("Level");
		Program.Scene (true);
		// Moved to z -20, the UICamera casts from (-2,0,-20) and meets LoginYes 10 units ahead;
		// the Main Camera at z 0 has it behind its origin, and Raycast counts only larger z.
		GameObject.Find ("UICamera").transform.position = new Vector3 (0, 0, -20);
		GameObject.Find ("LoginYes").transform.position = new Vector3 (-2, 0, -10);
		Program.Click ("LoginYes");
		Assert.Null (GameObject.Find ("FirstLogin"));
		Assert.Equal (1, PlayerPrefs.GetInt ("LoginGooglePlus"));
	}

	[Fact]
	public void TheUnlockSoundPlaysOnTheMainCamera ()
	{
		Program.Scene (true).UnlockAchievementSound ();
		Assert.Contains ("Playing AchievementUnlocked", output.ToString ());
	}

	[Fact]
	public void SaveStoresTheSaveData ()
	{
		// Scene converts "25000" to int and "true" to bool; the unset TutorialFinished is stored
		// as 0.
		Program.Scene (true, "Money=25000", "FirstSpend=true").saves.save_on_android ();
		Assert.Equal (25000, PlayerPrefs.GetInt ("Money"));
		Assert.Equal (1, PlayerPrefs.GetInt ("FirstSpend"));
		Assert.Equal (0, PlayerPrefs.GetInt ("TutorialFinished"));
	}

	[Fact]
	public void SignInReportsTheAchievementsReached ()
	{
		// Unlocked levels total 60 here, and the asserts expect Play40LVL but not Play80LVL; Money
		// 25000 expects Earn20k only, and six crashes expect Crash5 only.
		GoogleScript google = Program.Scene (true, "level_comp=true", "current_lvl=25", "PlayArea=2", "Money=25000", "TotalCarCrash=6", "Area_1_LevelsUnlocked=25", "Area_2_LevelsUnlocked=25", "Area_3_LevelsUnlocked=10");
		Program.Click ("LoginYes");
		string reports = output.ToString ();
		Assert.Contains ("code_FinArea2 progress 100", reports);
		Assert.DoesNotContain ("code_FinArea1 ", reports);
		Assert.Contains ("code_Earn20k ", reports);
		Assert.DoesNotContain ("code_Earn40k ", reports);
		Assert.Contains ("code_Crash5 ", reports);
		Assert.DoesNotContain ("code_Crash10 ", reports);
		Assert.Contains ("code_Play40LVL ", reports);
		Assert.DoesNotContain ("code_Play80LVL ", reports);
		Assert.DoesNotContain ("code_BuyAllCars ", reports);
		Assert.DoesNotContain ("code_FinAllAreas ", reports);

		output.GetStringBuilder ().Clear ();
		// Totals now reach 80, which expects Play80LVL, yet FinAllAreas still waits for area 4 to
		// reach 25.
		google.saves.Area_3_LevelsUnlocked = 25;
		google.saves.Area_4_LevelsUnlocked = 5;
		google.CheckAchievements ();
		Assert.DoesNotContain ("code_FinAllAreas ", output.ToString ());
		Assert.Contains ("code_Play80LVL ", output.ToString ());

		google.saves.Area_4_LevelsUnlocked = 25;
		google.CheckAchievements ();
		Assert.Contains ("code_FinAllAreas ", output.ToString ());
	}

	[Fact]
	public void NothingIsReportedWithServicesOff ()
	{
		GoogleScript google = Program.Scene (false, "TotalCarCrash=6");
		PlayerPrefs.SetInt ("LoginGooglePlus", 1);
		google.CheckAchievements ();
		google.UnlockAchievementNow (37);
		google.SendScoresNow ();
		Assert.DoesNotContain (" progress ", output.ToString ());
		Assert.DoesNotContain (" score ", output.ToString ());
	}

	[Fact]
	public void TheUnlockTriggerReportsOneCode ()
	{
		GoogleScript google = Program.Scene (true);
		google.ACH_Unlock_ID = 37;
		google.UnlockAchievement = true;
		// Two frames should yield one report: splitting on " progress " gives 2 pieces only when
		// it occurs once, so the trigger must clear itself after the first frame.
		Program.Frame ();
		Program.Frame ();
		Assert.Contains ("Achievement code_Crash1 progress 100", output.ToString ());
		Assert.Equal (2, output.ToString ().Split (" progress ").Length);
		Assert.False (google.UnlockAchievement);
	}

	[Fact]
	public void SignInAndOutByTrigger ()
	{
		GoogleScript google = Program.Scene (true, "TotalCarCrash=1");
		google.TryLoginNow = true;
		Program.Frame ();
		Assert.Contains ("code_Crash1 ", output.ToString ());
		Assert.False (google.TryLoginNow);

		google.TryLogoutNow = true;
		Program.Frame ();
		output.GetStringBuilder ().Clear ();
		google.CheckAchievements ();
		Assert.DoesNotContain ("code_Crash1 ", output.ToString ());
		Assert.False (google.TryLogoutNow);
	}

	[Fact]
	public void ScoresWaitForSignIn ()
	{
		GoogleScript google = Program.Scene (true, "Area_1_LevelsUnlocked=7", "Area_4_LevelsUnlocked=3");
		google.SendScore = true;
		// A score request made before sign-in stays pending through the frame instead of being
		// dropped.
		Program.Frame ();
		Assert.DoesNotContain (" score ", output.ToString ());
		Assert.True (google.SendScore);

		Program.Click ("LoginYes");
		// Each area's unlocked count becomes its leaderboard score: areas 1 to 4 give 7, 0, 0 and
		// 3.
		Assert.Contains ("Leaderboard code_Leaderboard_1 score 7", output.ToString ());
		Assert.Contains ("Leaderboard code_Leaderboard_2 score 0", output.ToString ());
		Assert.Contains ("Leaderboard code_Leaderboard_3 score 0", output.ToString ());
		Assert.Contains ("Leaderboard code_Leaderboard_4 score 3", output.ToString ());
		Assert.False (google.SendScore);
	}

	[Fact]
	public void TheCustomizeMenuChecksTheSelectedCar ()
	{
		// Loading CustomizeMenu sets loadedLevelName before Scene sends Start; the car is named
		// after SelectedCar 3, with all ten paints bought but only six of seven decals.
		Application.LoadLevel ("CustomizeMenu");
		Program.Scene (true, "SelectedCar=3");
		CarUserControl car = new GameObject ("Car_3(Clone)").AddComponent<CarUserControl> ();
		for (int n = 1; n <= 10; n++) {
			typeof (CarUserControl).GetField ("Bought_Paint_" + n).SetValue (car, true);
		}
		for (int n = 1; n <= 6; n++) {
			typeof (CarUserControl).GetField ("Bought_Decals_" + n).SetValue (car, true);
		}
		Program.Click ("LoginYes");
		Assert.Contains ("code_BuyAllPaint ", output.ToString ());
		Assert.DoesNotContain ("code_BuyAllDecals ", output.ToString ());
	}

	[Fact]
	public void FirstPlayIsRequestedOnce ()
	{
		// A stored FirstPlay of 1 is reported at sign-in and reset to 0, so a later check reports
		// nothing more.
		PlayerPrefs.SetInt ("FirstPlay", 1);
		GoogleScript google = Program.Scene (true);
		Program.Click ("LoginYes");
		Assert.Contains ("code_FirstPlay ", output.ToString ());
		Assert.Equal (0, PlayerPrefs.GetInt ("FirstPlay"));

		output.GetStringBuilder ().Clear ();
		google.CheckAchievements ();
		Assert.DoesNotContain ("code_FirstPlay ", output.ToString ());
	}
}
