/*
 * An orbit camera around cameraPivot. Each LateUpdate reads input, using a right-button mouse drag
 * and the scroll wheel, or one-finger rotate and two-finger pinch on phones. It then lets
 * subclasses adjust the angles through CalculateInput, and smooths yaw (mouseX) and pitch (mouseY)
 * while clamping pitch and distance. Next it places the camera on a sphere around the pivot,
 * pulling it in when linecasts from the pivot hit geometry. Finally it points the camera at the
 * pivot. The near-plane half-sizes are static and computed in Start from the main camera.
 */
using System;
using UnityEngine;

public class FreeCameraController : BaseCameraController
{
	public Transform cameraPivot;
	/// <summary>
	/// Orbit centre, rebuilt every frame from cameraPivot with the fixedAxis component replaced.
	/// </summary>
	private Vector3 pivot = Vector3.zero;
	public Axis fixedAxis = Axis.None;
	/// <summary>
	/// This is an absolute coordinate, not an offset: with fixedAxis Y and 1 here, the centre's y
	/// is 1 whatever the target's height.
	/// </summary>
	public float pivotOffset = 1f;
	public float distance = 5f;
	[Range(0, 5)]
    public float distanceMin = 2f;
	[Range(0, 30)]
	public float distanceMax = 15f;
	public float mouseSpeed = 300f;
	public float mouseScroll = 150f;
	public float mouseSmoothingFactor = 0.08f;
	public float camDistanceSpeed = 0.7f;
	public float camBottomDistance = 1f;
	public float firstPersonThreshold = 0.8f;
	public float MouseSpeed
	{
		get
		{
			return mouseSpeed;
		}
	}

	private bool mIsRotating;
	public bool IsRotating
	{
		get
		{
			return mIsRotating;
		}
	}

	private Vector3 desiredPosition = Vector3.zero;
	private float distanceVel;
	private float desiredDistance;
	private float lastDistance;
	protected float mouseX;
	private float mouseXSmooth;
	private float mouseXVel;
	protected float mouseY;
	private float mouseYSmooth;
	private float mouseYVel;
	/// <summary>
	/// Init copies distance into this field, and Start and Reset clamp it into [distanceMin,
	/// distanceMax], so with the defaults 20 would become 15.
	/// </summary>
	private float initDistance = 2f;

	private bool constraint;

	public float limitYMin = -89.5f;
	public float limitYMax = 89.5f;
	/// <summary>
	/// These are static, so all instances share them and the last Start to run sets them.
	/// </summary>
	private static float halfFieldOfView;
	private static float planeAspect;
	private static float halfPlaneHeight;
	private static float halfPlaneWidth;

	private Vector2 oldPosition1 = Vector2.zero;
	private Vector2 oldPosition2 = Vector2.zero;

	public struct ClipPlaneVertexes
	{
		public Vector3 UpperLeft;
		public Vector3 UpperRight;
		public Vector3 LowerLeft;
		public Vector3 LowerRight;
	}

	
	protected void Start()
	{
		distance = Mathf.Clamp(initDistance,distanceMin, distanceMax);
		desiredDistance = distance;
		Camera cam = GetCamera();
		if(cam!=null)
		{
			// Example: with a field of view of 60 and a near plane of 0.3, halfPlaneHeight is 0.3
			// × tan 30° ≈ 0.173, and at a 16:9 aspect halfPlaneWidth ≈ 0.308.
			halfFieldOfView = (cam.fieldOfView / 2.0f) * Mathf.Deg2Rad;
			planeAspect = cam.aspect;
			halfPlaneHeight = cam.nearClipPlane * Mathf.Tan(halfFieldOfView);
			halfPlaneWidth = halfPlaneHeight * planeAspect;
		}
		// The starting view is a yaw of 180 and a pitch of 2 degrees.
		Reset();
	}
	public override void Init()
	{
		base.Init();
		// Captures the current distance as the value that Start and Reset return to.
		initDistance = distance;
	}

	public override void Reset()
	{
		base.Reset();
		distance = Mathf.Clamp(initDistance,distanceMin,distanceMax);
		desiredDistance = distance;
		mouseX = 180;
		mouseY = 2;
	}

	protected override void OnEnable()
	{
		base.OnEnable();
		var cam = GetCamera();
		if (cam != null)
		{
			// Replaces the base class's -180 yaw, because this mode aims the camera with LookAt on
			// its own transform.
			cam.transform.localRotation = Quaternion.identity;
		}
	}

	private void LateUpdate()
	{
		if (cameraPivot == null)
		{
			// This message is logged every frame until a pivot is set, for example through
			// SetTarget.
			sdolib.DebugerLog.Log("Error: No cameraPivot found! Please read the manual for further instructions.");
			return;
		}

		ResetPivot();
		// TouchZoom sets this flag again when it runs, so GetDesiredPosition skips distance
		// smoothing only on frames with an active pinch.
		bTouchZoom = false;

		// The order matters: raw input first, then the subclass adjustment, then smoothing and
		// clamping, and finally the position.
		GetInput();
		CalculateInput();
		SmoothInput();

		GetDesiredPosition();
		PositionUpdate();
	}

	private void ResetPivot()
	{
		// get fixed axis only
		pivot = cameraPivot.position;

		if (fixedAxis == Axis.X)
			pivot.x = pivotOffset;

		else if (fixedAxis == Axis.Y)
			pivot.y = pivotOffset;

		else if (fixedAxis == Axis.Z)
			pivot.z = pivotOffset;
	}

	bool bTouchZoom;
	private void GetInput()
	{
		// Cleared each frame, so subclasses see whether a drag is rotating the camera this frame.
		mIsRotating = false;
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
		{
			if (Input.touchCount < 1)
				return;
			if (Input.touchCount == 1)
			{
				UICamera.MouseOrTouch m1 = UICamera.GetTouch(0);
				if (m1 != null)
				{
					// A touch over the UI, or one dragging a UI object, belongs to the UI and is
					// ignored.
					if (m1.isOverUI || (m1.dragStarted && m1.dragged != UICamera.fallThrough))
					{
						return;
					}
				}
				TouchRotate(Input.GetTouch(0));
			}
			else if (Input.touchCount == 2)
			{
				UICamera.MouseOrTouch tm1 = UICamera.GetTouch(0);
				UICamera.MouseOrTouch tm2 = UICamera.GetTouch(1);
				bool b1 = (tm1 != null) &&(tm1.isOverUI || (tm1.dragStarted && tm1.dragged != UICamera.fallThrough));
				bool b2 = (tm2 != null) &&(tm2.isOverUI || (tm2.dragStarted && tm2.dragged != UICamera.fallThrough));
				// If both touches belong to the UI, neither is used. If one does, the other
				// rotates the camera. If neither does, the two touches pinch-zoom.
				if(b1 && b2){
					return;
				}else if(b1){
					TouchRotate(Input.GetTouch(1));
				}else if(b2){
					TouchRotate(Input.GetTouch(0));
				}else{
					TouchZoom(Input.GetTouch(0), Input.GetTouch(1));
				}
			}else{
				// Three or more touches are ignored.
				return;
			}
		}
		else
		{
			if (Input.GetMouseButton(1))
			{
				// Example: a Mouse X of 0.1 at speed 300 and dt 0.016 adds 0.48 degrees of yaw.
				mouseX += Input.GetAxis("Mouse X") * MouseSpeed * Time.smoothDeltaTime;
				mouseY -= Input.GetAxis("Mouse Y") * MouseSpeed * Time.smoothDeltaTime;
				mIsRotating = true;
			}
			// Scrolling forward lowers the distance, zooming in, and it works without holding a
			// button.
			desiredDistance -= Input.GetAxis("Mouse ScrollWheel") * mouseScroll * Time.smoothDeltaTime;
		}
	}

	protected virtual void CalculateInput()
	{
	}

	private void SmoothInput()
	{
		// Yaw is not clamped, and SmoothDampAngle takes the shorter way around, so 350 to 10 moves
		// 20 degrees.
		mouseXSmooth = Mathf.SmoothDampAngle(mouseXSmooth, mouseX, ref mouseXVel, mouseSmoothingFactor);

		// The target pitch is clamped before smoothing, and the smoothed value is clamped again,
		// so both stay inside the limits.
		mouseY = ClampAngle(mouseY, limitYMin, limitYMax);
		mouseYSmooth = Mathf.SmoothDampAngle(mouseYSmooth, mouseY, ref mouseYVel, mouseSmoothingFactor);
		mouseYSmooth = ClampAngle(mouseYSmooth, limitYMin, limitYMax);

		// Clamping every frame stops scroll or pinch steps from piling up beyond the limits.
		desiredDistance = Mathf.Clamp(desiredDistance, distanceMin, distanceMax);
	}

	public override void SetTarget(Transform t)
	{
		base.SetTarget(t);
		cameraPivot = t;
	}

	private void TouchRotate(Touch touch)
	{
		if(touch.phase == TouchPhase.Moved)
		{
			// The swipe is divided by the screen size, so the same fraction of the screen gives
			// the same turn on any resolution.
			mouseX += (touch.deltaPosition.x/Screen.width)*1136.0f*MouseSpeed*0.15f *Time.smoothDeltaTime;
			mouseY -= (touch.deltaPosition.y/Screen.height)*640.0f*MouseSpeed*0.15f*Time.smoothDeltaTime;
			mIsRotating = true;
		}
        // A finger held still also counts as rotating, which stops BoatCameraController from
        // snapping the yaw back to the pivot's heading.
        if (touch.phase == TouchPhase.Stationary)
        {
            mIsRotating = true;
        }
	}

	private void TouchZoom(Touch touch0, Touch touch1)
	{
		if (touch0.phase == TouchPhase.Moved || touch1.phase == TouchPhase.Moved)
		{
			Vector3 tempP0 = touch0.position;
			Vector3 tempP1 = touch1.position;
			//两触点在两次触摸前一次触摸后的距离大于上次
			if (isEnlarge(oldPosition1, oldPosition2, tempP0, tempP1))
			{
				// The step is mouseScroll × dt × 0.04, so 150 × 0.016 × 0.04 = 0.096 per moved
				// frame.
				desiredDistance-= mouseScroll * Time.smoothDeltaTime * 0.04f;
			}
			else
			{
				desiredDistance+= mouseScroll * Time.smoothDeltaTime * 0.04f;
			}
			// Stored for the next frame's comparison. On the first moved frame of a pinch, the
			// comparison uses the previous pinch's last points, or zero if there was none.
			oldPosition1 = tempP0;
			oldPosition2 = tempP1;
			bTouchZoom = true;
		}
	}

	private void GetDesiredPosition()
	{
		// Steps: ideal position, shortening for collisions, removing the near plane, smoothing,
		// flooring at distanceMin, then the final position.
		distance = desiredDistance;
		desiredPosition = GetCameraPosition(mouseYSmooth, mouseXSmooth, distance);

		constraint = false;
		float checkDistance = CheckCameraClipPlane(pivot, desiredPosition);
		// -1 means nothing blocked the view; any other value replaces the distance and marks it
		// constrained.
		if (checkDistance != -1)
		{
			distance = checkDistance;
			desiredPosition = GetCameraPosition(mouseYSmooth, mouseXSmooth, distance);
			constraint = true;
		}

		distance -= GetCamera().nearClipPlane;
		// When a collision pulls the camera in, the shorter distance is taken at once; otherwise
		// the camera eases toward the new distance. An active pinch skips the easing in both
		// cases.
		if(lastDistance < distance || !constraint)
		{
			if(!bTouchZoom)
			{
				distance = Mathf.SmoothDamp(lastDistance, distance, ref distanceVel, camDistanceSpeed);	
			}
		}
		// The floor applies even when a collision asked for less.
		if(distance < distanceMin)
			distance = distanceMin;
		// Used as the starting point for the next frame's SmoothDamp.
		lastDistance = distance;

		desiredPosition = GetCameraPosition(mouseYSmooth, mouseXSmooth, distance);
	}

	private void PositionUpdate()
	{
		transform.position = desiredPosition;
		// LookAt is skipped when the camera sits almost on the pivot.
		if(distance >0.05)
			transform.LookAt(pivot);
	}

	private Vector3 GetCameraPosition(float xAxis, float yAxis, float distance)
	{
		// Example: a pitch of 0, a yaw of 180 and a distance of 5 give pivot + (0, 0, 5).
		Vector3 tempFinalDir = new Vector3(0, 0, -distance);
		Quaternion finalRot = Quaternion.Euler(xAxis, yAxis, 0);
		//计算出当前镜头的位置
		return pivot + finalRot * tempFinalDir;
	}
	
	float CheckCameraClipPlane(Vector3 from, Vector3 to)
	{
		// Casts five rays: from the pivot to the camera, then from pivot points offset like each
		// near-plane corner to that corner. Hits on the Entity layer or on objects tagged Workable
		// are ignored. Returns -1 when nothing else is hit.
		float tempDistance = -1;
		RaycastHit hit;

		ClipPlaneVertexes clipPlaneAtNear = GetClipPlaneAt(to);
		int EntityLayer = LayerMask.NameToLayer("Entity");
		if (Physics.Linecast(from, to, out hit)&& hit.collider.gameObject.layer!=EntityLayer && hit.collider.gameObject.tag != "Workable")
		{
			tempDistance = hit.distance - GetCamera().nearClipPlane;
		}

		if(Physics.Linecast(from - transform.right * halfPlaneWidth + transform.up * halfPlaneHeight,
			clipPlaneAtNear.UpperLeft, out hit)&& hit.collider.gameObject.layer!=EntityLayer&& hit.collider.gameObject.tag != "Workable")
		{
			if(hit.distance < tempDistance || tempDistance == -1)
			{
				// The corner offset is undone at the hit point, giving a distance for the camera's
				// centre rather than its corner.
				tempDistance = Vector3.Distance(hit.point + transform.right * halfPlaneWidth - transform.up * halfPlaneHeight,from);
			}
		}
		if(Physics.Linecast(from + transform.right * halfPlaneWidth + transform.up * halfPlaneHeight,
			clipPlaneAtNear.UpperRight, out hit)&& hit.collider.gameObject.layer!=EntityLayer&& hit.collider.gameObject.tag != "Workable")
		{
			if(hit.distance < tempDistance || tempDistance == -1)
			{
				tempDistance = Vector3.Distance(hit.point - transform.right * halfPlaneWidth - transform.up * halfPlaneHeight,from);
			}
		}
		if(Physics.Linecast(from - transform.right * halfPlaneWidth - transform.up * halfPlaneHeight,
			clipPlaneAtNear.LowerLeft, out hit)&& hit.collider.gameObject.layer!=EntityLayer&& hit.collider.gameObject.tag != "Workable")
		{
			if(hit.distance < tempDistance || tempDistance == -1)
			{
				tempDistance = Vector3.Distance(hit.point + transform.right * halfPlaneWidth + transform.up * halfPlaneHeight,from);
			}
		}
		if(Physics.Linecast(from + transform.right * halfPlaneWidth - transform.up * halfPlaneHeight,
			clipPlaneAtNear.LowerRight, out hit)&& hit.collider.gameObject.layer!=EntityLayer&& hit.collider.gameObject.tag != "Workable")
		{
			if(hit.distance < tempDistance || tempDistance == -1)
			{
				tempDistance = Vector3.Distance(hit.point - transform.right * halfPlaneWidth + transform.up * halfPlaneHeight, from);
			}
		}
		return tempDistance;
	}

	private float ClampAngle(float angle, float min, float max)
	{
		// Wraps the angle into ±360 before clamping, so 400 becomes 40 and is then limited by min
		// and max.
		while (angle < -360 || angle > 360)
		{
			if (angle < -360)
				angle += 360;
		
			if (angle > 360)
				angle -= 360;
		}
		return Mathf.Clamp(angle, min, max);
	}

	public ClipPlaneVertexes GetClipPlaneAt(Vector3 pos)
	{
		ClipPlaneVertexes verts = new ClipPlaneVertexes();
		var cam = GetCamera();
		if (cam == null)
		{
			// Without a camera, all four corners are zero vectors.
			return verts;
		}
		Transform camTransform = cam.transform;
		float z = cam.nearClipPlane;
		
		verts.UpperLeft = pos - (camTransform.right * halfPlaneWidth);
		verts.UpperLeft += camTransform.up * halfPlaneHeight;
		verts.UpperLeft += camTransform.forward * z ;
		
		verts.UpperRight = pos + (camTransform.right * halfPlaneWidth);
		verts.UpperRight += camTransform.up * halfPlaneHeight;
		verts.UpperRight += camTransform.forward * z ;
		
		verts.LowerLeft = pos - (camTransform.right * halfPlaneWidth);
		verts.LowerLeft -= camTransform.up * halfPlaneHeight;
		verts.LowerLeft += camTransform.forward * z ;
		
		verts.LowerRight = pos + (camTransform.right * halfPlaneWidth);
		verts.LowerRight -= camTransform.up * halfPlaneHeight;
		verts.LowerRight += camTransform.forward * z ;

		return verts;
	}

	/// <summary>
	/// Compares the old and new distances between the two touches, so 100 growing to 120 returns
	/// true. Equal distances return false, which TouchZoom treats as zooming out.
	/// </summary>
	public static bool isEnlarge(Vector2 oP1, Vector2 oP2, Vector2 nP1, Vector2 nP2)
	{
		float oD = Mathf.Sqrt((oP1.x - oP2.x) * (oP1.x - oP2.x) + (oP1.y - oP2.y) * (oP1.y - oP2.y));
		float nD = Mathf.Sqrt((nP1.x - nP2.x) * (nP1.x - nP2.x) + (nP1.y - nP2.y) * (nP1.y - nP2.y));

		if (oD < nD)
			return true;
		return false;
	}
}
