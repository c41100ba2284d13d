using System;
using UnityEngine;

/// <summary>
/// The scene's main camera and its controllers: one controller component per camera state, the
/// active one enabled. Also shows or hides the main and UI cameras and forwards camera
/// animations to the active controller.
/// </summary>
public class CameraManager : SingletonBehaviour<CameraManager>
{
    public enum CameraState
    {
        Default,
        Follow,
        LookTarget,
        Fixed,
        Dynamic,
        Boat,
    }

    public GameObject CameraGo;

    public Camera MainCamera;

    public Camera UICamera;

    public GameObject MouseEffect;

    public string fixedAnimName = "CameraFixed";

    public CameraState mState = CameraState.Default;

    private BaseCameraController mController;

    private string mPlayingAnim;

    protected override void Awake()
    {
        base.Awake();
        if (MainCamera == null)
        {
            MainCamera = GetComponentInChildren<Camera>();
        }
        if (CameraGo == null && MainCamera != null)
        {
            CameraGo = MainCamera.gameObject;
        }
    }

    public Camera GetMainCamera()
    {
        return MainCamera;
    }

    private Type ControllerType(CameraState state)
    {
        switch (state)
        {
            case CameraState.Follow: return typeof(FollowCameraController);
            case CameraState.LookTarget: return typeof(FreeCameraController);
            case CameraState.Fixed: return typeof(FixedCameraController);
            case CameraState.Dynamic: return typeof(DynamicCameraController);
            case CameraState.Boat: return typeof(BoatCameraController);
            default: return typeof(DefaultCameraController);
        }
    }

    /// <summary>
    /// Enables the controller of the state (adding it to the camera object when missing) and
    /// disables the others; the same state again is only set when forced. The follow camera's
    /// target is the player's avatar when none is given.
    /// </summary>
    public void SetCameraState(CameraState state, bool force = false, Transform target = null, Action onChanged = null)
    {
        if (CameraGo == null || (state == mState && mController != null && !force))
        {
            return;
        }
        Type type = ControllerType(state);
        foreach (BaseCameraController controller in CameraGo.GetComponents<BaseCameraController>())
        {
            if (controller.GetType() != type)
            {
                controller.enabled = false;
            }
        }
        mState = state;
        mController = CameraGo.GetComponent(type) as BaseCameraController;
        if (mController == null)
        {
            mController = CameraGo.AddComponent(type) as BaseCameraController;
        }
        // The follow camera follows the player's own avatar unless told another target.
        if (target == null && state == CameraState.Follow && SingletonMonoBehaviour<StageManager>.instance.MyPlayer != null)
        {
            target = SingletonMonoBehaviour<StageManager>.instance.MyPlayer.transform;
        }
        if (target != null)
        {
            mController.SetTarget(target);
        }
        mController.enabled = true;
        if (onChanged != null)
        {
            onChanged();
        }
    }

    public void PlayAnim(string name, float speed, int layer = 0, bool bOuter = false)
    {
        if (mController != null)
        {
            mController.PlayAnimation(name, speed, layer, bOuter);
        }
    }

    public void StopAnim(string name)
    {
        if (mController != null)
        {
            mController.StopAnimation(name);
        }
    }

    public void SetAnimationSpeed(float speed)
    {
        if (mController != null)
        {
            mController.SetAnimationSpeed(speed);
        }
    }

    public void OnPlayAnimation(string name)
    {
        mPlayingAnim = name;
    }

    public void OnStopAnimation(string name)
    {
        if (mPlayingAnim == name)
        {
            mPlayingAnim = null;
        }
    }

    /// <summary>Field of view for a wide (16:9) or a narrow (4:3) screen.</summary>
    public void SetFOV(int fov16X9, int fov4X3)
    {
        if (MainCamera == null)
        {
            return;
        }
        float aspect = (float)Screen.width / Screen.height;
        MainCamera.fieldOfView = aspect >= (16f / 9f + 4f / 3f) / 2f ? fov16X9 : fov4X3;
    }

    public bool MainCameraHasLayer(int layer)
    {
        return MainCamera != null && (MainCamera.cullingMask & (1 << layer)) != 0;
    }

    public void ShowMainCamera()
    {
        if (MainCamera != null) MainCamera.enabled = true;
    }

    public void HideMainCamera()
    {
        if (MainCamera != null) MainCamera.enabled = false;
    }

    public void ShowUICamera()
    {
        if (UICamera != null) UICamera.enabled = true;
    }

    public void HideUICamera()
    {
        if (UICamera != null) UICamera.enabled = false;
    }

    public void ShowMouseEffect()
    {
        if (MouseEffect != null) MouseEffect.SetActive(true);
    }

    public void HideMouseEffect()
    {
        if (MouseEffect != null) MouseEffect.SetActive(false);
    }
}
