using System;
using System.Reflection;
using UnityEngine;

// Does the engine's part for GoogleScript: lays out the scene it expects, fills what the inspector
// would, and sends it Awake, Start and Update.
public static class Program
{
	static void Main (string[] args)
	{
		Scene (true, args).SendScore = true;
		Click ("LoginYes");
		Console.WriteLine ("LoginGooglePlus = " + PlayerPrefs.GetInt ("LoginGooglePlus"));
	}

	/// <summary>
	/// Lays out the scene, takes Save_score's values as Name=value, sends Awake and Start to the
	/// new GoogleGamesManager, and returns the manager that survives.
	/// </summary>
	public static GoogleScript Scene (bool useGoogleServices, params string[] saveValues)
	{
		new GameObject ("MENU_SETTINGS").AddComponent<MenuSettings> ().UseGoogleServices = useGoogleServices;
		new GameObject ("GAME_SETTINGS");
		GameObject mainCamera = new GameObject ("Main Camera");
		mainCamera.tag = "MainCamera";
		mainCamera.AddComponent<Camera> ();
		new GameObject ("UICamera").AddComponent<Camera> ();
		GameObject firstLogin = new GameObject ("FirstLogin");
		GameObject loginYes = new GameObject ("LoginYes");
		loginYes.transform.position = new Vector3 (-2, 0, 10);
		loginYes.transform.SetParent (firstLogin.transform);
		GameObject loginNo = new GameObject ("LoginNo");
		loginNo.transform.position = new Vector3 (2, 0, 10);
		loginNo.transform.SetParent (firstLogin.transform);

		GameObject manager = new GameObject ("GoogleGamesManager");
		GoogleScript google = manager.AddComponent<GoogleScript> ();
		google.saves = manager.AddComponent<Save_score> ();
		foreach (string saveValue in saveValues) {
			string[] pair = saveValue.Split ('=');
			FieldInfo field = typeof (Save_score).GetField (pair [0]);
			field.SetValue (google.saves, Convert.ChangeType (pair [1], field.FieldType));
		}
		GoogleScript.GoogleServicesSet codes = new GoogleScript.GoogleServicesSet ();
		foreach (FieldInfo field in typeof (GoogleScript.GoogleServicesSet).GetFields ()) {
			field.SetValue (codes, "code_" + field.Name);
		}
		typeof (GoogleScript).GetField ("GoogleServiceSettings", BindingFlags.NonPublic | BindingFlags.Instance).SetValue (google, codes);
		google.AchievementUnlocked = new AudioClip { name = "AchievementUnlocked" };

		manager.SendMessage ("Awake");
		manager.SendMessage ("Start");
		return GameObject.Find ("GoogleGamesManager").GetComponent<GoogleScript> ();
	}

	/// <summary>
	/// One frame: sends Update to the GoogleGamesManager.
	/// </summary>
	public static void Frame ()
	{
		GameObject.Find ("GoogleGamesManager").SendMessage ("Update");
	}

	/// <summary>
	/// One frame in which button 0 goes down over the named object.
	/// </summary>
	public static void Click (string name)
	{
		Input.mousePosition = GameObject.Find (name).transform.position;
		Input.mouseButton0Down = true;
		Frame ();
		Input.mouseButton0Down = false;
	}
}
