/*
 * Holds the player's progress, purchases and counters as public fields and saves them to
 * PlayerPrefs. Program.Scene sets these fields by name from Name=value strings, and each field
 * name is also its PlayerPrefs key.
 */
using UnityEngine;

public class Save_score : MonoBehaviour
{
	public bool FirstSpend;
	public int SelectedCar;
	public bool Bought_Car_1;
	public bool Bought_Car_2;
	public bool Bought_Car_3;
	public bool Bought_Car_4;
	public bool Bought_Car_5;
	public bool Bought_Car_6;
	public bool Bought_Car_7;
	public bool Bought_Car_8;
	public bool Bought_Car_9;
	public bool Bought_Car_10;
	public bool CustomLicensePlate;
	public bool level_comp;
	public int current_lvl;
	public int PlayArea;
	public int Area_1_LevelsUnlocked;
	public int Area_2_LevelsUnlocked;
	public int Area_3_LevelsUnlocked;
	public int Area_4_LevelsUnlocked;
	public int TotalStarsCollected;
	public int Money;
	public bool TutorialFinished;
	public int TotalUsedFlashback;
	public int TotalUsedLevelSkip;
	public int TotalCarCrash;

	/// <summary>
	/// Stores each field in PlayerPrefs under its own name, a bool as 0 or 1.
	/// </summary>
	public void save_on_android()
	{
		// GetFields returns public fields only, so a new field must be public both to be saved
		// here and to be set by Program.Scene.
		foreach (System.Reflection.FieldInfo field in GetType ().GetFields ()) {
			PlayerPrefs.SetInt (field.Name, System.Convert.ToInt32 (field.GetValue (this)));
		}
	}
}
