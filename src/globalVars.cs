/*
 * Unity component exposing public fields for a magnet flag, money, crystals and a timer.
 */
using UnityEngine;

public class globalVars : MonoBehaviour {
	
	public bool isMagnet = false;
	public int money = 0;
	public int crystals = 0;
	public float timer = 0;
	
}
