using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's stand-in keeps one scene for the whole process, so every test is in this class and
// starts from an empty scene.
public class GoogleScriptTests
{
	StringWriter output = new StringWriter ();

	public GoogleScriptTests ()
	{
		Fresh ();
		Console.SetOut (output);
	}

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
		Program.Scene (true);
		Program.Click ("LoginNo");
		Assert.Null (GameObject.Find ("FirstLogin"));
		Assert.Equal (0, PlayerPrefs.GetInt ("LoginGooglePlus"));

		// The new scene's UICamera sees the prompt, which stands behind the old one's.
		Application.LoadLevel ("Level");
		Program.Scene (true);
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
		Program.Scene (true, "Money=25000", "FirstSpend=true").saves.save_on_android ();
		Assert.Equal (25000, PlayerPrefs.GetInt ("Money"));
		Assert.Equal (1, PlayerPrefs.GetInt ("FirstSpend"));
		Assert.Equal (0, PlayerPrefs.GetInt ("TutorialFinished"));
	}
}
