/*
 * Each frame swings this object around a pivot taken from another object, then pins its x to the
 * pivot's x; holding the up arrow moves the pivot 0.01 units along negative x per frame.
 */
using UnityEngine;

public class OrbitPlayer2 : MonoBehaviour {
	public GameObject a;
	private Transform pivot;
	private Vector3 newPosition;
	
	// Use this for initialization
	void Start () {
		pivot=a.transform;
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 step = new Vector3(0.01f,0,0);
		if(Input.GetKey(KeyCode.UpArrow))
		{
			pivot.position-=step;
		}
		transform.RotateAround(pivot.position, Vector3.left, 100 * Time.deltaTime);
		Debug.Log(pivot.position.x.ToString());
		newPosition = new Vector3(pivot.position.x,transform.position.y,transform.position.z);
		transform.position=newPosition;
	}
	
}
