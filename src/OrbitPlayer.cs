/*
 * Moves this object around a target about the world up axis at a set angular speed in LateUpdate,
 * which runs after the frame's Update calls, and keeps its offset from the target between frames
 * so the orbit follows a moving target.
 */
using UnityEngine;

public class OrbitPlayer : MonoBehaviour {
	public Transform target;
	public float orbitDistance = 10f;
	public float orbitDegreesPerSec = 180f;
	public Vector3 relativeDistance = Vector3.zero;
	
	void Start () {
		if (target != null)
		{
			relativeDistance = transform.position - target.position;
		}
	}
	
	void Orbit () {
		if (target != null)
		{
			// A target given after Start: measure the starting offset now, before it is re-applied.
			if (relativeDistance.Equals(Vector3.zero))
				relativeDistance = transform.position - target.position;
			transform.position = target.position + relativeDistance;
			// At 180 degrees per second and a 0.02 second frame, each call turns the object 3.6
			// degrees.
			transform.RotateAround(target.position, Vector3.up, orbitDegreesPerSec * Time.deltaTime);
			relativeDistance = transform.position - target.position;
		}
	}
	
	void LateUpdate () {
		Orbit();
	}
}
