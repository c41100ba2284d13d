/*
 * Drives the local player's movement in a room scene from a joystick and syncs it over the
 * network, replays other roles' positions, and opens a player-info view when a character is
 * tapped. Update reads the joystick each frame and calls MyRoleMove or MyRoleStop. Movement starts
 * a once-per-second SendPositionToServer timer, and MyRoleMove ends it after one last send.
 * Position notifications handled by GASDoActionNoti are decoded and passed to MoveRole. Every move
 * path first asks UseItemProxy.CanMove. A nested component keeps effects linking lover pairs in
 * step with players appearing, leaving and room info updates.
 */
using UnityEngine;
using sdolib;
using System.Collections.Generic;

public class Room3DProxy : BaseProxy<IRoom3DProxy>
{
    /// <summary>
    /// True while the repeating SendPositionToServer timer runs, so MyRoleMove starts it only once
    /// per movement run.
    /// </summary>
    private bool SendPosToServer = false;

    private float moveSpeed;

    private UseItemProxy useItemProxy;

    /// <summary>
    /// Assigned to MoveAI.MoveBorder of the local player, or of the watch object, on every
    /// GetMyMoveAI call. Unity's Rect takes x, y, width, height in that order.
    /// </summary>
    private static Rect MoveRect = new Rect(-4.2f, 3.5f, -3.3f, 2.3f);

    /// <summary>
    /// When false, moving never starts the position timer and stopping sends nothing.
    /// </summary>
    public bool SynchroPosition = true;

    private Vector3 MousePosition = Vector3.zero;

    /// <summary>
    /// Seconds; a press released sooner than this can count as a click on a role.
    /// </summary>
    public float clickTime = 0.3f;

    /// <summary>
    /// Screen pixels the pointer may drift between press and release for the tap to still count as
    /// a click.
    /// </summary>
    public float clickError = 5;

    /// <summary>
    /// Vector3.zero means stop.
    /// </summary>
    private Vector3 lastDir = Vector3.zero;

    #region method

    protected override void Awake()
    {
        base.Awake();
        RegistNet();

        this.observer.Add<RoleKey>(SingletonMonoBehaviour<StageManager>.instance.OnPlayerCreatedAction, OnPlayerCreatedHandler);

        // useItemProxy is read by the CanMove check at the start of every move path.
        useItemProxy = this.gameObject.AddComponent<UseItemProxy>();
        this.gameObject.AddComponent<LoverTokenEffectProxy>();
    }

    void OnPlayerCreatedHandler(RoleKey roleKey)
    {
        GetMoveAI(roleKey.roleId);
    }

    /// <summary>
    /// Falls back to StageManager.myWatch when there is no local Player. The returned MoveAI gets
    /// MoveRect as its border on each call.
    /// </summary>
    private MoveAI GetMyMoveAI()
    {
        GameObject obj = null;
        Player player = SingletonMonoBehaviour<StageManager>.instance.MyPlayer;
        if (player != null)
        {
            obj = player.gameObject;
        }
        else
        {
            obj = SingletonMonoBehaviour<StageManager>.instance.myWatch;
        }

        MoveAI ai = CharacterControl.Get<MoveAI>(obj);
        ai.MoveBorder = MoveRect;
        return ai;
    }

    /// <summary>
    /// Update calls this every frame while the joystick is off centre. Only the first successful
    /// Move of a run starts the timer. For example, from rest the first frame starts
    /// InvokeRepeating with delay 0 and period 1 s, and later frames see SendPosToServer true and
    /// skip it. It also forces the camera into Follow.
    /// </summary>
    public void MyRoleMove(Vector3 dir, float speed)
    {
        if (!useItemProxy.CanMove(RoleManager.instance.RoleId))
        {
            return;
        }

        MoveAI ai = GetMyMoveAI();
        ai.speed = speed;
        moveSpeed = speed;
        if (ai.Move(dir) && !SendPosToServer && SynchroPosition)
        {
            InvokeRepeating("SendPositionToServer", 0, 1.0F);
            SendPosToServer = true;
        }

        if (CameraManager.instance.mState != CameraManager.CameraState.Follow)
        {
            CameraManager.instance.SetCameraState(CameraManager.CameraState.Follow);
        }
    }

    /// <summary>
    /// Only the local Player is idled, not the watch object used by GetMyMoveAI. A final send comes
    /// before the timer is cancelled, so the server receives the resting position.
    /// </summary>
    public void MyRoleStop()
    {
        if (!useItemProxy.CanMove(RoleManager.instance.RoleId))
        {
            return;
        }

        Player player = SingletonMonoBehaviour<StageManager>.instance.MyPlayer;
        CharacterControl ai = null;
        if (player != null)
        {
            ai = player.GetComponent<CharacterControl>();
            if (ai != null)
            {
                ai.Idle();
            }
        }

        if (SynchroPosition)
        {
            SendPositionToServer();
            CancelInvoke("SendPositionToServer");
            SendPosToServer = false;
        }
    }

    /// <summary>
    /// Position and speed are sent as fixed-point ints scaled by 1000 and truncated toward zero.
    /// For example, x = 1.2345 becomes 1234 and speed 1 becomes 1000; GASDoActionNoti divides by
    /// 1000 on receipt. Response errors are not shown.
    /// </summary>
    void SendPositionToServer()
    {
        Player player = SingletonMonoBehaviour<StageManager>.instance.MyPlayer;
        if (player != null)
        {
            Vector3 targetLPosition = player.transform.localPosition;

            RALSAVO.GASDoActionReq req = new RALSAVO.GASDoActionReq();
            req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
            req.actionID = RALSAVO.ActionID.ActionPosition;
            req.arr32Params.Add((int)(targetLPosition.x * 1000));
            req.arr32Params.Add((int)(targetLPosition.y * 1000));
            req.arr32Params.Add((int)(targetLPosition.z * 1000));
            req.arr32Params.Add((int)(moveSpeed * 1000));

            WaitForResp<RALSAVO.GASDoActionReq, RALSAVO.GASDoActionResp> msg = new WaitForResp<RALSAVO.GASDoActionReq, RALSAVO.GASDoActionResp>(req);
            msg.showError = false;
        }
        else
        {
            // With no local player there is nothing to send, so the flag is cleared.
            SendPosToServer = false;
        }
    }
    #endregion

    #region net

    private void GASDoActionNoti(RALSAVO.GASDoActionNoti noti)
    {
        if (noti == null)
        {
            return;
        }

        // The local role's own notifications are dropped so its movement is not replayed on
        // itself.
        if (IsMySelf(noti.nRoleID))
        {
            return;
        }

        switch (noti.actionID)
        {
            case RALSAVO.ActionID.ActionPosition:
                // Expects x, y, z and speed in that order. Fewer than four values are logged and
                // ignored; extra values are ignored.
                if (noti.arr32Params.Count >= 4)
                {
                    Vector3 pos = new Vector3(noti.arr32Params[0] / 1000f, noti.arr32Params[1] / 1000f, noti.arr32Params[2] / 1000f);
                    float speed = noti.arr32Params[3] / 1000f;
                    MoveRole(noti.nRoleID, pos, speed);
                }
                else
                {
                    DebugerLog.LogError("GASDoActionNoti: noti.arr32Params's size is" + noti.arr32Params.Count.ToString());
                }
                break;
            case RALSAVO.ActionID.ActionString:
                break;
        }
    }

    #endregion

    /// <summary>
    /// Moves a remote role toward the reported position at the reported speed. Nothing happens if
    /// the role may not move or has no Player on stage.
    /// </summary>
    public void MoveRole(long roleId, Vector3 position, float speed)
    {
        if (!useItemProxy.CanMove(roleId))
        {
            return;
        }

        MoveAI ai = GetMoveAI(roleId);
        if (ai != null)
        {
            ai.MoveTo(position, speed);
        }
    }

    Player GetPlayer(PlayerPublicInfo playerData)
    {
        return GetPlayer(playerData.RoleID);
    }

    Player GetPlayer(long roleId)
    {
        return SingletonMonoBehaviour<StageManager>.instance.GetPlayer(roleId);
    }

    MoveAI GetMoveAI(long roleId)
    {
        Player player = GetPlayer(roleId);
        if (player == null)
        {
            return null;
        }

        return CharacterControl.Get <MoveAI>(player.gameObject);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    void CheckAllPlayersLoverToken()
    {
    }

    Vector3? touchBeginPos = null;
    /// <summary>
    /// The joystick is handled before any UI or camera checks, so it still moves the role while the
    /// pointer is over UI.
    /// </summary>
    private void Update()
    {
        // 操作摇杆移动角色
        if (JoyStickEx.Dir == Vector3.zero)
        {
            // Stop is sent only on the frame the stick returns to centre, not on every idle frame.
            if (lastDir != Vector3.zero)
            {
                MyRoleStop();
            }
        }
        else
        {
            MyRoleMove(JoyStickEx.Dir, 1);
        }

        lastDir = JoyStickEx.Dir;

        // A UI hit carrying UIClickThrough lets the tap reach the 3D scene; otherwise any UI under
        // the pointer ends the frame here.
        if (UICamera.lastHit.collider != null && UICamera.lastHit.collider.GetComponent<UIClickThrough>() != null)
        {

        }
        else
        {
            //出现UI，不点人
            if (UICamera.isOverUI)
            {
                return;
            }

            if (UICamera.Raycast(Input.mousePosition))
            {
                return;
            }
        }

        if (CameraManager.instance == null
            || CameraManager.instance.MainCamera == null
            || !CameraManager.instance.MainCamera.isActiveAndEnabled)
        {
            return;
        }

        if (CameraManager.instance.MainCameraHasLayer(0))
        {//界面摄像机挂到主摄像机上
            return;
        }


        // These states are copied into the Old fields at the end of Update. On the release frame,
        // the Old fields tell whether the button was pressed or held the frame before.
        bMouseDown = Input.GetMouseButtonDown(0);
        if (bMouseDown)
        {
            // The object under the pointer is captured on press. A press on empty space leaves
            // role null, so nothing happens on release.
            role = PickRole();
            MousePosition = Input.mousePosition;
            mouseTime = Time.time;
        }
        bMouseHoldDown = Input.GetMouseButton(0);

        if (role != null)
        {
            //Role click
            bMouseUp = Input.GetMouseButtonUp(0);
            if (bMouseUp)
            {
                if (bMouseDownOld || bMouseHoldDownOld)
                {
                    // Example: a press at Time.time 10.0 and a release at 10.2, with the pointer
                    // moved 3 px, gives 0.2 < 0.3 and 3 < 5. If PickRole still returns the same
                    // transform, the role is clicked. A 0.4 s hold or a 6 px drag is not a click.
                    if (Time.time - mouseTime < clickTime)
                    {
                        if ((Input.mousePosition - MousePosition).magnitude < clickError && role == this.PickRole())
                        {
                            OnRoleClicked(role);
                        }
                    }
                }
                // Cleared on every release, clicked or not, so the next press starts fresh.
                role = null;
            }
        }
        else
        {
            //Background click
        }

        bMouseDownOld = bMouseDown;
        bMouseHoldDownOld = bMouseHoldDown;

    }

    #region 点击人，弹出好友信息界面

    bool bMouseDown;
    bool bMouseHoldDown;
    bool bMouseUp;

    bool bMouseDownOld;
    bool bMouseHoldDownOld;

    private float mouseTime = 0;
    private Transform role = null;
    private RaycastHit roleHit;

    #region 选人

    /// <summary>
    /// Casts from the main camera through the pointer for up to 100 units and returns the first
    /// collider hit, role or not; OnRoleClicked filters out non-characters. It also overwrites
    /// roleHit.
    /// </summary>
    Transform PickRole()
    {
        if (CameraManager.instance == null || CameraManager.instance.MainCamera == null)
        {
            return null;
        }

        Ray ray = CameraManager.instance.MainCamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray, out roleHit, 100))
        {
            return roleHit.transform;
        }
        return null;
    }

    #endregion

    /// <summary>
    /// A click counts only when the hit object has an Overlord whose Host's parent holds a Player.
    /// The info panel then opens for that player's role id.
    /// </summary>
    void OnRoleClicked(Transform role)
    {
        if (role == null)
        {
            return;
        }

        Overlord overload = role.GetComponent<Overlord>();
        if (overload == null || overload.Host == null)
        {
            return;
        }
        Player player = overload.Host.parent.GetComponent<Player>();
        if (player == null)
        {
            return;
        }

        RoleManager.instance.ShowRoomSimplePlayerInfo(SingletonMonoBehaviour<StageManager>.instance.GetRoleIdByPlayer(player));
    }
    #endregion

    /// <summary>
    /// Keeps effects joining lover pairs on screen. Each entry links the two RoleKeys to the config
    /// effect id and to the handle that RemoveEffect later needs.
    /// </summary>
    public class LoverTokenEffectProxy : ObserverMonoBehaviour
    {
        public class LoverTokenEffectData
        {
            public RoleKey lovera;
            public RoleKey loverb;
            /// <summary>
            /// Handle returned by EffectManager.PlayEffect and passed back to RemoveEffect.
            /// </summary>
            public int effectIndex;
            /// <summary>
            /// Config effect id, compared with the current keepsake's effect to detect a change.
            /// </summary>
            public int effectId;
        }

        private List<LoverTokenEffectData> allDatas = new List<LoverTokenEffectData>();

        /// <summary>
        /// Player creation and room-info updates both re-run CheckLoverEffect for that role;
        /// removal drops any entry the role belongs to.
        /// </summary>
        private void Awake()
        {
            observer.Add<RoleKey>(SingletonMonoBehaviour<StageManager>.instance.OnPlayerCreatedAction, OnPlayerCreateHandler);
            observer.Add<RoleKey>(SingletonMonoBehaviour<StageManager>.instance.OnPlayerRemovedAction, OnPlayerRemoveHandler);
            observer.Add<RoleRoomDetail>(WaitingRoomManager.instance.UpdateRoomRoleInfoAction, OnPlayerRoomInfoUpdateHandler);
        }

        void OnPlayerRoomInfoUpdateHandler(RoleRoomDetail detail)
        {
            CheckLoverEffect(detail.player.roleKey);
        }

        /// <summary>
        /// Removes every effect still playing before the list is dropped.
        /// </summary>
        protected override void OnDestroy()
        {
            foreach (var data in allDatas)
            {
                EffectManager.instance.RemoveEffect(data.effectIndex, true);
            }
            allDatas = null;
            base.OnDestroy();
        }

        /// <summary>
        /// Matches either side of a pair, so the leaving of either lover removes their shared
        /// effect.
        /// </summary>
        void OnPlayerRemoveHandler(RoleKey roleKey)
        {
            LoverTokenEffectData effectData = GetEffectData(roleKey);
            if (effectData != null)
            {
                EffectManager.instance.RemoveEffect(effectData.effectIndex, true);
                allDatas.Remove(effectData);
            }
        }

        /// <summary>
        /// Does nothing unless both the role and its lover have Players on stage. The existing
        /// entry is looked up under the role's key first, then under the lover's. Example: if the
        /// keepsake level changes and the config effect id goes from 10 to 11, the old entry is
        /// removed and a new effect played. If the lookup yields no effect, the old one is removed
        /// and none is created.
        /// </summary>
        void CheckLoverEffect(RoleKey roleKey)
        {
            Player player = StageManager.instance.GetPlayer(roleKey);
            Player lover = FindLoverPlayer(roleKey);
            if (lover != null && player != null)
            {
                RoleKey loverRoleKey = StageManager.instance.GetRoleKeyByPlayer(lover);

                //先找老的数据是否已有特效
                LoverTokenEffectData effectData = GetEffectData(roleKey);
                if (effectData == null)
                {
                    effectData = GetEffectData(loverRoleKey);
                }

                // These early returns leave any existing effect untouched.
                if (WaitingRoomManager.instance.roomInfo == null)
                {
                    return;
                }

                RoleRoomDetail detail = WaitingRoomManager.instance.roomInfo.GetRoleRoomDetailByRoleId(roleKey.roleId);
                if (detail == null)
                {
                    return;
                }
                if (detail.loverInfo == null)
                {
                    return;
                }

                //查找当前应该播放的特效
                LoveToken.EffectInfo effect = Singleton<LoveToken>.instance.getEffectByTypeIdAndLevel(detail.loverInfo.nKeepsakeSEID, detail.loverInfo.nKeepsakeLevel);
                if (effectData != null)
                {
                    //如果存在效果为空，需移除旧的数据
                    if (effect == null || effectData.effectId != effect.effectId)
                    {
                        OnPlayerRemoveHandler(roleKey);
                        effectData = null;
                    }
                }

                //无数据，需创建特效并保存数据
                if (effectData == null && effect != null)
                {
                    effectData = new LoverTokenEffectData();
                    effectData.lovera = roleKey;
                    effectData.loverb = loverRoleKey;
                    effectData.effectId = effect.effectId;
                    effectData.effectIndex = EffectManager.instance.PlayEffect(effect.effectId, player.gameObject, lover.gameObject);
                    allDatas.Add(effectData);
                }
            }
        }

        void OnPlayerCreateHandler(RoleKey roleKey)
        {
            CheckLoverEffect(roleKey);
        }

        /// <summary>
        /// Linear scan that returns the first entry naming the role on either side, or null.
        /// </summary>
        LoverTokenEffectData GetEffectData(RoleKey roleKey)
        {
            foreach (var data in allDatas)
            {
                if (data.lovera.Equals(roleKey) || data.loverb.Equals(roleKey))
                {
                    return data;
                }
            }
            return null;
        }

        /// <summary>
        /// 获得情侣的那个人对象
        /// </summary>
        Player FindLoverPlayer(RoleKey roleKey)
        {
            // Needs room info, a loverInfo with nLoverIDSpecified set, and the lover present in
            // StageManager.AllPlayers; otherwise it returns null.
            if (WaitingRoomManager.instance.roomInfo == null)
            {
                return null;
            }
            RoleRoomDetail detail = WaitingRoomManager.instance.roomInfo.GetRoleRoomDetailByRoleId(roleKey.roleId);
            if (detail != null && detail.loverInfo != null && detail.loverInfo.nLoverIDSpecified)
            {
                foreach (Player data in StageManager.instance.AllPlayers)
                {
                    if (StageManager.instance.GetRoleIdByPlayer(data) == detail.loverInfo.nLoverID)
                    {
                        return data;
                    }
                }
            }
            return null;
        }
    }
}
