/*
 * Places the rig at the world origin with no rotation on every enable.
 */
using UnityEngine;

public class DefaultCameraController : BaseCameraController
{
	protected override void OnEnable()
	{
		base.OnEnable();
		transform.position = Vector3.zero;
		transform.localRotation = Quaternion.identity;
	}
}
