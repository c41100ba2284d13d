/*
 * Turns mouse drags and touch gestures into view changes around a target: horizontal drags change
 * the angle x, and a two-finger pinch changes distance. Update reads input only while moving is
 * on; LateUpdate clamps the values and places the camera every frame. With TargetRotation the
 * target is turned to angle x and the camera sits at a fixed offset from it; otherwise the camera
 * orbits the target. Start records the starting values as defaults, which ResetTransform and
 * ResetDefaultCameraData return to.
 */
using System;
using UnityEngine;

/*
 鼠标移动Camera对象
     */
[RequireComponent(typeof(BoxCollider))]
public class TouchMoveCamera : MonoBehaviour
{
    /// <summary>
    /// Snapshot of angles, distance and limits, used to save and restore a view.
    /// </summary>
    [Serializable]
    public class CameraData
    {
        public float x;
        public float y;
        public float distance;
        public float maxDistance;
        public float minDistance;
        public float yMinLimit;
        public float yMaxLimit;
    }

    //对象
    [SerializeField]
    private Transform mTarget;

    public bool TargetRotation;

    //setter /getter to set/modify the change easier
    public Transform target
    {
        set
        {
            mTarget = value;
            //需要重新更新数据
            if (TargetRotation && mTarget)
            {
                // In this mode x follows the target's yaw, y is the camera's world height and
                // distance is the current straight-line distance, so assigning a target does not
                // make the view jump.
                Vector3 angles = target.eulerAngles;
                x = angles.y;
                y = transform.position.y;
                distance = Vector3.Distance(transform.position, mTarget.position);
            }

        }
        get { return mTarget; }
    }

    /// <summary>
    /// Clamped into minDistance to maxDistance on every LateUpdate.
    /// </summary>
    public float distance = 2.0f;
    //最小，最大相机距离和目标点的距离
    public float minDistance = 1.5f;
    public float maxDistance = 3f;

    //水平和垂直移动速度
    public float xSpeed = 250.0f;
    public float ySpeed = 1.0f;

    /// <summary>
    /// Used as the default distance recorded in Start, in place of the distance field.
    /// </summary>
    public float ZoomDistance = 3.5f;

    //垂直旋转的最大和最小范围
    public float yMinLimit = 0.0f;
    /// <summary>
    /// With both limits at their default of 0, y is clamped to 0 every frame.
    /// </summary>
    public float yMaxLimit = 0f;

    /// <summary>
    /// x is the horizontal angle in degrees, changed by drags; y is the pitch when orbiting and the
    /// height above the target in TargetRotation mode.
    /// </summary>
    public float x;
    public float y;

    //偏移量
    public Vector3 offset = Vector3.zero;

    /// <summary>
    /// Touch positions from the previous pinch frame, compared with the current ones to tell
    /// spreading from pinching.
    /// </summary>
    private Vector2 oldPosition1;
    private Vector2 oldPosition2;

    private bool moving;

    private float defaultX;
    private float defaultY;
    private float defaultDistance;


    private bool _started;

    /// <summary>
    /// When true, LateUpdate eases toward the new pose instead of snapping to it.
    /// </summary>
    private bool inertia;//惯性

    [NonSerialized]
    private CameraData defaultData;

    // Use this for initialization

    void Awake()
    {
    }

    void Start()
    {
        _started = true;
        Vector3 angles = transform.eulerAngles;
        x = angles.y;
        y = angles.x;

        // Reassigning the target runs the setter, which replaces x, y and distance in
        // TargetRotation mode.
        target = mTarget;

        // Make the rigid body not change rotation
        if (GetComponent<Rigidbody>())
            GetComponent<Rigidbody>().freezeRotation = true;

        // Runs one input pass before the defaults are saved.
        Update();

        //保存旋转相机数据
        SaveDefalultCameraData();
    }

    void SaveDefalultCameraData()
    {
        // The limits are kept too, so ResetDefaultCameraData can undo SetCameraData.
        defaultData = new CameraData();

        //保存角度
        defaultX = x;
        defaultY = y;
        defaultDistance = ZoomDistance;

        defaultData.x = defaultX;
        defaultData.y = defaultY;
        defaultData.distance = defaultDistance;
        defaultData.minDistance = minDistance;
        defaultData.maxDistance = maxDistance;
        defaultData.yMinLimit = yMinLimit;
        defaultData.yMaxLimit = yMaxLimit;
    }

    /// <summary>
    /// Only the defaults and limits change here, and ResetTransform then moves the view to them.
    /// defaultData is not replaced, so ResetDefaultCameraData still returns to the values from
    /// Start.
    /// </summary>
    public void SetCameraData(CameraData data)
    {
        //保存角度
        defaultX = data.x;
        defaultY = data.y;
        defaultDistance = data.distance;
        minDistance = data.minDistance;
        maxDistance = data.maxDistance;

        yMinLimit = data.yMinLimit;
        yMaxLimit = data.yMaxLimit;

        ResetTransform();
    }

    public void ResetDefaultCameraData()
    {
        if (defaultData != null)
        {
            SetCameraData(defaultData);
        }
    }

    void Update()
    {
        if (!moving)
        {

            return;
        }

        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.Android)
        {
            // Touch input never eases.
            inertia = false;

            if (UnityEngine.Input.touchCount == 1)
            {
                if (UnityEngine.Input.GetTouch(0).phase == TouchPhase.Moved)
                {
                    if (TargetRotation)
                    {
                        // The sign is flipped in TargetRotation mode, where x turns the target
                        // rather than the camera. Example: xSpeed 250 and an axis value of 0.1 at
                        // 60 fps change x by about 0.42 degrees.
                        x -= Input.GetAxis("Mouse X") * xSpeed * Time.deltaTime;
                    }
                    else
                        x += Input.GetAxis("Mouse X") * xSpeed * Time.deltaTime;
                }
            }

            if (UnityEngine.Input.touchCount > 1)
            {
                if (UnityEngine.Input.GetTouch(0).phase == TouchPhase.Moved || UnityEngine.Input.GetTouch(1).phase == TouchPhase.Moved)
                {
                    // 判断触摸方式二：移动距离  
                    Vector2 nP1 = UnityEngine.Input.GetTouch(0).position;

                    Vector2 nP2 = UnityEngine.Input.GetTouch(1).position;

                    float speed = 1f;

                    if (isEnlarge(oldPosition1, oldPosition2, nP1, nP2))
                    {
                        // Distance changes by 10 × deltaTime per frame, whatever the finger speed:
                        // about 0.17 per frame at 60 fps.
                        distance -= Time.deltaTime * 10 * speed;
                    }
                    else
                    {
                        distance += Time.deltaTime * 10 * speed;
                    }

                    // 备份好上一次触摸点的位置，用于对比  
                    oldPosition1 = nP1;
                    oldPosition2 = nP2;
                }
            }
        }
        else
        {
            //鼠标控制：点击


            if (Input.GetMouseButton(0) || Input.GetMouseButtonUp(0))//仅仅可以使用一个按钮
            {
                // Releasing the button turns on easing, so the last drag settles smoothly; while
                // the button is held the view snaps.
                if (Input.GetMouseButtonUp(0))
                {
                    //启动惯性
                    inertia = true;
                }
                else
                {
                    inertia = false;
                }
                if (TargetRotation)
                {
                    x -= Input.GetAxis("Mouse X") * xSpeed * Time.deltaTime;
                }
                else
                    x += Input.GetAxis("Mouse X") * xSpeed * Time.deltaTime;
            }
        }
    }

    bool isEnlarge(Vector2 oP1, Vector2 oP2, Vector2 nP1, Vector2 nP2)
    {
        //函数传入上一次触摸两点的位置与本次触摸两点的位置计算出用户的手势  
        float leng1 = Mathf.Sqrt((oP1.x - oP2.x) * (oP1.x - oP2.x) + (oP1.y - oP2.y) * (oP1.y - oP2.y));
        // Compares the finger spread before and after. On the first pinch both old positions are
        // zero, so leng1 is 0 and the gesture counts as spreading.
        float leng2 = Mathf.Sqrt((nP1.x - nP2.x) * (nP1.x - nP2.x) + (nP1.y - nP2.y) * (nP1.y - nP2.y));
        if (leng1 < leng2)
        {
            //放大手势  
            return true;
        }
        return false;

    }

    public void Moving(bool move)
    {
        // Turning movement on re-enables the component and easing; turning it off only stops input
        // reading, and LateUpdate keeps placing the camera.
        moving = move;
        if (moving)
        {
            enabled = true;
            //恢复惯性
            inertia = true;
        }
    }

    /// <summary>
    /// 重置视角,带动画效果
    /// </summary>
    public void ResetTransform(bool smooth = true)
    {
        //保障Started 执行
        if (!_started)
        {
            // Makes sure the defaults exist before they are applied.
            Start();
        }

        x = defaultX;
        y = defaultY;
        distance = defaultDistance;

        //立即生效
        if (!smooth)
        {
            // Snaps to the pose at once, so the LateUpdate call below finds it already in place.
            Quaternion rotation = Quaternion.Euler(0, x, 0);
            Vector3 position;

            if (TargetRotation)
            {
                position = new Vector3(0, y, distance) + target.position + offset;

                target.rotation = rotation;



                transform.position = position;



            }
            else
            {
                position = rotation * new Vector3(0.0f, 0.0f, -distance) + target.position + offset;

                transform.rotation = rotation;
                transform.position = position;

            }
        }

        // Runs the clamp and placement now instead of waiting for the next frame.
        LateUpdate();
    }

    //LateUpdate()是一种回调函数，该函数在所有Update()执行完后执行
    void LateUpdate()
    {
        // Example: with limits 1.5 and 3, a pinch out to 3.4 gives 3.
        distance = Mathf.Clamp(distance, minDistance, maxDistance);

        if (TargetRotation)
        {
            // In TargetRotation mode y is a height, so it gets a plain clamp; otherwise it is
            // treated as an angle.
            y = Mathf.Clamp(y, yMinLimit, yMaxLimit);
        }
        else
        {
            y = ClampAngle(y, yMinLimit, yMaxLimit);
        }

        //如果定义的目标
        if (target)
        {
            Quaternion rotation = Quaternion.Euler(0, x, 0);
            Vector3 position;

            if (TargetRotation)
            {
                position = new Vector3(0, y, distance) + target.position + offset;

                if (inertia)
                {
                    // Easing at 2 × deltaTime covers about 3% of the gap per frame at 60 fps.
                    target.rotation = Quaternion.Lerp(target.rotation, rotation, Time.deltaTime * 2);

                    transform.position = Vector3.Lerp(transform.position, position, Time.deltaTime * 2);
                }
                else
                {
                    target.rotation = rotation;

                    transform.position = position;


                }

            }
            else
            {
                position = rotation * new Vector3(0.0f, 0.0f, -distance) + target.position + offset;

                transform.rotation = rotation;

                // Orbit mode sets the rotation at once but always eases the position at 5 ×
                // deltaTime.
                transform.position = Vector3.Lerp(transform.position, position, Time.deltaTime * 5);
            }
        }
        else
        {
            Quaternion rotation = Quaternion.Euler(0, x, 0);
            // Without a target the camera orbits the world origin, with y as its height.
            var position = rotation * new Vector3(0.0f, y, -distance) + offset;

            transform.rotation = rotation;
            transform.position = position;
        }
    }

    static float ClampAngle(float angle, float min, float max)
    {
        // Wraps by at most one turn and then clamps: -370 becomes -10, and with the default limits
        // of 0 and 0 it ends as 0.
        if (angle < -360)
            angle += 360;
        if (angle > 360)
            angle -= 360;
        return Mathf.Clamp(angle, min, max);
    }
}
