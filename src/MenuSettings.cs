/*
 * Holds the UseGoogleServices flag that Program.Scene sets on MENU_SETTINGS.
 */
using UnityEngine;

public class MenuSettings : MonoBehaviour
{
	public bool UseGoogleServices;
}
