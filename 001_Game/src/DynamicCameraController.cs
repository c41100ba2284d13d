/*
 * A camera mode that accepts outer animation requests and drives a Follow component. Enabling
 * turns animation and following on, and disabling turns following off.
 */
using UnityEngine;

public class DynamicCameraController : BaseCameraController
{
	protected override void Awake()
	{
		base.Awake();
		AnimationExternalControls = true;
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		EnableAnimation(true);
		EnableFollow(true);
	}

	protected override void OnDisable()
	{
		EnableFollow(false);
		base.OnDisable();
	}

	public void EnableFollow(bool bEnable)
	{
		if (follow == null) return;
		follow.SetPosition(Vector3.zero);
		follow.enabled = bEnable;
	}

	public override void SetTarget(Transform t)
	{
		base.SetTarget(t);

		if (follow != null)
		{
			follow.Target = t;
			// Assigning a target switches following back on, even if it had been turned off.
			EnableFollow(true);
		}
	}

	public override void SetTargetOffset(Vector3 offset)
	{
		base.SetTargetOffset(offset);
		if(follow != null )
		{
			follow.vOffset = offset;
		}
	}

	public Follow follow;
}
