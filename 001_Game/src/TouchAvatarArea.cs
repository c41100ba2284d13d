/*
 * Forwards NGUI press, hover and double-click events on this area to a TouchMoveCamera. Pressing
 * or hovering lets the camera take input, a double-click resets its view, and disabling the area
 * resets and disables the camera.
 */
using UnityEngine;

/// <summary>
/// 3D对象相机开关
/// </summary>
public class TouchAvatarArea : MonoBehaviour
{
    public TouchMoveCamera touchCamera;
    void Awake()
    {


    }

    void Start()
    {
        // Movement starts off until a press or hover arrives.
        EnableCamera(false);
    }


    void OnEnable()
    {
        if (touchCamera != null)
        {
            touchCamera.enabled = true;
        }
    }

    void OnDisable()
    {

        if (touchCamera != null)
        {
            touchCamera.ResetTransform();
            touchCamera.enabled = false;
        }
    }
    //开启相机移动
    void OnPress(bool isPressed)
    {
        EnableCamera(isPressed);
    }
    //双击复位相机化作
    void OnDoubleClick()
    {
        if (touchCamera != null)
        {
            touchCamera.ResetTransform();
        }
    }
    void EnableCamera(bool enable)
    {
        if (touchCamera != null)
        {
            touchCamera.Moving(enable);
        }
    }
    //监听鼠标进入
    void OnHover(bool isOver)
    {
        EnableCamera(isOver);
    }
    void Update()
    {

    }
}
