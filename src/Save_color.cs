using UnityEngine;

/// <summary>
/// Turns this object's UILabel red whenever the saved coin count is below 50000.
/// </summary>
public class Save_color : MonoBehaviour {
	private UILabel b_label;
	// Use this for initialization
	void Start () {
		// Needs a UILabel on the same GameObject; without one the label stays null.
		b_label = GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () {
		// A missing "coins" key reads as 0, so no saved coins also counts as low.
		if(PlayerPrefs.GetInt("coins") < 50000)
			b_label.color=new Color(255f,0f,0f,255f);
	}
}
