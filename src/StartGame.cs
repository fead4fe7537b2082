using UnityEngine;

public class StartGame : MonoBehaviour {
/// <summary>
/// Stays true after the first load request so that LoadLevel is not called again on later frames
/// while the level loads.
/// </summary>
private bool levelLoading;

private float timer;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	timer+=Time.deltaTime;

	if (levelLoading==false)
	{
	// The timer is in seconds of scaled time, so "Demo" opens on the first frame after one second
	// has passed.
	if (timer>1)
	{
	levelLoading=true;
	Application.LoadLevel("Demo");
	}
	}
	}
}
