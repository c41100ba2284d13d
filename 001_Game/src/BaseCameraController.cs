/*
 * Base component for each camera mode. Awake caches the CameraAnimationController on the same
 * GameObject. On every enable it switches animation off, turns the main camera to a local yaw of
 * -180 degrees, and pushes both field-of-view values and the far clip distance to CameraManager.
 * The animation methods forward to the cached controller and do nothing when it is missing.
 * Requests marked bOuter are dropped unless a subclass has turned AnimationExternalControls on.
 * Init, Reset, SetTarget and SetTargetOffset are empty hooks for subclasses.
 */
using UnityEngine;

public class BaseCameraController : MonoBehaviour
{
	public virtual void Init()
	{
	}

	public virtual void Reset()
	{
	}

	protected virtual void Awake()
	{
		// Cached once in Awake, so every animation method below depends on Awake having run first.
		mAnimController = GetComponent<CameraAnimationController>();
		// Subclasses that accept outer requests, such as DynamicCameraController, set this to true
		// after calling base.Awake.
		AnimationExternalControls = false;
	}

	protected virtual void OnEnable()
	{
		// Animation starts off on every enable, and subclasses that want it call
		// EnableAnimation(true) after base.OnEnable. Subclass OnEnable code runs after this and
		// can overwrite the rotation set below.
		EnableAnimation(false);

		var cam = GetCamera();
		if (cam != null)
		{
			cam.transform.localRotation = Quaternion.Euler(0, -180, 0);
		}
	    if (CameraManager.instance != null)
	    {
            // Both the 16:9 and 4:3 values are passed on, and CameraManager chooses which one
            // applies.
            CameraManager.instance.SetFOV(fieldOfView16X9, fieldOfView4X3);
            CameraManager.instance.MainCamera.farClipPlane = CameraFar;
	    }
	}

	protected virtual void OnDisable()
	{
	}

	public Camera GetCamera()
	{
		Camera cam = null;
		if (CameraManager.instance != null)
		{
			cam = CameraManager.instance.GetMainCamera();
		}
		return cam;
	}

	public virtual void SetTarget(Transform t)
	{
	}

	public virtual void SetTargetOffset(Vector3 offset)
	{
	}

	public void EnableAnimation(bool bEnable)
	{
		if (mAnimController == null)
			return;

		mAnimController.enabled = bEnable;
	}

	public void PlayAnimation(string name, float speed, int layer = 0, bool bOuter = false)
	{
		// Internal callers pass bOuter false and go straight through, while outer callers are
		// refused unless this mode allows them.
		if(bOuter && !AnimationExternalControls)
			return;
		if (mAnimController != null)
		{
			mAnimController.Play(name, speed, layer);
		}
	}

	public void StopAnimation(string name)
	{
		if (mAnimController != null)
		{
			mAnimController.Stop(name);
		}
	}

	public void SetAnimationSpeed(float speed, bool bOuter = false)
	{
		if(bOuter && !AnimationExternalControls)
			return;
		if (mAnimController != null)
		{
			mAnimController.SetSpeed(speed);
		}
	}

	public void SetAnimationSpeed(string name, float speed, bool bOuter = false)
	{
		if(bOuter && !AnimationExternalControls)
			return;
		if (mAnimController != null)
		{
			mAnimController.SetSpeed(name, speed);
		}
	}

	public void RemoveAnimationClip(string name)
	{
		if (mAnimController != null)
		{
			mAnimController.RemoveAnimationClip(name);
		}
	}

	protected bool AnimationExternalControls
	{
		get;set;
	}

    public int fieldOfView16X9 = 25;
    public int fieldOfView4X3 = 33;
    public float CameraFar = 250.0f;
	CameraAnimationController mAnimController;
}
