using UnityEngine;

public class Sun_Rotate : MonoBehaviour {

	public bool x;
	public bool y;
	public bool z;
public int speed = 100;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	// Only the first true axis is used. Rotation is negative, at speed degrees per second; for
	// example, 100 at 60 fps turns about 1.67 degrees per frame.
	if (x)
		{
		transform.Rotate( -Time.deltaTime*speed,0, 0);
		}
	else if (y)
		{
		transform.Rotate(0,-Time.deltaTime*speed,0);
		}
	else if (z)
		{
		transform.Rotate(0,0,-Time.deltaTime*speed);
		}
	}
}
