using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Camera data an avatar part brings to the 3D preview (UIShow3D): while enabled it is announced
/// through OnEnableAction, and the setting of the highest priority is used.
/// </summary>
public class AvatarCameraSetting : MonoBehaviour
{
    public static List<Action<AvatarCameraSetting>> OnEnableAction = new List<Action<AvatarCameraSetting>>();
    public static List<Action<AvatarCameraSetting>> OnDisableAction = new List<Action<AvatarCameraSetting>>();

    public int priority;
    public TouchMoveCamera.CameraData data = new TouchMoveCamera.CameraData();

    void OnEnable()
    {
        OnEnableAction.Execute(this);
    }

    void OnDisable()
    {
        OnDisableAction.Execute(this);
    }
}
