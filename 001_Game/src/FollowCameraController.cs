/*
 * A camera mode that tracks a target along X only. It clamps the target's x between minCameraPosX
 * and maxCameraPosX and keeps y and z from defaultPos. The camera eases toward that point in
 * LateUpdate and jumps to it on enable or when a target is set.
 */
using UnityEngine;

public class FollowCameraController : BaseCameraController
{
	private void LateUpdate()
	{
		Adjust(true);
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		if (defaultPos != null)
		{
			mTargetCameraPos = defaultPos.position;
			transform.localRotation = defaultPos.localRotation;
			Adjust(false);
		}
	}

	private void Adjust(bool smooth)
	{
		if (target == null)return;

		mTargetCameraPos.x = Mathf.Clamp(target.transform.position.x, minCameraPosX, maxCameraPosX);

		if (smooth)
		{
            // The lerp factor is twice the frame time, so at 60 fps the camera closes about 3.3%
            // of the remaining gap each frame.
            CSTransform.SetXYZ(transform, Vector3.Lerp(transform.position, mTargetCameraPos, Time.smoothDeltaTime * 2.0f));
		}
		else
		{
			transform.position = mTargetCameraPos;
		}
	}

	public override void SetTarget(Transform t)
	{
		base.SetTarget(t);
		target = t;
		Adjust(false);
	}

	public Transform defaultPos;
	public Transform target;

	public float minCameraPosX = -3.0f;
	public float maxCameraPosX = 3.0f;
	Vector3 mTargetCameraPos;
}
