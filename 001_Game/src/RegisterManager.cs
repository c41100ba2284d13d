/*
 * Creates a player role and drives the register and login game states. CreateRole starts a
 * coroutine that sends a create-role request and waits for the reply. On success the role is
 * reported to the SDK and the game is entered; on a standalone error the requested name, gender
 * and stored avatars are applied locally and the game jumps to the world map. The nested state
 * controls preload their UI and assets, show their panels, and pair what they set up on entry with
 * teardown in Quit.
 */
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// 注册管理.
/// </summary>
public class RegisterManager : NetSingletonMonoBehaviour<RegisterManager>
{
    /// <summary>
    /// Set only by the four-argument CreateRole and read only on the standalone path, so the
    /// three-argument overload reuses whatever list an earlier call left, or null.
    /// </summary>
    private List<uint> avatars;
    public string RandomName = string.Empty;
    /// <summary>
    /// 创建角色.
    /// </summary>
    public void CreateRole(string name, Gender gender, int roleType)
    {
        // Returns at once; the request and its handling run later inside the coroutine on this
        // MonoBehaviour.
        StartCoroutine(CreatRoleCoroutine(name, gender, roleType));
    }

    private IEnumerator CreatRoleCoroutine(string name, Gender gender, int roleType)
    {
        COSCreateRoleReq req = new COSCreateRoleReq();
        req.szAccountID = RoleManager.instance.mAccount;
        req.nZoneID = RoleManager.instance.mZoneId;
        req.nSelect = roleType;
        req.gender = gender;
        req.szRoleName = name;

        var net = new WaitForResp<COSCreateRoleReq, COSCreateRoleResp>(req, true);
        // Suspends until the request has either a response or an error.
        yield return StartCoroutine(net);
        // Three outcomes: no error goes to the server-response handler, Standalone applies the
        // request locally, and any other error ends the coroutine with no further action.
        if (net.error == null)
        {
            COSCreateRoleResp(net.resp);
        }
        else if (net.error == RespErrorType.Standalone)
        {
            COSCreateRoleReq(req);
        }
    }

    public void CreateRole(string name, Gender gender, List<uint> avatar, int roleType)
    {
        // Must be stored before the request starts, because the standalone fallback reads this
        // field when the reply comes back.
        avatars = avatar;
        CreateRole(name, gender, roleType);
    }

    private void COSCreateRoleReq(COSCreateRoleReq req)
    {
        // Copies the requested nick and gender, with the Gender enum cast to uint, onto the local
        // player's public info without any server reply.
        PlayerPublicInfo mpi = RoleManager.instance.myPlayerData.publicInfo;
        mpi.Nick = req.szRoleName;
        mpi.Gender = (uint)req.gender;
        RoleManager.instance.UpdateMyPlayerAvatar(avatars);
        // Switches straight to the world map, skipping the server's EnterGame path.
        Singleton<EventManager>.instance.gameStateChange(GameState.WorldMap);
    }

    private void COSCreateRoleResp(COSCreateRoleResp resp)
    {
        //成功返回响应码0.
        if (resp.nErrorCode == 0)
        {
            // Reports the new role to the SDK with its id, name, the literal "1" and its creation
            // time, all passed as strings.
            SDKManager.instance.CreateRole(resp.stRolePublicInfo.nRoleID.ToString(), resp.stRolePublicInfo.szRoleName, "1", resp.stRolePublicInfo.nRoleCreateTime.ToString());
            SDKManager.instance.playerState(2);
            RoleManager.instance.EnterGame(resp);
            MissionProxy.instance.NewProcSelect(NewProcType.newHand);
        }
        else
        {
            // Any nonzero code is mapped to readable text by NetworkManager and shown in a message
            // box; no retry follows.
            MessageBoxManager.instance.ShowMessageBox(NetworkManager.instance.GetErrorMessage(resp.nErrorCode));
        }
    }

    /// <summary>
    /// 注册状态修改控制.
    /// </summary>
    public class RegisterChangeStateControl : BaseStateChangeControl
    {
        public RegisterChangeStateControl(GameState lastState)
            : base(GameState.Register, lastState)
        {

        }

        protected override void PreLoadAssets()
        {
            base.PreLoadAssets();

            //预先加载UI创建角色界面.
            UIManager.instance.PreLoadPanel(UIPath.CreateRolePanel);
            AvatarLoader.instance.BeginPreload();
            // Loads the same four clip and gender pairs that Quit removes, so the two lists must
            // change together.
            AnimationManager.instance.LoadActorAnimationClip(100, GenderPolicy.MALE);
            AnimationManager.instance.LoadActorAnimationClip(101, GenderPolicy.MALE);
            AnimationManager.instance.LoadActorAnimationClip(100, GenderPolicy.FEMALE);
            AnimationManager.instance.LoadActorAnimationClip(101, GenderPolicy.FEMALE);
            // Queues every default avatar item between BeginPreload and EndPreload, and only then
            // does PreLoad start the loading.
            foreach (var v in Singleton<DefaultAvatarReader>.instance.datas)
             {
                 AvatarLoader.instance.AddPreload(v.Key.itemId);
             }
            AvatarLoader.instance.EndPreload();
            AvatarLoader.instance.PreLoad();
        }

        protected override void ShowGameObjects()
        {
            // Hides the background before the create-role panel is added, then lets the base class
            // show its objects.
            UIManager.instance.SetBackgroud(false);
            UIManager.instance.AddPanelAsync(UIPath.CreateRolePanel);
            base.ShowGameObjects();
        }

        public override void Quit()
        {
            // Undoes the four animation loads from PreLoadAssets before the base class tears down
            // the state.
            AnimationManager.instance.RemoveActorAnimation(100, GenderPolicy.MALE);
            AnimationManager.instance.RemoveActorAnimation(101, GenderPolicy.MALE);
            AnimationManager.instance.RemoveActorAnimation(100, GenderPolicy.FEMALE);
            AnimationManager.instance.RemoveActorAnimation(101, GenderPolicy.FEMALE);
            base.Quit();
        }

        public override void Enter()
        {
            // Clears role data before the base Enter runs, so nothing from a previous role carries
            // into registration.
            RoleManager.instance.Clear();
            base.Enter();
        }
    }

    /// <summary>
    /// 登录状态和修改逻辑.
    /// </summary>
    public class LoginChageStateControl : BaseStateChangeControl
    {
        public LoginChageStateControl(GameState lastState)
            : base(GameState.Login, lastState)
        {

        }

        protected override void PreLoadAssets()
        {
            base.PreLoadAssets();
            UIManager.instance.PreLoadPanel(UIPath.LoginPanel);
        }

        protected override void ShowGameObjects()
        {
            sdolib.DebugerLog.Log("login");
            UIManager.instance.AddPanelAsync(UIPath.LoginPanel);
            base.ShowGameObjects();
            // These three subscriptions are undone in Quit; without that, showing this state again
            // would attach every handler a second time.
            RoleManager.instance.OnSDKLoginStateChanged += OnSDKLoginStateChanged;
            RoleManager.instance.NewsStateChanged += OnNewsStateChanged;
            RoleManager.instance.ZoneStateChanged += OnZoneStateChanged;
        }

        public override void Enter()
        {
            RoleManager.instance.Clear();
            NewActivityProxy.instance.Register();
            base.Enter();
        }

        public void OnSDKLoginStateChanged()
        {
            // Marks the SDK login as OK, shows the loading icon, resets the share config, then
            // asks for news and zone info, whose results arrive through the other two handlers.
            SDKManager.instance.LoginState = SDK_STATE.SDK_OK;
            UIManager.instance.ShowLoadingIcon();
            ShareProxy.ResetConfig();
            SDKManager.instance.GetNewsInfo(0);
            SDKManager.instance.GetZoneInfo(0);
        }

        public void OnNewsStateChanged()
        {
            // Hides the icon shown at SDK login whether or not the news request succeeded.
            UIManager.instance.HideLoadingIcon();
            if (SDKManager.instance.NewsState == SDK_STATE.SDK_OK)
            {
                // The announcement is shown with an empty callback, so nothing runs after it
                // closes.
                LoginProxy.instance.ShowGameAnnouncement(() =>
                {
                });
            }
            else
            {
                string errorMsg = Singleton<StringTableReader>.instance.GetItem("newsFailed");
                Singleton<MessageBoxManager>.instance.ShowMessage(errorMsg);
            }
        }

        public void OnZoneStateChanged()
        {
            // Only a failed zone query has an effect, namely an error message; success does
            // nothing here.
            if (SDKManager.instance.ZoneState == SDK_STATE.SDK_OK)
            {

            }
            else
            {
                var errorMsg = Singleton<StringTableReader>.instance.GetItem("zoneFailed");
                Singleton<MessageBoxManager>.instance.ShowMessage(errorMsg);
            }
        }

        public override void Quit()
        {
            // Skips unsubscribing when RoleManager.instance is null and still lets the base class
            // quit.
            if (RoleManager.instance != null)
            {
                RoleManager.instance.OnSDKLoginStateChanged -= OnSDKLoginStateChanged;
                RoleManager.instance.NewsStateChanged -= OnNewsStateChanged;
                RoleManager.instance.ZoneStateChanged -= OnZoneStateChanged;
            }
            base.Quit();
        }
    }
}
