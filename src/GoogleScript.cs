/*
 * Connects the game's saved progress to Unity's Social API, reporting leaderboard scores and
 * unlocking achievements once the player has opted in to logging in. Start reads the on/off switch
 * from the menu settings and copies the inspector-entered codes into the numbered LB_ and ACH_
 * fields. Update polls one-shot flags, clicks on the login prompt and pending score sends.
 * CheckAchievements compares values on the Save_score object against fixed thresholds and unlocks
 * by number through UnlockAchievementNow, which looks up the ACH_ field of that number by
 * reflection. The "LoginGooglePlus" PlayerPrefs value must be 1 before scores are sent or
 * achievements are checked.
 */
using UnityEngine;

public class GoogleScript : MonoBehaviour
{
	
	[System.Serializable]
	public class GoogleServicesSet
	{
		/// <summary>
		/// Label text shown in the inspector; SetAllCodes never copies it, so it is not used as a
		/// code.
		/// </summary>
		public string _1 = "Leaderboard/Achievement Codes";
		public string Leaderboard_1 = string.Empty;
		public string Leaderboard_2 = string.Empty;
		public string Leaderboard_3 = string.Empty;
		public string Leaderboard_4 = string.Empty;

		public string FinArea1 = string.Empty;
		public string FinArea2 = string.Empty;
		public string FinArea3 = string.Empty;
		public string FinArea4 = string.Empty;
		public string Stars50 = string.Empty;
		public string Stars100 = string.Empty;
		public string Stars150 = string.Empty;
		public string Stars200 = string.Empty;
		public string StarsAll = string.Empty;
		public string Earn10k = string.Empty;
		public string Earn20k = string.Empty;
		public string Earn40k = string.Empty;
		public string Earn60k = string.Empty;
		public string Earn80k = string.Empty;
		public string Earn100k = string.Empty;
		public string FinAllAreas = string.Empty;
		public string BuyAllCars = string.Empty;
		public string BuyAllPaint = string.Empty;
		public string BuyAllDecals = string.Empty;
		public string BuyAllGlass = string.Empty;
		public string BuyLicensePlate = string.Empty;
		public string FinTutorial = string.Empty;
		public string FirstPlay = string.Empty;
		public string SpendFirstMoney = string.Empty;
		public string Play10LVL = string.Empty;
		public string Play20LVL = string.Empty;
		public string Play40LVL = string.Empty;
		public string Play80LVL = string.Empty;
		public string FlashBack3 = string.Empty;
		public string FlashBack6 = string.Empty;
		public string FlashBack9 = string.Empty;
		public string FlashBack12 = string.Empty;
		public string SkipLevel3 = string.Empty;
		public string SkipLevel6 = string.Empty;
		public string SkipLevel9 = string.Empty;
		public string SkipLevel12 = string.Empty;
		public string Crash1 = string.Empty;
		public string Crash5 = string.Empty;
		public string Crash10 = string.Empty;
		public string Crash20 = string.Empty;
		public string Crash50 = string.Empty;
		public string Crash100 = string.Empty;
		public string Crash200 = string.Empty;
		public string Crash400 = string.Empty;
		public string Crash800 = string.Empty;
		public string Crash1000 = string.Empty;

	}
	/// <summary>
	/// Progress source for every score and achievement check; it is not assigned in this class, so
	/// it must be set before scores or achievements are reported.
	/// </summary>
	public Save_score saves;
	[SerializeField]
	private GoogleServicesSet GoogleServiceSettings;

	[HideInInspector]
	public string LB_1 = string.Empty;
	[HideInInspector]
	public string LB_2 = string.Empty;
	[HideInInspector]
	public string LB_3 = string.Empty;
	[HideInInspector]
	public string LB_4 = string.Empty;
	[HideInInspector]
	public string LB_5 = string.Empty;
	[HideInInspector]
	public string LB_6 = string.Empty;
	[HideInInspector]
	public string LB_7 = string.Empty;
	[HideInInspector]
	public string LB_8 = string.Empty;
	[HideInInspector]
	public string LB_9 = string.Empty;
	[HideInInspector]
	public string LB_10 = string.Empty;
	[HideInInspector]
	public string LB_11 = string.Empty;
	[HideInInspector]
	public string LB_12 = string.Empty;
	[HideInInspector]
	public string LB_13 = string.Empty;
	[HideInInspector]
	public string LB_14 = string.Empty;
	[HideInInspector]
	public string LB_15 = string.Empty;
	[HideInInspector]
	public string LB_16 = string.Empty;
	[HideInInspector]
	public string LB_17 = string.Empty;
	[HideInInspector]
	public string LB_18 = string.Empty;
	[HideInInspector]
	public string LB_19 = string.Empty;
	[HideInInspector]
	public string LB_20 = string.Empty;
	[HideInInspector]
	public string ACH_1 = string.Empty;
	[HideInInspector]
	public string ACH_2 = string.Empty;
	[HideInInspector]
	public string ACH_3 = string.Empty;
	[HideInInspector]
	public string ACH_4 = string.Empty;
	[HideInInspector]
	public string ACH_5 = string.Empty;
	[HideInInspector]
	public string ACH_6 = string.Empty;
	[HideInInspector]
	public string ACH_7 = string.Empty;
	[HideInInspector]
	public string ACH_8 = string.Empty;
	[HideInInspector]
	public string ACH_9 = string.Empty;
	[HideInInspector]
	public string ACH_10 = string.Empty;
	[HideInInspector]
	public string ACH_11 = string.Empty;
	[HideInInspector]
	public string ACH_12 = string.Empty;
	[HideInInspector]
	public string ACH_13 = string.Empty;
	[HideInInspector]
	public string ACH_14 = string.Empty;
	[HideInInspector]
	public string ACH_15 = string.Empty;
	[HideInInspector]
	public string ACH_16 = string.Empty;
	[HideInInspector]
	public string ACH_17 = string.Empty;
	[HideInInspector]
	public string ACH_18 = string.Empty;
	[HideInInspector]
	public string ACH_19 = string.Empty;
	[HideInInspector]
	public string ACH_20 = string.Empty;
	[HideInInspector]
	public string ACH_21 = string.Empty;
	[HideInInspector]
	public string ACH_22 = string.Empty;
	[HideInInspector]
	public string ACH_23 = string.Empty;
	[HideInInspector]
	public string ACH_24 = string.Empty;
	[HideInInspector]
	public string ACH_25 = string.Empty;
	[HideInInspector]
	public string ACH_26 = string.Empty;
	[HideInInspector]
	public string ACH_27 = string.Empty;
	[HideInInspector]
	public string ACH_28 = string.Empty;
	[HideInInspector]
	public string ACH_29 = string.Empty;
	[HideInInspector]
	public string ACH_30 = string.Empty;
	[HideInInspector]
	public string ACH_31 = string.Empty;
	[HideInInspector]
	public string ACH_32 = string.Empty;
	[HideInInspector]
	public string ACH_33 = string.Empty;
	[HideInInspector]
	public string ACH_34 = string.Empty;
	[HideInInspector]
	public string ACH_35 = string.Empty;
	[HideInInspector]
	public string ACH_36 = string.Empty;
	[HideInInspector]
	public string ACH_37 = string.Empty;
	[HideInInspector]
	public string ACH_38 = string.Empty;
	[HideInInspector]
	public string ACH_39 = string.Empty;
	[HideInInspector]
	public string ACH_40 = string.Empty;
	[HideInInspector]
	public string ACH_41 = string.Empty;
	[HideInInspector]
	public string ACH_42 = string.Empty;
	[HideInInspector]
	public string ACH_43 = string.Empty;
	[HideInInspector]
	public string ACH_44 = string.Empty;
	[HideInInspector]
	public string ACH_45 = string.Empty;
	[HideInInspector]
	public string ACH_46 = string.Empty;
	
	public MenuSettings MS;
	/// <summary>
	/// The car instance looked up on each CheckAchievements call in the customize scene, whose
	/// purchase flags are read by reflection.
	/// </summary>
	private GameObject TempCar;

	/// <summary>
	/// One-shot triggers that Update acts on and clears; SendScore stays set until the player is
	/// logged in, so the send is retried every frame until then.
	/// </summary>
	public bool SendScore;
	public bool UnlockAchievement;
	/// <summary>
	/// Achievement number used when UnlockAchievement is set; it must match an existing ACH_ field.
	/// </summary>
	public int ACH_Unlock_ID;
	public bool TryLoginNow;
	public bool TryLogoutNow;

	private Camera UICamera;
	private GameObject GameSettings;
	[HideInInspector]
	public bool UseGoogleServices;

	/// <summary>
	/// Adds a non-looping, 2D-style (no doppler) audio source to the main camera's GameObject
	/// rather than to this object, and returns it for later PlayOneShot calls.
	/// </summary>
	AudioSource SetUpAudioSource(AudioClip clip, float vol = 0.5f)
	{
		AudioSource source = Camera.main.gameObject.AddComponent <AudioSource>();
		source.clip = clip;
		source.volume = vol;
		source.loop = false;
		source.minDistance = 5;
		source.dopplerLevel = 0;
		return source;
	}


	//audio
	public AudioClip AchievementUnlocked;
	public AudioSource AchievementUnlockedSource;

	void Start()
	{
		// The switch is copied from the menu settings object, so it must exist under the name
		// "MENU_SETTINGS" when this starts.
		MS = GameObject.Find ("MENU_SETTINGS").GetComponent<MenuSettings>();
		UseGoogleServices = MS.UseGoogleServices;

		AchievementUnlockedSource = SetUpAudioSource (AchievementUnlocked);

		GameSettings = GameObject.Find("GAME_SETTINGS");
		UICamera = GameObject.Find ("UICamera").GetComponent<Camera> ();

		// UseGoogleServices is assigned above before this branch because SetAllCodes checks it and
		// would copy nothing otherwise.
		if (UseGoogleServices) 
		{
			SetAllCodes ();
		} 
		else 
		{
			// With services off, the first-login prompt is hidden so it can never be answered.
			GameObject ButtonPopOut = GameObject.Find ("FirstLogin");
			ButtonPopOut.SetActive (false);
		}
	}

	/// <summary>
	/// An instance is destroyed if its GameObject is not the one found under the name
	/// "GoogleGamesManager"; the kept instance survives scene loads.
	/// </summary>
	void Awake ()
	{
		if (GameObject.Find ("GoogleGamesManager") != this.gameObject) {
			Destroy (this.gameObject);
		}
		DontDestroyOnLoad (transform.gameObject);
	}
	
	void Update()
	{
		// Flags are cleared before acting so each request runs once per setting.
		if (TryLoginNow) {
			TryLoginNow = false;
			// The login choice is stored in PlayerPrefs, so it persists between sessions and gates
			// both score sending and achievement checks.
			PlayerPrefs.SetInt("LoginGooglePlus", 1);
			CheckAchievements();
		}
		if (TryLogoutNow) {
			TryLogoutNow = false;
			PlayerPrefs.SetInt("LoginGooglePlus", 0);
		}
		if (UnlockAchievement) {
			UnlockAchievement = false;
			UnlockAchievementNow (ACH_Unlock_ID);
		}
		
		// The UI camera is looked up again when missing, since a scene change can destroy the one
		// found in Start.
		if (UICamera == null) {
			UICamera = GameObject.Find ("UICamera").GetComponent<Camera> ();
		}
		Ray ray = UICamera.ScreenPointToRay (Input.mousePosition);
		RaycastHit hit;
		
		// Clicks are tested against colliders up to 1000 units along the ray from the UI camera;
		// the login buttons are recognized only by their object names.
		if (Input.GetMouseButtonDown (0) && Physics.Raycast (ray, out hit, 1000))
		{
			Debug.Log(hit.transform.name);
			// Answering yes hides the prompt, records the login and runs a full achievement check
			// at once.
			if (hit.transform.name == "LoginYes" && UseGoogleServices)
			{
				GameObject ButtonPopOut = GameObject.Find ("FirstLogin");
				ButtonPopOut.SetActive (false);
				PlayerPrefs.SetInt("LoginGooglePlus", 1);
				
				CheckAchievements();
			}
			// Answering no hides the prompt without changing the stored login value.
			if (hit.transform.name == "LoginNo" && UseGoogleServices)
			{
				GameObject ButtonPopOut = GameObject.Find ("FirstLogin");
				ButtonPopOut.SetActive (false);
			}
			
		}

		if (SendScore) {
			if (PlayerPrefs.GetInt("LoginGooglePlus") == 1) {
				SendScoresNow ();
				SendScore = false;
			}
		}
	}

	/// <summary>
	/// Reports each area's unlocked-level count to its own leaderboard, area 1 to LB_1 through area
	/// 4 to LB_4; each report's result is only logged.
	/// </summary>
	public void SendScoresNow()
	{
		if (UseGoogleServices) 
		{
			System.Action<bool> ScoreSent = success => Debug.Log ("Score sent: " + success);
			Social.ReportScore (saves.Area_1_LevelsUnlocked, LB_1, ScoreSent);
			Social.ReportScore (saves.Area_2_LevelsUnlocked, LB_2, ScoreSent);
			Social.ReportScore (saves.Area_3_LevelsUnlocked, LB_3, ScoreSent);
			Social.ReportScore (saves.Area_4_LevelsUnlocked, LB_4, ScoreSent);
		}
	}

	/// <summary>
	/// Builds the field name from the number, so ID 17 reads ACH_17; valid IDs are 1 to 46, and an
	/// ID with no such field gives no value to report. A progress of 100 marks the achievement
	/// fully unlocked.
	/// </summary>
	public void UnlockAchievementNow(int ID)
	{
		if (UseGoogleServices) 
		{
			Social.ReportProgress ((string)GetType ().GetField ("ACH_" + ID).GetValue (this), 100, success => Debug.Log ("Achievement " + ID + " unlocked: " + success));
		}
	}

	/// <summary>
	/// Uses the source created in Start, so it can only play after Start has run.
	/// </summary>
	public void UnlockAchievementSound()
	{
		AchievementUnlockedSource.PlayOneShot(AchievementUnlocked);
	}

	/// <summary>
	/// Runs every check each time it is called and keeps no record of what was already unlocked, so
	/// earned achievements are reported again on later calls.
	/// </summary>
	public void CheckAchievements()
	{
		if (UseGoogleServices) 
		{
			if (PlayerPrefs.GetInt ("LoginGooglePlus") == 1) {
				Debug.Log ("Check Achievements!");
			
				// The "FirstPlay" preference is cleared once its achievement is reported, so it
				// fires only for the call that sees the value 1.
				if (PlayerPrefs.GetInt ("FirstPlay") == 1) {
					PlayerPrefs.SetInt ("FirstPlay", 0);
					UnlockAchievementNow (23);
					saves.save_on_android ();
				}

				// Purchase checks run only in the customize scene, where the selected car is
				// spawned.
				if (Application.loadedLevelName == "CustomizeMenu") {
					// FirstSpend is cleared and saved right after unlocking, so this achievement
					// is reported once.
					if (saves.FirstSpend == true) {
						UnlockAchievementNow (24);
						saves.FirstSpend = false;
						saves.save_on_android ();
					}

					// The spawned car is found by its instance name; for SelectedCar 3 that is
					// "Car_3(Clone)".
					TempCar = GameObject.Find ("Car_" + saves.SelectedCar + "(Clone)");

					if (saves.Bought_Car_1 && saves.Bought_Car_2 && saves.Bought_Car_3 && saves.Bought_Car_4 && saves.Bought_Car_5 && saves.Bought_Car_6 && saves.Bought_Car_7 && saves.Bought_Car_8 && saves.Bought_Car_9 && saves.Bought_Car_10) {
						UnlockAchievementNow (17);
					} 

					// All paint, decal and glass checks read only the currently selected car,
					// through fields Bought_Paint_1 to 10, Bought_Decals_1 to 7 and Bought_Glass_1
					// to 10 on its CarUserControl; a single false flag keeps AllBought false.
					bool AllBought = true;
					for (int num = 1; num <= 10; num++) {
						if ((bool)TempCar.GetComponent<CarUserControl> ().GetType ().GetField ("Bought_Paint_" + num).GetValue (TempCar.GetComponent<CarUserControl> ()) == false) {
							AllBought = false;
						}
					}
					if (AllBought) {
						UnlockAchievementNow (18);
					}

					AllBought = true;
					for (int num = 1; num <= 7; num++) {
						if ((bool)TempCar.GetComponent<CarUserControl> ().GetType ().GetField ("Bought_Decals_" + num).GetValue (TempCar.GetComponent<CarUserControl> ()) == false) {
							AllBought = false;
						}
					}
					if (AllBought) {
						UnlockAchievementNow (19);
					}

					AllBought = true;
					for (int num = 1; num <= 10; num++) {
						if ((bool)TempCar.GetComponent<CarUserControl> ().GetType ().GetField ("Bought_Glass_" + num).GetValue (TempCar.GetComponent<CarUserControl> ()) == false) {
							AllBought = false;
						}
					}
					if (AllBought) {
						UnlockAchievementNow (20);
					}

					// Unlike FirstSpend, this flag is not cleared, so the unlock repeats on each
					// call while it stays true.
					if (saves.CustomLicensePlate == true) {
						UnlockAchievementNow (21);
					}
				}

				// Level-based checks run only when saves.level_comp is true.
				if (saves.level_comp == true) {
					// Finishing level 25 unlocks the achievement numbered by the current area, so
					// PlayArea 1 to 4 maps to ACH_1 to ACH_4.
					if (saves.current_lvl == 25) {
						UnlockAchievementNow (saves.PlayArea);
					}
					// Requires each of the four areas to have at least 25 levels unlocked.
					if (saves.Area_1_LevelsUnlocked >= 25 && saves.Area_2_LevelsUnlocked >= 25 && saves.Area_3_LevelsUnlocked >= 25 && saves.Area_4_LevelsUnlocked >= 25) {
						UnlockAchievementNow (16);
					}
					// Thresholds are cumulative: 160 stars meets the 50, 100 and 150 tiers and
					// unlocks achievements 5, 6 and 7 in one pass.
					if (saves.TotalStarsCollected >= 50) {
						UnlockAchievementNow (5);
					}
					if (saves.TotalStarsCollected >= 100) {
						UnlockAchievementNow (6);
					}
					if (saves.TotalStarsCollected >= 150) {
						UnlockAchievementNow (7);
					}
					if (saves.TotalStarsCollected >= 200) {
						UnlockAchievementNow (8);
					}
					if (saves.TotalStarsCollected >= 300) {
						UnlockAchievementNow (9);
					}
					// Money is compared as currently held, so 45000 unlocks 10, 11 and 12.
					if (saves.Money >= 10000) {
						UnlockAchievementNow (10);
					}
					if (saves.Money >= 20000) {
						UnlockAchievementNow (11);
					}
					if (saves.Money >= 40000) {
						UnlockAchievementNow (12);
					}
					if (saves.Money >= 60000) {
						UnlockAchievementNow (13);
					}
					if (saves.Money >= 80000) {
						UnlockAchievementNow (14);
					}
					if (saves.Money >= 100000) {
						UnlockAchievementNow (15);
					}
			
					// Uses the sum of unlocked levels across all four areas; 12 + 8 + 0 + 0 = 20
					// unlocks 25 and 26.
					if (saves.Area_1_LevelsUnlocked + saves.Area_2_LevelsUnlocked + saves.Area_3_LevelsUnlocked + saves.Area_4_LevelsUnlocked >= 10) {
						UnlockAchievementNow (25);
					} 
					if (saves.Area_1_LevelsUnlocked + saves.Area_2_LevelsUnlocked + saves.Area_3_LevelsUnlocked + saves.Area_4_LevelsUnlocked >= 20) {
						UnlockAchievementNow (26);
					} 
					if (saves.Area_1_LevelsUnlocked + saves.Area_2_LevelsUnlocked + saves.Area_3_LevelsUnlocked + saves.Area_4_LevelsUnlocked >= 40) {
						UnlockAchievementNow (27);
					} 
					if (saves.Area_1_LevelsUnlocked + saves.Area_2_LevelsUnlocked + saves.Area_3_LevelsUnlocked + saves.Area_4_LevelsUnlocked >= 80) {
						UnlockAchievementNow (28);
					} 
				}
				// The tutorial flag is cleared when reported, so it unlocks once per time it is
				// set.
				if (saves.TutorialFinished == true) {
					saves.TutorialFinished = false;
					UnlockAchievementNow (22);

				}

				// Flashback, level-skip and crash tiers are checked on every call regardless of
				// level completion, each using the same cumulative pattern.
				if (saves.TotalUsedFlashback >= 3) {
					UnlockAchievementNow (29);
				} 
				if (saves.TotalUsedFlashback >= 6) {
					UnlockAchievementNow (30);
				} 
				if (saves.TotalUsedFlashback >= 9) {
					UnlockAchievementNow (31);
				} 
				if (saves.TotalUsedFlashback >= 12) {
					UnlockAchievementNow (32);
				}

				if (saves.TotalUsedLevelSkip >= 3) {
					UnlockAchievementNow (33);
				} 
				if (saves.TotalUsedLevelSkip >= 6) {
					UnlockAchievementNow (34);
				} 
				if (saves.TotalUsedLevelSkip >= 9) {
					UnlockAchievementNow (35);
				} 
				if (saves.TotalUsedLevelSkip >= 12) {
					UnlockAchievementNow (36);
				}

				// A total of 250 crashes meets the 1, 5, 10, 20, 50, 100 and 200 tiers and unlocks
				// achievements 37 to 43.
				if (saves.TotalCarCrash >= 1) {
					UnlockAchievementNow (37);
				} 
				if (saves.TotalCarCrash >= 5) {
					UnlockAchievementNow (38);
				} 
				if (saves.TotalCarCrash >= 10) {
					UnlockAchievementNow (39);
				} 
				if (saves.TotalCarCrash >= 20) {
					UnlockAchievementNow (40);
				}  
				if (saves.TotalCarCrash >= 50) {
					UnlockAchievementNow (41);
				} 
				if (saves.TotalCarCrash >= 100) {
					UnlockAchievementNow (42);
				}  
				if (saves.TotalCarCrash >= 200) {
					UnlockAchievementNow (43);
				}  
				if (saves.TotalCarCrash >= 400) {
					UnlockAchievementNow (44);
				} 
				if (saves.TotalCarCrash >= 800) {
					UnlockAchievementNow (45);
				}  
				if (saves.TotalCarCrash >= 1000) {
					UnlockAchievementNow (46);
				}
			}
		}
	}

	/// <summary>
	/// Copies codes only when services are enabled; the order of assignments fixes which number
	/// each achievement has, so a new achievement needs a matching ACH_ field, a line here and a
	/// check that calls its number.
	/// </summary>
	public void SetAllCodes()
	{
		if (UseGoogleServices) 
		{
			LB_1 = GoogleServiceSettings.Leaderboard_1;
			LB_2 = GoogleServiceSettings.Leaderboard_2;
			LB_3 = GoogleServiceSettings.Leaderboard_3;
			LB_4 = GoogleServiceSettings.Leaderboard_4;
			
			// ACH_1 to ACH_4 are the per-area finish codes used through saves.PlayArea in
			// CheckAchievements.
			ACH_1 = GoogleServiceSettings.FinArea1;
			ACH_2 = GoogleServiceSettings.FinArea2;
			ACH_3 = GoogleServiceSettings.FinArea3;
			ACH_4 = GoogleServiceSettings.FinArea4;
			// ACH_5 to ACH_15 pair with the star and money thresholds checked in
			// CheckAchievements.
			ACH_5 = GoogleServiceSettings.Stars50;
			ACH_6 = GoogleServiceSettings.Stars100;
			ACH_7 = GoogleServiceSettings.Stars150;
			ACH_8 = GoogleServiceSettings.Stars200;
			ACH_9 = GoogleServiceSettings.StarsAll;
			ACH_10= GoogleServiceSettings.Earn10k;
			ACH_11= GoogleServiceSettings.Earn20k;
			ACH_12= GoogleServiceSettings.Earn40k;
			ACH_13= GoogleServiceSettings.Earn60k;
			ACH_14= GoogleServiceSettings.Earn80k;
			ACH_15= GoogleServiceSettings.Earn100k;
			// ACH_16 to ACH_24 cover finishing all areas, the purchase checks, the tutorial, first
			// play and first spend.
			ACH_16= GoogleServiceSettings.FinAllAreas;
			ACH_17= GoogleServiceSettings.BuyAllCars;
			ACH_18= GoogleServiceSettings.BuyAllPaint;
			ACH_19= GoogleServiceSettings.BuyAllDecals;
			ACH_20= GoogleServiceSettings.BuyAllGlass;
			ACH_21= GoogleServiceSettings.BuyLicensePlate;
			ACH_22= GoogleServiceSettings.FinTutorial;
			ACH_23= GoogleServiceSettings.FirstPlay;
			ACH_24= GoogleServiceSettings.SpendFirstMoney;
			// ACH_25 to ACH_28 match the total-level tiers of 10, 20, 40 and 80.
			ACH_25= GoogleServiceSettings.Play10LVL;
			ACH_26= GoogleServiceSettings.Play20LVL;
			ACH_27= GoogleServiceSettings.Play40LVL;
			ACH_28= GoogleServiceSettings.Play80LVL;
			// ACH_29 to ACH_36 match the flashback and level-skip tiers of 3, 6, 9 and 12 uses.
			ACH_29= GoogleServiceSettings.FlashBack3;
			ACH_30= GoogleServiceSettings.FlashBack6;
			ACH_31= GoogleServiceSettings.FlashBack9;
			ACH_32= GoogleServiceSettings.FlashBack12;
			ACH_33= GoogleServiceSettings.SkipLevel3;
			ACH_34= GoogleServiceSettings.SkipLevel6;
			ACH_35= GoogleServiceSettings.SkipLevel9;
			ACH_36= GoogleServiceSettings.SkipLevel12;
			// ACH_37 to ACH_46 match the ten crash-count tiers from 1 to 1000.
			ACH_37= GoogleServiceSettings.Crash1;
			ACH_38= GoogleServiceSettings.Crash5;
			ACH_39= GoogleServiceSettings.Crash10;
			ACH_40= GoogleServiceSettings.Crash20;
			ACH_41= GoogleServiceSettings.Crash50;
			ACH_42= GoogleServiceSettings.Crash100;
			ACH_43= GoogleServiceSettings.Crash200;
			ACH_44= GoogleServiceSettings.Crash400;
			ACH_45= GoogleServiceSettings.Crash800;
			ACH_46= GoogleServiceSettings.Crash1000;
		}
	}
}
