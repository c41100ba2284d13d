/*
 * Turns the object with a camera each frame, applying the local rotation saved at Start as a fixed
 * offset after the camera's rotation.
 */
using UnityEngine;

public class Billboard : MonoBehaviour
{
	public Camera theCamera;

	private Quaternion direction = default(Quaternion);

	private void Start()
	{
		this.direction.x = base.transform.localRotation.x;
		this.direction.y = base.transform.localRotation.y;
		this.direction.z = base.transform.localRotation.z;
		this.direction.w = base.transform.localRotation.w;
	}

	private void Update()
	{
		Camera camera = null;
		if (this.theCamera != null)
		{
			camera = this.theCamera;
		}
		else
		{
			// Without an assigned camera, use the manager's main camera, skipping frames until one
			// exists.
			camera = SingletonBehaviour<CameraManager>.instance.MainCamera;
			if (!camera)
			{
				return;
			}
		}
		base.transform.rotation = camera.transform.rotation * this.direction;
	}
}
