/*
 * A camera mode that on enable starts its configured clip (animName, speed, layer) as an internal
 * request and turns Follow on. Unlike DynamicCameraController, setting a target does not turn
 * following back on.
 */
using UnityEngine;

public class FixedCameraController : BaseCameraController
{
	protected override void OnEnable()
	{
		base.OnEnable();
		EnableAnimation(true);
		PlayAnimation(animName, speed, layer,false);
		EnableFollow(true);
	}

	protected override void OnDisable()
	{
		EnableFollow(false);
		base.OnDisable();
	}

	public void EnableFollow(bool bEnable)
	{
		if (follow == null)return;
		follow.SetPosition(Vector3.zero);
		follow.enabled = bEnable;
	}

	public override void SetTarget(Transform t)
	{
		base.SetTarget(t);
		if (follow != null)
		{
			follow.Target = t;
		}
	}

	public Follow follow;
	public int layer;
	public string animName = "camera00";
	public float speed = 1f;
}
