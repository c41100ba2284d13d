/*
 * Provides a base for UI panels: it plays an optional opening clip when enabled and a closing clip
 * before asking UIManager to destroy the panel. Panels tagged with a server UI type also report
 * how long they stayed open. Clips run through a nested PlayAnimBehaviour component that is added
 * to the same GameObject when first needed. BasePanel starts that component's coroutine and passes
 * it a callback (ForwardAnimation or CloseRightNow), which runs once the clip has finished.
 * InCloseAnim blocks repeated Close calls until CloseRightNow or a new PlayForwardAnim clears it.
 * The panel also offers event-dispatch shortcuts and a helper that finds where a widget's centre
 * is on screen.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using sdolib;
using SLua;
using System;

[CustomLuaClass]
/// <summary>
/// all panel base
/// </summary>
public class BasePanel : MonoBehaviour {

	// observer
	private Observer mObserver;
	/// <summary>
	/// forward animation
	/// </summary>
	public AnimationClip forwardClip;
	/// <summary>
	/// animation clip removing  panel
	/// </summary>
	public AnimationClip removeClip;
    /// <summary>
    /// dept panel
    /// </summary>
    public LayerDepthType depthType;
    /// <summary>
    /// panel type static or dynamic
    /// </summary>
    public PanelType panelType;
    /// <summary>
    /// panel name for register panel manager
    /// </summary>
    [HideInInspector]
    public string panelName;
    /// <summary>
    /// forward or remove animation clip ignore time scale, maybe dialog window 
    /// </summary>
    public bool IgnoreTimeScale;
    /// <summary>
    /// if in close animation don't destroy panel
    /// </summary>
    bool InCloseAnim = false;
    /// <summary>
    /// if panel inited
    /// </summary>
    protected bool m_Inited = false;
    /// <summary>
    /// 在场景中显示
    /// </summary>
    protected bool mShowInScene = false;
    /// <summary>
    /// 页面使用的摄像机
    /// </summary>
    public Camera m_kCamera = null;
    /// <summary>
    /// 打开时间
    /// </summary>
    protected float m_OpenTime = 0;
    /// <summary>
    /// 服务端界面类型
    /// </summary>
    public RALSAVO.UIType m_UIServerType = RALSAVO.UIType.UiTypeNull;

    bool m_Started;
	/// <summary>
	/// 获取observer
	/// </summary>
	/// <value>The observer.</value>
	protected Observer observer{
		// The observer is fetched from the ObserverMonoBehaviour on this GameObject on first use,
		// then cached.
		get{
			if(mObserver == null){
				mObserver = ObserverMonoBehaviour.Get(gameObject).observer;
			}
			return mObserver;
		}
	}
	/// <summary>
	/// if in playing animpation
	/// </summary>
	protected bool inAnimation{
        get {
            // Reading this goes through PlayAnim, so even a query adds a PlayAnimBehaviour if the
            // panel has none yet.
            return PlayAnim.inAnimation;
        }
	}
    /// <summary>
    /// Owns the panel's Animation component and plays a clip forward or in reverse. Its inAnimation
    /// flag is true from the start of EPlayAnimComplete until the completion callback has returned.
    /// </summary>
    class PlayAnimBehaviour : MonoBehaviour
    {
        /// <summary>
        /// forward or remove animation clip ignore time scale, maybe dialog window 
        /// </summary>
        public bool IgnoreTimeScale;
        /// <summary>
        /// if in playing animpation
        /// </summary>
        public bool inAnimation;
        /// <summary>
        /// animation for animation clip
        /// </summary>
        Animation anim;
        bool mStarted = false;
        public BasePanel panel;
        void Start()
        {
            // EPlayAnimComplete waits on this flag, so a component added in the same frame doesn't
            // play anything until Unity has run its Start.
            mStarted = true;
        }
        /// <summary>
        /// play forward animation
        /// </summary>
        internal IEnumerator EPlayAnimComplete (AnimationClip clip, bool forward, System.Action completeAction) {
            // This is set before the wait for Start, so inAnimation already reads true while
            // playback is still pending.
            inAnimation = true;
            while (!mStarted)
            {
                yield return null;
            }
            PlayAnimClip(clip, forward);
            // 播放动画完成才能继续
            if (anim != null) {
                // The callback is held back until the Animation stops playing. A closing callback
                // therefore destroys the panel only after the clip has visibly ended.
                while (anim.isPlaying) {
                    yield return null;
                }
            }
            if (completeAction != null) {
                completeAction();
            }
            // This is cleared after the callback, so the callback itself still sees the animation
            // as running.
            inAnimation = false;
        }

        /// <summary>
        /// 播放动画
        /// </summary>
        /// <param name="clip">Clip.</param>
        void PlayAnimClip(AnimationClip clip, bool forward = true)
        {
            // Reuses an existing Animation component and adds one only if the GameObject has none.
            if (anim == null) {
                anim = gameObject.GetComponent<Animation>();
            }
            if (anim == null) {
                anim = gameObject.AddComponent<Animation>();
            }
            // Each clip is registered once under its own name, and later plays reuse that state.
            if (anim[clip.name] == null)
            {
                anim.AddClip(clip, clip.name);
            }
            // Reverse play runs at speed -1 from the clip's end. For example, a 0.5 s clip runs
            // from time 0.5 back to 0, which is how Close can undo the opening clip.
            float dir = forward ? 1 : -1;
            anim[clip.name].speed = dir;
            if (forward)
            {
                anim[clip.name].time = 0;
            }
            else {
                anim[clip.name].time = clip.length;
            }
            if (IgnoreTimeScale)
            {
                StartCoroutine(GameUtils.PlayIgnoreTimeScale(anim, clip.name));
            }
            else {
                anim.Play(clip.name);
            }
        }
    }
    /// <summary>
    /// Adds the behaviour on first use. IgnoreTimeScale is copied on every access, so a change on
    /// the panel applies to the next clip played.
    /// </summary>
    PlayAnimBehaviour PlayAnim {
        get {
            if (mPlayAnim == null) {
                mPlayAnim = gameObject.AddComponent<PlayAnimBehaviour>();
                mPlayAnim.panel = this;
            }
            mPlayAnim.IgnoreTimeScale = IgnoreTimeScale;
            return mPlayAnim;
        }
    }

    /// <summary>
    /// Uses m_kCamera, or the UI camera found by NGUIUtil when m_kCamera is unset. The result is
    /// false when no camera is found or the camera isn't active and enabled.
    /// </summary>
    protected bool ShowInScreen {
        get {
            Camera camera = m_kCamera;
            if (camera == null) {
                camera = NGUIUtil.FindUICamera(gameObject);
            }
            if (camera != null) {
                return camera.isActiveAndEnabled;
            }else {
                return false;
            }
            
        }
    }

    /// <summary>
    /// 网络组件
    /// </summary>
    /// 
    [Obsolete("use BaseProxy.net", false)]
    public NetWorkComp net {
        get {
            RegisterNet();
            return mNet;
        }
    }

    /// <summary>
    /// Reuses the NetWorkComp already on the GameObject and adds one only if none exists. The
    /// result is cached in mNet.
    /// </summary>
    protected void RegisterNet() {
        if (mNet == null) {
            mNet = GetComponent<NetWorkComp>();
        }
        if (mNet == null) {
            mNet = gameObject.AddComponent<NetWorkComp>();
        }
    }

    private NetWorkComp mNet;
    PlayAnimBehaviour mPlayAnim;

    protected virtual void Awake () {
        if (forwardClip != null && mPlayAnim != null)
        {
            mPlayAnim = gameObject.AddComponent<PlayAnimBehaviour>();
            mPlayAnim.panel = this;
        }
    }

    protected virtual void OnEnable()
    {
        // The open time is recorded only for panels with a server UI type. The forward clip then
        // starts, and PlayForwardAnim resets the close guard.
        mShowInScene = true;
        if (m_UIServerType != RALSAVO.UIType.UiTypeNull)
        {
            m_OpenTime = Time.time;
        }
        PlayForwardAnim();
    }

    public virtual void OnDisable()
    {
        // Reports the time open in whole seconds, truncated: opened at 12.3 s and disabled at 17.9
        // s gives 5. An open time of 0 counts as not recorded. Resetting it afterwards stops a
        // second disable from reporting again.
        if (m_UIServerType != RALSAVO.UIType.UiTypeNull && m_OpenTime != 0 && RoleManager.instance != null)
        {
            RoleManager.instance.Req_UIStay(m_UIServerType, (int)(Time.time - m_OpenTime));
            m_OpenTime = 0;
        }
        mShowInScene = false;
    }

    protected virtual void OnDestroy()
    {
    }

    /// <summary>
    /// ForwardAnimation runs only when there is an opening clip; without one it is never called.
    /// </summary>
    protected void PlayForwardAnim () {
        if (forwardClip != null)
        {
            StartCoroutine(PlayAnim.EPlayAnimComplete(forwardClip, true, ForwardAnimation));
        }
        InCloseAnim = false;
    }

	/// <summary>
	/// Hook for subclasses, called after the opening clip finishes.
	/// </summary>
	protected virtual void ForwardAnimation() {
		
	}
	/// <summary>
	/// close or remove panel
	/// </summary>
	public virtual void Close() {
        // Only the first call starts closing; later calls return until CloseRightNow clears the
        // flag. A removeClip plays forward if set; otherwise the opening clip plays in reverse;
        // with neither, the panel closes at once.
        if (InCloseAnim) {
            return;
        }
        InCloseAnim = true;
        if (removeClip != null){
            StartCoroutine(PlayAnim.EPlayAnimComplete(removeClip, true, CloseRightNow));
        }
        else if(forwardClip != null){
            StartCoroutine(PlayAnim.EPlayAnimComplete(forwardClip, false, CloseRightNow));
        }else
        {
            CloseRightNow();
        }
	}
	/// <summary>
	/// destroy or remove panel right now
	/// </summary>
	public virtual void CloseRightNow() {
        // Clears the guard, then asks UIManager to destroy this panel by panelName. If no
        // UIManager instance exists, nothing is destroyed.
        InCloseAnim = false;
        if (UIManager.instance != null)
        {
            UIManager.instance.DestroyPanel(panelName, false, false, true);
        }
	}
	/// <summary>
	/// 是否是静态面板，静态面板是加载到页面外层的。
	/// </summary>
	/// <value><c>true</c> if static panel; otherwise, <c>false</c>.</value>
	public bool StaticPanel{
        get {
            return panelType == PanelType.Static;
        }
	}
    /// <summary>
    /// 派发事件
    /// </summary>
    /// <param name="e"></param>
    protected void DispatchEvent(System.Action e) {
        // These overloads only pass the delegate and its arguments on to the EventManager
        // singleton.
        Singleton<EventManager>.instance.DispatchEvent(e);
    }
    protected void DispatchEvent<T>(System.Action<T> e, T arg) {
        Singleton<EventManager>.instance.DispatchEvent(e, arg);
    }

    protected void DispatchEvent<T1, T2>(System.Action<T1, T2> e, T1 arg1, T2 arg2) {
        Singleton<EventManager>.instance.DispatchEvent(e, arg1, arg2);
    }

    /// <summary>
    /// 获取widget的屏幕坐标
    /// </summary>
    /// <param name="path"></param>
    /// <param name="screenPos"></param>
    /// <param name="size"></param>
    /// <returns></returns>
    public bool GetWidgetScreenPos(string path, ref Vector3 screenPos, ref Vector2 size) {
        // The outputs are zeroed first, so a false return always leaves both at zero. The path is
        // relative to this panel, and a child that is itself inactive counts as not found.
        screenPos = Vector3.zero;
        size = Vector2.zero;
        var root = transform.Find(path);
        if (root == null || !root.gameObject.activeSelf) {
            return false;
        }
        return GetWidgetScreenPos(root, ref screenPos, ref size, m_kCamera);
    }

    /// <summary>
    /// 获取widget的屏幕坐标
    /// </summary>
    /// <param name="path"></param>
    /// <param name="screenPos"></param>
    /// <param name="size"></param>
    /// <returns></returns>
    public static bool GetWidgetScreenPos(Transform transform, ref Vector3 screenPos, ref Vector2 size, Camera camera = null) {
        // Gets the widget's on-screen centre and its size in widget units. The world position is
        // projected by the given camera, or by NGUIUtil's UI camera when none is given. It is then
        // shifted by half the widget's size according to the pivot.
        screenPos = Vector3.zero;
        size = Vector2.zero;
        var root = transform;
        if (root == null) {
            return false;
        }
        var widget = root.GetComponent<UIWidget>();
        if (widget == null) {
            return false;
        }
        screenPos = root.transform.position;
        size.x = widget.width;
        size.y = widget.height;

        var cam_ui = camera;
        if (cam_ui == null) {
            cam_ui = NGUIUtil.FindUICamera_UI(widget.gameObject);
        }
        if (cam_ui == null) {
            return false;
        }

        screenPos = cam_ui.WorldToScreenPoint(screenPos);
        // Left pivots move right by half the width and right pivots move left. Widget width is an
        // int, so a 200-wide left-pivot widget moves by 100 and a 101-wide one by 50.
        if (widget.pivot == UIWidget.Pivot.Left || widget.pivot == UIWidget.Pivot.BottomLeft || widget.pivot == UIWidget.Pivot.TopLeft) {
            screenPos.x += widget.width / 2;
        }else if (widget.pivot == UIWidget.Pivot.Right || widget.pivot == UIWidget.Pivot.BottomRight || widget.pivot == UIWidget.Pivot.TopRight) {
            screenPos.x -= widget.width / 2;
        }
        // Screen y grows upward, so bottom pivots move up by half the height and top pivots move
        // down. Centre rows are left unchanged.
        if (widget.pivot == UIWidget.Pivot.Bottom || widget.pivot == UIWidget.Pivot.BottomLeft || widget.pivot == UIWidget.Pivot.BottomRight) {
            screenPos.y += widget.height / 2;
        }else if (widget.pivot == UIWidget.Pivot.Top || widget.pivot == UIWidget.Pivot.TopLeft || widget.pivot == UIWidget.Pivot.TopRight) {
            screenPos.y -= widget.height / 2;
        }
        return true;
    }
}
