using UnityEngine;

/// <summary>
/// Spins the object about its Y axis.
/// </summary>
public class Prop_Rotate : MonoBehaviour {

	/// <summary>
	/// Speed is in degrees per second; a negative value reverses the spin.
	/// </summary>
	public int speed=100;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(0,-Time.deltaTime*speed,0);
	}
}
