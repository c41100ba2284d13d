/*
 * Drives the camera that renders 3D avatar content inside a UI. It finds the camera and remembers
 * its culling mask. Hide zeroes the mask and Show restores it, while DelayShow hides and then lets
 * Update show again after a real-time delay. When the camera has a TouchMoveCamera, it adds a
 * touch area and listens for AvatarCameraSetting enable and disable events. It keeps the settings
 * found under target and applies the highest-priority one's data, or the default data when none
 * remain.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIShow3D : ObserverMonoBehaviour {
    // 3d显示区域
    public Transform LeftTop;
    public Transform RightBottom;
    // if move avatar
    public TouchAvatarArea TouchArea;
    // touch move 3d camera
    TouchMoveCamera moveCamera;
    // 摄像机
    public Camera camera3DAvatar;
    public int cullingMask;

    public GameObject target;

    public int layer {
        get
        {
            // Looked up by name on each access. NameToLayer returns -1 if no "UI3d" layer exists.
            return LayerMask.NameToLayer("UI3d");
        }
    }
    void Awake() {
        GetCamera();
        if (!camera3DAvatar) {
            return;
        }
        moveCamera = camera3DAvatar.GetComponent<TouchMoveCamera>();
        // if it has box collider 
        if (GetComponent<BoxCollider>() != null && TouchArea == null) {
            TouchArea = gameObject.GetComponent<TouchAvatarArea>();
            if (TouchArea == null) {
                TouchArea = gameObject.AddComponent<TouchAvatarArea>();
            }
            // mush has touch move camera
            if (moveCamera != null) {
                TouchArea.touchCamera = moveCamera;
            }
        }

        if (moveCamera != null) {
            observer.Add<AvatarCameraSetting>(AvatarCameraSetting.OnEnableAction, OnAvatarCameraSettingEnableActionHandler);
            observer.Add<AvatarCameraSetting>(AvatarCameraSetting.OnDisableAction, OnAvatarCameraSettingDisableActionHandler);
        }
    }

    void OnAvatarCameraSettingEnableActionHandler(AvatarCameraSetting setting) {
        // Only settings under target count, and target must be set. IsChildOf also holds for
        // target itself.
        if (moveCamera != null && setting.transform.IsChildOf(target.transform)) {
            if (!avatarCameraSettings.Contains(setting)) {
                avatarCameraSettings.Add(setting);
            }
            SetCameraData();
        }
    }

    void OnAvatarCameraSettingDisableActionHandler(AvatarCameraSetting setting) {
        if (moveCamera != null && setting.transform.IsChildOf(target.transform)) {
            if (avatarCameraSettings.Contains(setting)) {
                avatarCameraSettings.Remove(setting);
            }
            SetCameraData();
        }
    }

    List<AvatarCameraSetting> avatarCameraSettings = new List<AvatarCameraSetting>();
    void SetCameraData() {
        if (avatarCameraSettings.Count > 0) {
            // Sorts by descending priority, so priorities 1, 5, 3 become 5, 3, 1 and the 5 wins.
            // Ties have no guaranteed order.
            avatarCameraSettings.Sort((x, y) => { 
                if (x.priority < y.priority) {
                    return 1;
                }else if (x.priority > y.priority) {
                    return -1;
                }else {
                    return 0;
                }
            });
            moveCamera.SetCameraData(avatarCameraSettings[0].data);
        }else {
            moveCamera.ResetDefaultCameraData();
        }
    }

    bool bWantShow;
    float fDelayTime = 0.5f;
    float fStartTime;

    public void DelayShow(float delay = 0.3f) {
        // A delay of zero or less does nothing; it neither hides nor shows.
        if (delay <= 0) {
            return;
        }
        bWantShow = true;
        // Real time is used, so a changed timeScale doesn't stretch or freeze the delay.
        fStartTime = Time.realtimeSinceStartup;
        fDelayTime = delay;
        Hide();
    }

    public void Show() {
        GetCamera();
        if (camera3DAvatar != null) {
             camera3DAvatar.cullingMask = cullingMask;
        }
    }

    public void Hide() {
        GetCamera();
        if (camera3DAvatar != null) {
            camera3DAvatar.cullingMask = 0;
        }
    }

    void Update() {
        if (bWantShow && Time.realtimeSinceStartup - fStartTime >= fDelayTime) {
            Show();
            bWantShow = false;
        }
    }

    void GetCamera() {
		if (camera3DAvatar == null) {
            camera3DAvatar = GetComponentInChildren<Camera>();
		}
        // A mask of 0 counts as unset, so the camera's own mask is captured the first time. A
        // nonzero value set in the inspector is kept instead.
        if (cullingMask == 0 && camera3DAvatar != null) {
            cullingMask = camera3DAvatar.cullingMask;
        }
    }
}
