/*
 * Holds one car's purchases as bools: ten paints, seven decals and ten glass options. The tests
 * set them by reflection from "Bought_Paint_" or "Bought_Decals_" plus a number, so the names and
 * their numbering must stay as they are.
 */
using UnityEngine;

public class CarUserControl : MonoBehaviour
{
	public bool Bought_Paint_1;
	public bool Bought_Paint_2;
	public bool Bought_Paint_3;
	public bool Bought_Paint_4;
	public bool Bought_Paint_5;
	public bool Bought_Paint_6;
	public bool Bought_Paint_7;
	public bool Bought_Paint_8;
	public bool Bought_Paint_9;
	public bool Bought_Paint_10;
	public bool Bought_Decals_1;
	public bool Bought_Decals_2;
	public bool Bought_Decals_3;
	public bool Bought_Decals_4;
	public bool Bought_Decals_5;
	public bool Bought_Decals_6;
	public bool Bought_Decals_7;
	public bool Bought_Glass_1;
	public bool Bought_Glass_2;
	public bool Bought_Glass_3;
	public bool Bought_Glass_4;
	public bool Bought_Glass_5;
	public bool Bought_Glass_6;
	public bool Bought_Glass_7;
	public bool Bought_Glass_8;
	public bool Bought_Glass_9;
	public bool Bought_Glass_10;
}
