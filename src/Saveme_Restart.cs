using UnityEngine;

/// <summary>
/// Both callbacks are empty; this component adds no behaviour.
/// </summary>
public class Saveme_Restart : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
