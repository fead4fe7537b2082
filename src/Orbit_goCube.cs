using UnityEngine;

/// <summary>
/// Moves this object along -x while the down arrow is held.
/// </summary>
public class Orbit_goCube : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The step is per frame: at 60 frames per second this is 0.6 units per second.
		Vector3 step = new Vector3(0.01f,0,0);
		if(Input.GetKey(KeyCode.DownArrow))
		{
			transform.position-=step;
		}
	}
	
}
