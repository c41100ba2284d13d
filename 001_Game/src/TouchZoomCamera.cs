/*
 * Switches the CameraManager between LookTarget and Follow from touch and mouse input. Two fingers
 * spreading select LookTarget, and pinching selects Follow. With DoubleClick set, two mouse
 * releases within 0.35 s toggle between the two states, except when the pointer is over UI.
 */
using UnityEngine;

/*
 支持双击，手势控制 Camera，接收Touch
     */
public class TouchZoomCamera : MonoBehaviour
{
    //上一次时间
    float lastClickTime = 0;
    private Vector2 oldPosition1;
    private Vector2 oldPosition2;


    public bool DoubleClick;
    /// <summary>
    /// 双击视野
    /// </summary>
    void OnDoubleClick()
    {
        // Any state other than LookTarget goes to LookTarget; LookTarget goes to Follow.
        if (CameraManager.instance.mState != CameraManager.CameraState.LookTarget)
        {
            CameraManager.instance.SetCameraState(CameraManager.CameraState.LookTarget, true, null, null);
        }
        else
        {
            CameraManager.instance.SetCameraState(CameraManager.CameraState.Follow, true, null, null);
        }
    }

    void Update()
    {
        if (UnityEngine.Input.touchCount > 1)
        {
            if (UnityEngine.Input.GetTouch(0).phase == TouchPhase.Moved || UnityEngine.Input.GetTouch(1).phase == TouchPhase.Moved)
            {
                // 判断触摸方式二：移动距离  
                Vector2 nP1 = UnityEngine.Input.GetTouch(0).position;

                Vector2 nP2 = UnityEngine.Input.GetTouch(1).position;

                // The state is set on every frame a finger moves, not once per gesture; on the
                // first frame the stored positions are zero, so it counts as spreading.
                if (isEnlarge(oldPosition1, oldPosition2, nP1, nP2))
                {
                    CameraManager.instance.SetCameraState(CameraManager.CameraState.LookTarget, true, null, null);
                }
                else
                {
                    CameraManager.instance.SetCameraState(CameraManager.CameraState.Follow, true, null, null);
                }

                oldPosition1 = nP1;
                oldPosition2 = nP2;
            }
        }
        else
        {
            if (DoubleClick)
            {
                if (UICamera.isOverUI) return;

                if (UICamera.Raycast(Input.mousePosition)) return;

                // Releases are timed with realtimeSinceStartup, so a changed timeScale does not
                // affect double-click detection.
                if (Input.GetMouseButtonUp(0))
                {
                    if (Time.realtimeSinceStartup - lastClickTime <= 0.35f)
                    {
                        OnDoubleClick();
                    }
                    // Updated on every release, so three releases 0.2 s apart toggle the state
                    // twice.
                    lastClickTime = Time.realtimeSinceStartup;
                }
            }
        }
    }


    bool isEnlarge(Vector2 oP1, Vector2 oP2, Vector2 nP1, Vector2 nP2)
    {
        //函数传入上一次触摸两点的位置与本次触摸两点的位置计算出用户的手势  
        float leng1 = Mathf.Sqrt((oP1.x - oP2.x) * (oP1.x - oP2.x) + (oP1.y - oP2.y) * (oP1.y - oP2.y));
        // A larger distance between the fingers than on the last frame means spreading.
        float leng2 = Mathf.Sqrt((nP1.x - nP2.x) * (nP1.x - nP2.x) + (nP1.y - nP2.y) * (nP1.y - nP2.y));
        if (leng1 < leng2)
        {
            //放大手势  
            return true;
        }
        return false;

    }
}
