using UnityEngine;

public class RotationController : MonoBehaviour {
	public Space space = Space.Self;
	public Vector3 speed = Vector3.zero;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Speed is in degrees per second on each axis, scaled by the smoothed frame time.
		transform.Rotate(speed * Time.smoothDeltaTime,space);
	}
}
