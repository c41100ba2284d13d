/*
 * Connects the game to the GCloudVoice engine for real-time voice rooms, recorded voice messages
 * and the anchor channel. RegisterEvent hooks game-state changes and server notifications, and the
 * engine is created only when the game enters WorldMap. VoiceTypeChanged builds a room name and
 * starts DoJoinRoom or DoQuitRoom, which run join and quit tasks and then update
 * m_CurrentVoiceType, m_JoinedRoomName, audio ducking and listeners. Engine requests store a
 * single callback field, and the matching completion handler, raised during Poll in Update,
 * consumes it. The coroutine handle fields work as a lock, so a join, quit, record or play is
 * refused or skipped while another is running.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using gcloud_voice;
using RALSAVO;
using System;
using sdolib;
using LitJson;


// GVoice 相关的业务
//
// Each open anchor has only one independent voiceRoom named "anchor_RoleID_"
// Each guild has only one independent voiceRoom



public class GVoiceManager : SingletonBehaviour<GVoiceManager>
{
    /// <summary>
    /// Invoked with a role ID and its voice member ID, both from Noti_VoiceIDUpdated and after a
    /// successful SetVoiceIDReq.
    /// </summary>
    public static List<Action<long, int>> RoleInVoiceRoom = new List<Action<long, int>>();
    public static List<Action<long, int>> RoleOutVoiceRoom = new List<Action<long, int>>();
    public static List<Action> VoiceTypeChange = new List<Action>();
    /// <summary>
    /// Receives parallel lists of member IDs and statuses built by OnMemberVoice, and only while
    /// the current channel is VoiceRoomType.Room.
    /// </summary>
    public static List<Action<List<int>, List<int>>> MemberVoice = new List<Action<List<int>, List<int>>>();
    public static List<Action> VoiceEffectChange = new List<Action>();
    public static List<Action> ListenAnchor = new List<Action>();
    public static List<Action> ListenerCountUpdate = new List<Action>();

    /// <summary>
    /// Stays null until InitVoice succeeds in getting an engine; nearly every public method returns
    /// false or does nothing while it is null, so voice is inert when the GVoice module toggle is
    /// off.
    /// </summary>
    private IGCloudVoice m_Engine = null;
    /// <summary>
    /// Passed to SpeechToText as the language; nothing in this class assigns it after construction.
    /// </summary>
    private int m_Language = 0;

    /// <summary>
    /// Both values are overwritten from OtherTableReader in InitVoice before SetAppInfo is called.
    /// </summary>
    private string m_AppID = "YOUR_GVOICE_APP_ID";           //腾讯voice ID
    private string m_AppKey = "YOUR_GVOICE_APP_KEY";         //腾讯voice KEY
    public SoundEffects VoiceEffectType = SoundEffects.GVSE_NO_EFFECT;

    /// <summary>
    /// Empty means no real-time room is joined; SwitchMic, IsAnchor, JoinedVoiceRoom,
    /// CheckRealTimeRoom and Clear all branch on this.
    /// </summary>
    private string m_JoinedRoomName = string.Empty;
    /// <summary>
    /// Milliseconds, used for join, quit, message key and speech-to-text requests; uploads and
    /// downloads pass 60000 instead.
    /// </summary>
    private int m_msTimeout = 10000;            //等待服务器响应超时
    /// <summary>
    /// Set only by OnApplyMessageKeyComplete on a successful key application and read through
    /// appledKey.
    /// </summary>
    private bool m_ApplyedKey = false;
    /// <summary>
    /// Recomputed by CheckAnchorWorking in Req_GetAnchor and Noti_AnchorWork from the anchor IDs
    /// and the broadcast room list.
    /// </summary>
    private bool m_AnchorWork = false;

    /// <summary>
    /// Member ID the engine assigned on the last successful join; -1 means none and is what
    /// DoQuitRoom reports to the server after leaving a Room channel.
    /// </summary>
    private int m_memberId = -1;

    //开麦闭麦
    private bool m_MicOpen = true;
    /// <summary>
    /// True once a message key has been applied, which voice-message code can check before
    /// uploading.
    /// </summary>
    public bool appledKey { get { return m_ApplyedKey; } }
    public bool micOpen { get { return m_MicOpen; } }
    /// <summary>
    /// Invoked by SwitchMic with the new state before the engine mic is touched, even when there is
    /// no engine.
    /// </summary>
    public List<Action<bool>> m_MicStateChanged = new List<Action<bool>>();

    /// <summary>
    /// BackMusic is the not-in-a-room state: Clear and a successful DoQuitRoom return to it, and
    /// requesting it in VoiceTypeChanged means leave the room.
    /// </summary>
    private VoiceRoomType m_CurrentVoiceType = VoiceRoomType.BackMusic;
    /// <summary>
    /// Invoked with the type and role after a successful join, a successful quit and Clear.
    /// </summary>
    public List<Action<VoiceRoomType, GCloudVoiceRole>> m_VoiceTypeChanged = new List<Action<VoiceRoomType, GCloudVoiceRole>>();
    public VoiceRoomType curVoiceType { get { return m_CurrentVoiceType; } }

    // Voice Role
    private GCloudVoiceRole m_CurrentVoiceRole = GCloudVoiceRole.AUDIENCE;
    /// <summary>
    /// Role requested for the current or last join; DoJoinRoom sets it before the join task runs,
    /// so it changes even when the join fails.
    /// </summary>
    public GCloudVoiceRole curVoiceRole { get { return m_CurrentVoiceRole; } }

    // 缓存主播状态
    public List<Action<bool>> m_AnchorWorkChanged = new List<Action<bool>>();
    /// <summary>
    /// 此状态来源于表Single_Hall_Anchor，具体是否在工作状态由服务器广播决定，
    /// 因此至少有两个状态——“可工作”状态和“工作中”状态
    /// </summary>
    public List<long> m_arrAnchorIDs = new List<long>();
    /// <summary>
    /// Room IDs from the latest Noti_AnchorWork, replaced wholesale each time; an anchor counts as
    /// working when its "anchor_&lt;id&gt;_" name appears here.
    /// </summary>
    public List<string> m_arrAnchorRooms = new List<string>();

    // 主播时段
    class AnchorPublisherInfo
    {
        /// <summary>
        /// Built from the Unix seconds in the "time" field of the schedule JSON; left at default
        /// when the field is missing.
        /// </summary>
        public DateTime openTime;
        public string desc;
        /// <summary>
        /// Defaults to true and becomes false when a "status" field exists with any value other
        /// than "1".
        /// </summary>
        public bool status = true;
    }
    /// <summary>
    /// Filled by the GetAnchorInfo response and read by GetWorkSchedule.
    /// </summary>
    List<AnchorPublisherInfo> m_anchorPublisherInfos = new List<AnchorPublisherInfo>();

    /// <summary>
    /// Time.time of the last schedule fetch; Clear sets it back to 0.
    /// </summary>
    private float m_LastFetchAnchorTick = 0f;

    #region 对外接口
    /// <summary>
    /// Returns false whenever the anchor list is empty, even if m_AnchorWork still holds true from
    /// an earlier broadcast.
    /// </summary>
    public bool AnchorWorking()
    {
        if (m_arrAnchorIDs.Count == 0)
            return false;
        return m_AnchorWork;
    }

    /// <summary>
    /// Uses only the first anchor ID, so for IDs [42, 57] the room is "anchor_42_"; with no IDs the
    /// result is empty.
    /// </summary>
    public string AnchorRoom()
    {
        string room = string.Empty;
        if (m_arrAnchorIDs.Count > 0)
            room = string.Format("anchor_{0}_", m_arrAnchorIDs[0]);
        return room;
    }
    void Start()
    {
    }

    /// <summary>
    /// Resets voice state for a fresh session: the quit coroutine is started but not tracked, and
    /// the room name is cleared at once instead of after the quit finishes.
    /// </summary>
    public void Clear()
    {
        if (m_JoinedRoomName != string.Empty)
        {
            // Not stored in m_QuitRoomCoroutine, so it does not block HasPendingCoroutine; it
            // passes showMessage false and sendMessageToServer true.
            StartCoroutine(DoQuitRoom(m_JoinedRoomName, m_CurrentVoiceType, false, true));
            m_JoinedRoomName = string.Empty;
        }
        // The handles are only dropped here, not stopped; any coroutine still running no longer
        // counts as pending.
        m_JoinRoomCoroutine = null;
        m_QuitRoomCoroutine = null;
        m_PlayVoiceCoroutine = null;
        m_RecordAndSendCortinue = null;

        m_CurrentVoiceType = VoiceRoomType.BackMusic;
        m_CurrentVoiceRole = GCloudVoiceRole.AUDIENCE;
        m_VoiceTypeChanged.Execute(m_CurrentVoiceType, m_CurrentVoiceRole);

        // Removes downloaded voice files held in the GVoice data folder.
        ClearVoiceFileCache();

        m_LastFetchAnchorTick = 0;
    }

    /// <summary>
    /// Must be called for voice to work at all, because InitVoice only runs from
    /// OnPreGameStateChanged and the anchor and voice-ID state only changes through these network
    /// handlers.
    /// </summary>
    public void RegisterEvent()
    {
        SingletonBehaviour<GameManager>.instance.PreGameStateChangeAction.Add(this.OnPreGameStateChanged);
        SingletonBehaviour<GameManager>.instance.GameStateChangeAction.Add(this.OnGameStateChanged);
        Singleton<GuildProxy>.instance.m_ResetGuild += OnResetGuild;

        NetworkManager network = SingletonBehaviour<NetworkManager>.instance;
        network.Register(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_SWITCH_VOICE_NOTI), Noti_SwitchVoice);
        network.Register(Convert.ToUInt16(MSGID_CHATSERVER.MSGID_CHSANCHOR_INFO_NOTI), Noti_AnchorWork);
        network.Register(Convert.ToUInt16(MSGID_GAMESERVER.MSGID_GASC_NOTI_VOICEIDUPDATED), Noti_VoiceIDUpdated);
        network.Register(Convert.ToUInt16(MSGID_CHATSERVER.MSGID_CHSLISTENANCHOR_NOTI), Noti_ListenAnchor);
    }

    /// <summary>
    /// Formats with string.Format, so msg must use {0}-style placeholders matching strs or a
    /// FormatException is thrown.
    /// </summary>
    public void AddLog2(string msg, params object[] strs)
    {
        msg = string.Format(msg, strs);
        DebugerLog.LogWarning(msg);
    }

    /// <summary>
    /// The flag flips and listeners are told even with no engine or room; in that case the saved
    /// state is applied by JoinRoomCompleteHandler, which opens the mic only when m_MicOpen is
    /// true.
    /// </summary>
    public bool SwitchMic()
    {
        m_MicOpen = !m_MicOpen;
        m_MicStateChanged.Execute(m_MicOpen);

        if (m_Engine != null && this.m_JoinedRoomName != string.Empty)
        {
            if (m_MicOpen)
            {
                m_Engine.OpenMic();
            }
            else
            {
                m_Engine.CloseMic();
            }
        }
        return m_MicOpen;
    }
    #endregion

    #region GVoice逻辑

    /// <summary>
    /// 修改声音的特效类型
    /// </summary>
    /// <param name="VoiceChange"></param>
    public void ChangeVoiceEffect(SoundEffects VoiceChange)
    {
        // Returns before storing the choice, so an effect picked before the engine exists is lost.
        if (m_Engine == null) return;

        VoiceEffectType = VoiceChange;

        // The stored VoiceEffectType is applied again in BeginRecord before each recording starts.
        int callTime = m_Engine.SetVoiceEffects(VoiceEffectType);

        //变声广播
        VoiceEffectChange.Execute();
    }

    #region 初始化
    /// <summary>
    /// 初始化对象
    /// </summary>
    private void InitVoice()
    {
        // With the GVoice module toggle off the engine is never created, and every voice feature
        // stays disabled.
        if (!Singleton<ModuleToggleReader>.instance.GetItem("GVoice"))
            return;

        try
        {
            m_AppID = Singleton<OtherTableReader>.instance.GetItem("voice_id");
            m_AppKey = Singleton<OtherTableReader>.instance.GetItem("voice_key");
            m_Engine = GCloudVoice.GetEngine();
            if (m_Engine != null)
            {
                // The engine identity is the game role ID as text, so RoleManager must already
                // hold the role before the game reaches WorldMap.
                string openId = RoleManager.instance.RoleId.ToString();
                GCloudVoiceErr errorCode = (GCloudVoiceErr)m_Engine.SetAppInfo(m_AppID, m_AppKey, openId);

                errorCode = (GCloudVoiceErr)m_Engine.Init();
            }
        }
        catch (Exception e)
        {
            DebugerLog.LogError(e.Message);
        }
    }
    #endregion

    /// <summary>
    /// 作用也是切换关闭识别，需要在这里面初始化（这里使用RealTime模式）
    /// </summary>
    /// <returns></returns>
    public bool SwitchMode(GCloudVoiceMode mode)
    {
        // Returns false without an engine or if SetMode fails; in both cases no handlers are
        // attached.
        if (m_Engine == null) return false;

        //切换模式
        GCloudVoiceErr ret = (GCloudVoiceErr)m_Engine.SetMode(mode);

        if (ret != GCloudVoiceErr.GCLOUD_VOICE_SUCC)
            return false;

        if ((mode == GCloudVoiceMode.Translation) || (mode == GCloudVoiceMode.Messages))
        {
            // Each handler is removed before it is added, because this runs on every join and
            // after each message record or playback; removing a handler that is not subscribed
            // does nothing, so each stays attached once.
            m_Engine.OnApplyMessageKeyComplete -= OnApplyMessageKeyComplete;
            m_Engine.OnApplyMessageKeyComplete += OnApplyMessageKeyComplete;
            m_Engine.OnUploadReccordFileComplete -= OnUploadReccordFileComplete;
            m_Engine.OnUploadReccordFileComplete += OnUploadReccordFileComplete;
            m_Engine.OnDownloadRecordFileComplete -= OnDownloadRecordFileComplete;
            m_Engine.OnDownloadRecordFileComplete += OnDownloadRecordFileComplete;
            m_Engine.OnPlayRecordFilComplete -= OnPlayRecordFilComplete;
            m_Engine.OnPlayRecordFilComplete += OnPlayRecordFilComplete;
            m_Engine.OnSpeechToText -= OnSpeechToTextComplete;
            m_Engine.OnSpeechToText += OnSpeechToTextComplete;
        }
        else if (mode == GCloudVoiceMode.RealTime)
        {
            // Both RealTime handlers are empty methods; subscribing them has no effect beyond the
            // engine holding the delegates.
            m_Engine.OnRoleChangeComplete -= OnSpeakerChange;
            m_Engine.OnRoleChangeComplete += OnSpeakerChange;
            m_Engine.OnRoomMemberVoice -= OnRoomMemberVoiceHandler;
            m_Engine.OnRoomMemberVoice += OnRoomMemberVoiceHandler;
        }

        return true;
    }
    #endregion

    #region 房间相关

    /// <summary>
    /// The return value only says the request was accepted; the real outcome reaches callback later
    /// through JoinRoomCompleteHandler, and a second join overwrites the first callback.
    /// </summary>
    public bool JoinTeamRoom(Action<bool> callback, string roomID)
    {
        if (m_Engine == null) return false;

        m_JoinRoomCallback = callback;

        //频道都为RealTime
        SwitchMode(GCloudVoiceMode.RealTime);

        GCloudVoiceErr errorCode = GCloudVoiceErr.GCLOUD_VOICE_SUCC;

        //进入房间
        errorCode = (GCloudVoiceErr)m_Engine.JoinTeamRoom(roomID, m_msTimeout);
        m_Engine.OnJoinRoomComplete -= JoinRoomCompleteHandler;
        m_Engine.OnJoinRoomComplete += JoinRoomCompleteHandler;

        return errorCode == GCloudVoiceErr.GCLOUD_VOICE_SUCC;
    }

    /// <summary>
    /// Like JoinTeamRoom, but passes a voice role, which defaults to AUDIENCE.
    /// </summary>
    public bool JoinNationalRoom(Action<bool> callback, string roomID, GCloudVoiceRole eVoiceRole = GCloudVoiceRole.AUDIENCE)
    {
        if (m_Engine == null) return false;

        m_JoinRoomCallback = callback;

        //频道都为RealTime
        SwitchMode(GCloudVoiceMode.RealTime);

        GCloudVoiceErr errorCode = GCloudVoiceErr.GCLOUD_VOICE_SUCC;

        //进入房间
        errorCode = (GCloudVoiceErr)m_Engine.JoinNationalRoom(roomID, eVoiceRole, m_msTimeout);
        m_Engine.OnJoinRoomComplete -= JoinRoomCompleteHandler;
        m_Engine.OnJoinRoomComplete += JoinRoomCompleteHandler;

        return errorCode == GCloudVoiceErr.GCLOUD_VOICE_SUCC;
    }

    /// <summary>
    /// 加入房间的回调处理逻辑
    /// </summary>
    /// <param name="code"></param>
    /// <param name="roomName"></param>
    /// <param name="memberID"></param>
    public void JoinRoomCompleteHandler(IGCloudVoice.GCloudVoiceCompleteCode code, string roomName, int memberID)
    {
        // Does nothing, and never calls back, if the engine was dropped after the join was
        // requested.
        if (m_Engine == null)
            return;

        // On success the mic opens only if the player left it on through SwitchMic, while the
        // speaker always opens so others can be heard.
        if (code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_JOINROOM_SUCC)
        {
            GCloudVoiceErr errorCode = GCloudVoiceErr.GCLOUD_VOICE_SUCC;

            if (m_MicOpen)
            {
                errorCode = (GCloudVoiceErr)m_Engine.OpenMic();
            }
            //开启扬声器
            errorCode = (GCloudVoiceErr)m_Engine.OpenSpeaker();

            // Later used by DoJoinRoom to report the ID to the game server for Room channels.
            m_memberId = memberID;
        }

        // Volume and OnMemberVoice subscription happen for failed joins too; PlayRecord uses the
        // same volume of 450.
        m_Engine.SetSpeakerVolume(450);
        m_Engine.OnMemberVoice -= OnMemberVoice;
        m_Engine.OnMemberVoice += OnMemberVoice;

        if (m_JoinRoomCallback != null)
        {
            // m_JoinedRoomName is not set here; DoJoinRoom sets it after its task reports success.
            m_JoinRoomCallback(code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_JOINROOM_SUCC);
        }
    }
    
    /// <summary>
    /// An empty room name is rejected before the callback is stored, so the previous quit callback
    /// stays in place.
    /// </summary>
    public bool QuitRoom(Action<bool> callback, string toQuitRoom)
    {
        if (m_Engine == null) return false;

        if (toQuitRoom == string.Empty)
            return false;

        m_QuitRoomCallback = callback;

        GCloudVoiceErr errorCode = (GCloudVoiceErr)m_Engine.QuitRoom(toQuitRoom, m_msTimeout);
        m_Engine.OnQuitRoomComplete -= QuitRoomCompleteHandler;
        m_Engine.OnQuitRoomComplete += QuitRoomCompleteHandler;

        return errorCode == GCloudVoiceErr.GCLOUD_VOICE_SUCC;
    }

    /// <summary>
    /// Runs its cleanup whatever the completion code, so a failed quit still closes mic and speaker
    /// and clears the room name.
    /// </summary>
    public void QuitRoomCompleteHandler(IGCloudVoice.GCloudVoiceCompleteCode code, string roomName, int memberID)
    {
        if (m_Engine == null)
            return;

        //退出房间时，需要停止语音播报
        m_Engine.CloseMic();
        m_Engine.CloseSpeaker();
        m_JoinedRoomName = string.Empty;
        // Unsubscribes itself, so QuitRoom has to subscribe it again for each quit.
        m_Engine.OnQuitRoomComplete -= QuitRoomCompleteHandler;
        m_Engine.OnMemberVoice -= OnMemberVoice;

        if (m_QuitRoomCallback != null)
        {
            m_QuitRoomCallback(code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_QUITROOM_SUCC);
        }
    }

    /// <summary>
    /// 语音房间更新回调 控制头像发光
    /// </summary>
    /// <param name="members"></param>
    /// <param name="count"></param>
    public void OnMemberVoice(int[] members, int count)
    {
        // members is a flat list of pairs, so it must hold 2 * count values: with count 2 and [5,
        // 1, 9, 0], ids become [5, 9] and statuss [1, 0].
        List<int> ids = new List<int>();
        List<int> statuss = new List<int>();
        for (int i = 0; i < count; i++)
        {
            int memberid = (int)members[2 * i];
            int status = (int)members[2 * i + 1];
            ids.Add(memberid);
            statuss.Add(status);
        }

        // Talk status is forwarded only for Room channels; guild and anchor members get no glow
        // events.
        if (curVoiceType == VoiceRoomType.Room)
        {
            MemberVoice.Execute(ids, statuss);
        }
    }

    #endregion

    #region 密钥相关
    //申请消息Key
    public bool ApplyMessageKey(Action<bool> callbk = null)
    {
        // The callback is stored only when an engine exists, then consumed by
        // OnApplyMessageKeyComplete; StopRecord(true) and SendRecord null it when they stop a
        // record coroutine.
        if (m_Engine == null) return false;

        m_ApplyMessageKeyCallabck = callbk;
        GCloudVoiceErr errorCode = (GCloudVoiceErr)m_Engine.ApplyMessageKey(m_msTimeout);
        return errorCode == GCloudVoiceErr.GCLOUD_VOICE_SUCC;
    }

    private void OnApplyMessageKeyComplete(IGCloudVoice.GCloudVoiceCompleteCode code)
    {
        // Only a successful completion sets the flag; a failed one still invokes the callback with
        // false.
        if (code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_MESSAGE_KEY_APPLIED_SUCC)
        {
            m_ApplyedKey = true;
        }

        if (m_ApplyMessageKeyCallabck != null)
        {
            m_ApplyMessageKeyCallabck(code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_MESSAGE_KEY_APPLIED_SUCC);
        }
    }
    #endregion  

    #region 录音上传翻译
    /// <summary>
    /// 只做录音工作，同时完成设置文字聊天的变音处理，语音消息的变音处理只能在播放时
    /// </summary>
    /// <param name="callback"></param>
    /// <param name="path"></param>
    /// <returns></returns>
    public bool BeginRecord(Action<bool, ChatType, long> callback, string path)
    {
        // Without an engine the callback is not stored and false is returned.
        if (m_Engine == null)
            return false;
        // Consumed once, either by SendRecord with the send result or by StopRecord(true) with
        // false.
        m_StopRecordCallback = callback;


        // Applied before StartRecording so the recording uses the latest effect from
        // ChangeVoiceEffect.
        m_Engine.SetVoiceEffects(VoiceEffectType);

        GCloudVoiceErr errorCode = (GCloudVoiceErr)m_Engine.StartRecording(path);

        return errorCode == GCloudVoiceErr.GCLOUD_VOICE_SUCC ? true : false;
    }
    /// <summary>
    /// Returns the engine error code as an int, or 0 when there is no engine.
    /// </summary>
    public int StopRecord(bool CancleRecordSend = false)
    {
        if (m_Engine == null)
            return 0;

        GCloudVoiceErr errorCode = (GCloudVoiceErr)m_Engine.StopRecording();

        // Cancelling reports failure with ChatType 0 and role 0, then stops the record coroutine
        // and drops the pending key callback so no late completion reaches it.
        if (CancleRecordSend)
        {
            if (m_StopRecordCallback != null)
            {
                m_StopRecordCallback(false, 0, 0);
                m_StopRecordCallback = null;
            }
            if (m_RecordAndSendCortinue != null)
            {
                StopCoroutine(m_RecordAndSendCortinue);
                m_ApplyMessageKeyCallabck = null;
                m_RecordAndSendCortinue = null;
            }

        }

        return (int)errorCode;
    }
    /// <summary>
    /// Exits before removing the record tip panel when there is no engine.
    /// </summary>
    public void SendRecord(ChatType chatType, long roleId, GCloudVoiceErr errorID)
    {
        if (m_Engine == null)
            return;

        // A pending callback is reported and consumed; the record coroutine is stopped only when
        // there is no callback.
        if (m_StopRecordCallback != null)
        {
            m_StopRecordCallback(errorID == GCloudVoiceErr.GCLOUD_VOICE_SUCC, chatType, roleId);
            m_StopRecordCallback = null;
        }
        else if (m_RecordAndSendCortinue != null)
        {
            StopCoroutine(m_RecordAndSendCortinue);
            m_ApplyMessageKeyCallabck = null;
            m_RecordAndSendCortinue = null;
        }

        // The record tip panel is removed after either branch.
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.MicroPhoneRecordTipPanel, false, true, true);
    }
    /// <summary>
    /// 上传语音到服务器
    /// </summary>
    /// <param name="callback"></param>
    /// <param name="recordPath"></param>
    /// <returns></returns>
    public bool UpLoadRecord(Action<bool, string, string> callback, string recordPath)
    {
        if (m_Engine == null)
            return false;

        // Single slot: starting a second upload replaces the callback of the first.
        m_UpLoadRecordCallBack = callback;

        // Uploads get a fixed 60000 ms timeout instead of m_msTimeout.
        GCloudVoiceErr errorCode = (GCloudVoiceErr)m_Engine.UploadRecordedFile(recordPath, 60000);
        return errorCode == GCloudVoiceErr.GCLOUD_VOICE_SUCC;
    }
    private void OnUploadReccordFileComplete(IGCloudVoice.GCloudVoiceCompleteCode code, string filepath, string fileid)
    {
        if (m_UpLoadRecordCallBack != null)
        {
            // Passes success, the local path and the server file ID, in that order.
            m_UpLoadRecordCallBack(code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_UPLOAD_RECORD_DONE, filepath, fileid);
        }
    }
    /// <summary>
    /// 语音翻译
    /// </summary>
    public bool TranslateRecord(Action<bool, string, string> callback, string fileId)
    {
        // Without an engine the callback is not stored.
        if (m_Engine == null) return false;

        m_TranslateRecordCallBack = callback;

        //语音翻译
        GCloudVoiceErr errorCode = (GCloudVoiceErr)m_Engine.SpeechToText(fileId, m_Language, m_msTimeout);

        return errorCode == GCloudVoiceErr.GCLOUD_VOICE_SUCC;
    }

    private void OnSpeechToTextComplete(IGCloudVoice.GCloudVoiceCompleteCode code, string fileID, string result)
    {
        if (m_TranslateRecordCallBack != null)
        {
            // result holds the recognized text and is passed through as given.
            m_TranslateRecordCallBack(code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_STT_SUCC, fileID, result);
        }
    }
    #endregion

    #region 角色切换相关
    /// <summary>
    /// Subscribed in RealTime mode; it does nothing with the role change.
    /// </summary>
    private void OnSpeakerChange(IGCloudVoice.GCloudVoiceCompleteCode code, string roomName, int memberID, int role)
    {
    }

    /// <summary>
    /// Subscribed in RealTime mode; talk status reaches listeners through OnMemberVoice instead.
    /// </summary>
    private void OnRoomMemberVoiceHandler(string roomName, int member, int status)
    {
    }

    #endregion

    #region 下载和播放
    /// <summary>
    /// 下载语音文件
    /// </summary>
    /// <param name="fileId"></param>
    public bool DownLoadRecord(string fileId, Action<bool, string, string> callabck = null)
    {
        // The callback is stored before the engine check, so it is replaced even when the download
        // cannot start.
        m_DownLoadRecordCallabck = callabck;
        if (m_Engine == null)
            return false;

        //下载语音文件
        string file = this.GetVoiceFilePath() + fileId;
        GCloudVoiceErr errorCode = (GCloudVoiceErr)m_Engine.DownloadRecordedFile(fileId, file, 60000);

        return errorCode == GCloudVoiceErr.GCLOUD_VOICE_SUCC;
    }

    /// <summary>
    /// 下载文件
    /// </summary>
    /// <param name="code"></param>
    /// <param name="filepath"></param>
    /// <param name="fileid"></param>
    private void OnDownloadRecordFileComplete(IGCloudVoice.GCloudVoiceCompleteCode code, string filepath, string fileid)
    {
        if (m_DownLoadRecordCallabck != null)
        {
            // Argument order is success, file ID, local path, the reverse of the upload callback's
            // path-then-ID.
            m_DownLoadRecordCallabck(code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_DOWNLOAD_RECORD_DONE, fileid, filepath);
        }
    }
    /// <summary>
    /// 播放文件
    /// </summary>
    /// <param name="file"></param>
    public bool PlayRecord(string file, Action<bool> callback = null)
    {
        // Like DownLoadRecord, the callback is replaced before the engine check.
        this.m_PlayRecordCallabck = callback;
        if (m_Engine == null)
            return false;

        GCloudVoiceErr errorCode = (GCloudVoiceErr)m_Engine.PlayRecordedFile(file);
        // Volume is set after the play request, whether or not it succeeded.
        this.m_Engine.SetSpeakerVolume(450);

        return errorCode == GCloudVoiceErr.GCLOUD_VOICE_SUCC;
    }

    private void OnPlayRecordFilComplete(IGCloudVoice.GCloudVoiceCompleteCode code, string filepath)
    {
        if (m_PlayRecordCallabck != null)
        {
            // Succeeds only on GV_ON_PLAYFILE_DONE; other codes report false.
            m_PlayRecordCallabck(code == IGCloudVoice.GCloudVoiceCompleteCode.GV_ON_PLAYFILE_DONE);
        }
    }

    /// <summary>
    /// The caller's bytes and seconds arrays are handed to the engine as buffers; the return value
    /// only reflects the engine error code.
    /// </summary>
    public bool GetFileParam(string filepath, int[] bytes, float[] seconds)
    {
        if (m_Engine == null)
            return false;

        GCloudVoiceErr errorCode = (GCloudVoiceErr)m_Engine.GetFileParam(filepath, bytes, seconds);

        return errorCode == GCloudVoiceErr.GCLOUD_VOICE_SUCC;
    }
    #endregion

    #region Token机制

    /// <summary>
    /// Unity3D update
    /// </summary>
    private void Update()
    {
        // Completion events such as OnJoinRoomComplete are raised from Poll, so every
        // callback-based method here depends on this call each frame.
        if (m_Engine != null)
        {
            m_Engine.Poll();
        }
    }

    /// <summary>
    /// Reset is the Unity editor message; it only drops the engine reference.
    /// </summary>
    private void Reset()
    {
        m_Engine = null;
    }

    //用来临时停止语音引擎的回调派发
    public void OnApplicationPause(bool pauseStatus)
    {
        // Nothing to pause before InitVoice has created the engine.
        if (m_Engine == null)
            return;

        // Pause and Resume follow Unity's app pause state, so no engine callbacks arrive while the
        // app is in the background.
        if (pauseStatus)
        {
            m_Engine.Pause();
        }
        else
        {
            m_Engine.Resume();
        }
    }
    #endregion

    /// <summary>
    /// Non-null while that operation runs; each Do* coroutine nulls its own handle when it ends,
    /// and HasPendingCoroutine, StartRecord and TryPlayMesaageFile read them.
    /// </summary>
    Coroutine m_QuitRoomCoroutine = null;
    Coroutine m_JoinRoomCoroutine = null;
    /// <summary>
    /// Each request type has one callback slot, so a new request of the same kind overwrites the
    /// one still waiting.
    /// </summary>
    Action<bool> m_JoinRoomCallback;
    Action<bool> m_QuitRoomCallback;
    Action<bool> m_ApplyMessageKeyCallabck;

    Action<bool, ChatType, long> m_StopRecordCallback;
    Action<bool, string, string> m_UpLoadRecordCallBack;
    Action<bool, string, string> m_TranslateRecordCallBack;
    Action<bool, string, string> m_DownLoadRecordCallabck;
    Action<bool> m_PlayRecordCallabck;

    /// <summary>
    /// Waits for QuitVoiceRoomTask; on failure voice type, role, room name and volumes are all left
    /// as they were and only the handle is cleared.
    /// </summary>
    IEnumerator DoQuitRoom(string oldRoom, VoiceRoomType eOldType, bool showMessage, bool sendMessageToServer = true)
    {
        QuitVoiceRoomTask quitRoomTask = new QuitVoiceRoomTask(oldRoom, eOldType, showMessage);
        yield return StartCoroutine(quitRoomTask);
        if (quitRoomTask.success)
        {
            // Leaving the anchor channel tells the chat server this role stopped listening, which
            // refreshes likes and listener count.
            if (eOldType == VoiceRoomType.Anchor)
            {
                StartCoroutine(Req_ListenAnchor(false));
            }
            else if (eOldType == VoiceRoomType.Room)
            {
                // Leaving a Room channel clears the member ID and, unless suppressed, reports -1
                // to the game server so others see the role left.
                m_memberId = -1;
                if (sendMessageToServer)
                {
                    StartCoroutine(SetVoiceIDReq(m_memberId));
                }
            }

            m_JoinedRoomName = string.Empty;
            m_CurrentVoiceType = VoiceRoomType.BackMusic;
            m_CurrentVoiceRole = GCloudVoiceRole.AUDIENCE;
            // Restores the music and effect volumes that DoJoinRoom or CheckRealTimeRoom reduced.
            SingletonMonoBehaviour<AudioManager>.instance.ResetBGVolume();
            SingletonMonoBehaviour<AudioManager>.instance.ResetSEVolume();
            m_VoiceTypeChanged.Execute(m_CurrentVoiceType, m_CurrentVoiceRole);
            VoiceTypeChange.Execute();
        }
        m_QuitRoomCoroutine = null;
    }

    /// <summary>
    /// Runs one channel switch in order: check anchor state, leave the old room, pick the voice
    /// role, join, then update state and notify the server.
    /// </summary>
    IEnumerator DoJoinRoom(string oldRoom, VoiceRoomType eOldType, string newRoom, VoiceRoomType eNewType)
    {
        if (eNewType == VoiceRoomType.Anchor)
        {
            // The cached anchor state is checked before asking the server, so an anchor that
            // started after the last broadcast is not joinable yet.
            if (!m_AnchorWork)
            {
                Singleton<MessageBoxManager>.instance.ShowStringTableMessage("current_no_anchor");
                m_JoinRoomCoroutine = null;
                yield break;
            }

            // Refreshes m_arrAnchorIDs; if the request fails the old list stays and is used.
            yield return StartCoroutine(Req_GetAnchor());
            if (m_arrAnchorIDs.Count == 0)
            {
                Singleton<MessageBoxManager>.instance.ShowStringTableMessage("current_no_anchor");
                m_JoinRoomCoroutine = null;
                yield break;
            }
            // The room name built by VoiceTypeChanged from the player's own role ID is replaced
            // with the first anchor's room.
            newRoom = AnchorRoom();

            // Shows one message per anchor ID in the refreshed list.
            for (int i = 0; i < m_arrAnchorIDs.Count; i++)
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("anchor_working", m_arrAnchorIDs[i].ToString()));
            }
        }

        // The old room is left before joining, with a one-second wait after the quit task
        // finishes.
        if (oldRoom != string.Empty)
        {
            yield return StartCoroutine(DoQuitRoom(oldRoom, eOldType, false, true));
            yield return new WaitForSeconds(1f);
        }
        
        // Defaults to a speaking role; only the anchor channel, for non-anchors, and the guild
        // channel, for members without SendVoiceMsg power, downgrade to AUDIENCE, so in Room
        // channels every member can speak.
        GCloudVoiceRole eVoiceRoleType = GCloudVoiceRole.ANCHOR;

        if (eNewType == VoiceRoomType.Anchor)
        {
            if (!m_arrAnchorIDs.Contains(RoleManager.instance.RoleId))
            {
                eVoiceRoleType = GCloudVoiceRole.AUDIENCE;
            }
        }
        else if (eNewType == VoiceRoomType.Guild)
        {
            if (!Singleton<GuildProxy>.instance.IsHavePower(GuildPowerType.enmGuildPowerType_SendVoiceMsg, false))
            {
                eVoiceRoleType = GCloudVoiceRole.AUDIENCE;
            }
        }

        // Set before the join task, so after a failed join the role no longer matches the room
        // left earlier.
        m_CurrentVoiceRole = eVoiceRoleType;

        JoinVoiceRoomTask joinRoomTask = new JoinVoiceRoomTask(newRoom, eNewType, eVoiceRoleType);
        yield return StartCoroutine(joinRoomTask);

        if (joinRoomTask.success)
        {
            m_CurrentVoiceType = eNewType;
            m_JoinedRoomName = newRoom;
            // Ducks background music and sound effects while in a voice room; the same levels are
            // reapplied by CheckRealTimeRoom.
            SingletonMonoBehaviour<AudioManager>.instance.ReduceBGVolume(0.2f);
            SingletonMonoBehaviour<AudioManager>.instance.ReduceSEVolume(0.1f);
            VoiceTypeChange.Execute();
            m_VoiceTypeChanged.Execute(m_CurrentVoiceType, m_CurrentVoiceRole);

            if (m_CurrentVoiceType == VoiceRoomType.Anchor)
            {
                // The exit-anchor red-point tip is set only when no saved point exists yet, so it
                // appears once per player.
                if (!Singleton<RedpointProxy>.instance.HasPointInPrefs(PointTypeKey.CloseAnchorTips))//退出主播频道的按钮红点提示
                {
                    Singleton<RedpointProxy>.instance.SetPointInfo(PointTypeKey.CloseAnchorTips, Singleton<StringTableReader>.instance.GetItem("voicefilter_exit"));
                }
            }

            if (eNewType == VoiceRoomType.Anchor)
            {
                StartCoroutine(Req_ListenAnchor(true));
            }
            else if (eNewType == VoiceRoomType.Room)
            {
                // m_memberId comes from JoinRoomCompleteHandler; it is reported to the game server
                // only when the engine supplied one.
                if (m_memberId != -1)
                {
                    StartCoroutine(SetVoiceIDReq(m_memberId));
                }
            }
        }
        else
        {
            // On failure no state changes except the role set above.
            Singleton<MessageBoxManager>.instance.ShowStringTableMessage("join_voice_error_try_again");
        }
        m_JoinRoomCoroutine = null;
        yield return null;
    }

    //录音和语音聊天使用同一个房间，所以，播放语音消息时，对应文件的播放事件也有可能比房间进出事件晚。
    bool HasPendingCoroutine()
    {
        // Any tracked record, quit, play or join blocks channel switches.
        if (m_RecordAndSendCortinue != null)
            return true;

        if (m_QuitRoomCoroutine != null)
            return true;

        if (m_PlayVoiceCoroutine != null)
            return true;

        if (m_JoinRoomCoroutine != null)
            return true;

        return false;
    }

    /// <summary>
    /// Returns true only when a join or quit coroutine was started; it returns false for no engine,
    /// the same type, a busy operation, or a missing room or guild.
    /// </summary>
    public bool VoiceTypeChanged(VoiceRoomType eType, bool sendMessageToServer = true)
    {
        if (m_Engine == null)
            return false;

        if (m_CurrentVoiceType == eType)
            return false;

        if (HasPendingCoroutine())
            return false;

        string newRoom = string.Empty;
        switch (eType)
        {
            case VoiceRoomType.Anchor:
                // Built from the player's own ID, but DoJoinRoom replaces it with the first
                // working anchor's room.
                newRoom = string.Format("anchor_{0}_", RoleManager.instance.RoleId);
                break;
            case VoiceRoomType.Room:
                {
                    if (WaitingRoomManager.instance.roomInfo == null)
                    {
                        Singleton<MessageBoxManager>.instance.ShowStringTableMessage("not_join_room");
                        return false;
                    }
                    // For zone 3 and room index 7 the name is "server3_room7".
                    newRoom = string.Format("server{0}_room{1}", RoleManager.instance.mZoneId, WaitingRoomManager.instance.roomInfo.nRoomIndex);
                }
                break;
            case VoiceRoomType.Guild:
                {
                    if (Singleton<GuildProxy>.instance.myGuildInfo == null)
                    {
                        Singleton<MessageBoxManager>.instance.ShowStringTableMessage("not_join_guild");
                        return false;
                    }
                    // For zone 3, channel 2 and guild 100 the name is "server3_channel2_guild100".
                    newRoom = string.Format("server{0}_channel{1}_guild{2}", RoleManager.instance.mZoneId, RoleManager.instance.mChannelId, Singleton<GuildProxy>.instance.myGuildInfo.guildID);
                }
                break;
            // Switching to BackMusic only leaves the current room; it returns false when no room
            // is joined.
            case VoiceRoomType.BackMusic:
                {
                    if (m_JoinedRoomName != string.Empty)
                    {
                        // Passes showMessage true, unlike the quit done before a join.
                        m_QuitRoomCoroutine = StartCoroutine(DoQuitRoom(m_JoinedRoomName, m_CurrentVoiceType, true, sendMessageToServer));
                        return true;
                    }
                    return false;
                }
            default:
                break;
        }
        if (newRoom != string.Empty)
        {
            // The current room is passed as the old room, so DoJoinRoom leaves it before joining
            // the new one.
            m_JoinRoomCoroutine = StartCoroutine(DoJoinRoom(m_JoinedRoomName, m_CurrentVoiceType, newRoom, eType));
            return true;
        }

        return false;
    }

    /// <summary>
    /// Subscribed in RegisterEvent to GuildProxy.m_ResetGuild; leaves guild voice when guild state
    /// is reset.
    /// </summary>
    public void OnResetGuild()
    {
        if (m_CurrentVoiceType == VoiceRoomType.Guild)
        {
            VoiceTypeChanged(VoiceRoomType.BackMusic);
        }
    }

    /// <summary>
    /// Leaves Room voice when the waiting room is reset; the server is told about the voice ID.
    /// </summary>
    public void OnResetRoom()
    {
        if (m_CurrentVoiceType == VoiceRoomType.Room)
        {
            VoiceTypeChanged(VoiceRoomType.BackMusic);
        }
    }

    /// <summary>
    /// Leaving the waiting room for anything except GamePlay drops Room voice without telling the
    /// server.
    /// </summary>
    public void OnPreGameStateChanged(GameState oldState, GameState newState)
    {
        if (oldState == GameState.WaitingRoom && (newState != GameState.GamePlay))
        {
            if (m_CurrentVoiceType == VoiceRoomType.Room)
            {
                VoiceTypeChanged(VoiceRoomType.BackMusic, false);
            }
        }
        // Entering WorldMap is the only place the engine is created, and only while it is still
        // null.
        if (newState == GameState.WorldMap)
        {
            if (m_Engine == null)
                InitVoice();
        }
    }

    /// <summary>
    /// True for any joined room where the role is ANCHOR, which includes every Room channel and
    /// guild members with voice power.
    /// </summary>
    public bool IsAnchor()
    {
        return (m_JoinedRoomName != string.Empty) && (m_CurrentVoiceRole == GCloudVoiceRole.ANCHOR);
    }

    public bool JoinedVoiceRoom()
    {
        return m_JoinedRoomName != string.Empty;
    }

    public void OnGameStateChanged(GameState oldState, GameState newState)
    {
    }

    /// <summary>
    /// Called after a voice message is recorded or played: if a room is still joined it reapplies
    /// RealTime mode and ducking, otherwise it restores normal volumes.
    /// </summary>
    void CheckRealTimeRoom()
    {
        if (this.m_JoinedRoomName != string.Empty)
        {
            SwitchMode(GCloudVoiceMode.RealTime);
            SingletonMonoBehaviour<AudioManager>.instance.ReduceBGVolume(0.2f);
            SingletonMonoBehaviour<AudioManager>.instance.ReduceSEVolume(0.1f);
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.instance.ResetBGVolume();
            SingletonMonoBehaviour<AudioManager>.instance.ResetSEVolume();
        }
    }

    Coroutine m_RecordAndSendCortinue = null;
    /// <summary>
    /// Refuses to start while any join, quit, playback or record is running, and logs which one
    /// blocked it.
    /// </summary>
    public void StartRecord()
    {
        if (m_JoinRoomCoroutine != null)
        {
            Debug.LogError("m_JoinRoomCoroutine is not null");
            return;
        }
        if (m_QuitRoomCoroutine != null)
        {
            Debug.LogError("m_QuitRoomCoroutine is not null");
            return;
        }
        if (m_PlayVoiceCoroutine != null)
        {
            Debug.LogError("m_PlayVoiceCoroutine is not null");
            return;
        }
        if (m_RecordAndSendCortinue != null)
        {
            Debug.LogError("m_RecordAndSendCortinue is not null");
            return;
        }

        m_RecordAndSendCortinue = StartCoroutine(DoRecordAndSend());
    }

    IEnumerator DoRecordAndSend()
    {
        RecordAndSend_VoiceMessageTask task = new RecordAndSend_VoiceMessageTask();
        yield return StartCoroutine(task);

        // Runs after the task ends, so room audio is restored before the handle is cleared.
        CheckRealTimeRoom();
        m_RecordAndSendCortinue = null;
    }

    Coroutine m_PlayVoiceCoroutine = null;
    /// <summary>
    /// Silently skips while recording, joining or quitting; a playback already running is stopped
    /// and replaced by the new one.
    /// </summary>
    public void TryPlayMesaageFile(string fileId = "")
    {
        if (m_RecordAndSendCortinue != null)
            return;

        if (m_QuitRoomCoroutine != null)
            return;

        if (m_JoinRoomCoroutine != null)
            return;

        if (m_PlayVoiceCoroutine != null)
        {
            StopCoroutine(m_PlayVoiceCoroutine);
        }
        m_PlayVoiceCoroutine = StartCoroutine(DoPlayMessageFile(fileId));
    }

    IEnumerator DoPlayMessageFile(string fileId)
    {
        PlayVoiceMessageTask task = new PlayVoiceMessageTask(fileId);
        yield return StartCoroutine(task);

        // Like DoRecordAndSend, restores room mode and volumes after the message task.
        CheckRealTimeRoom();
        m_PlayVoiceCoroutine = null;
    }

    #region 主播相关
    /// <summary>
    /// Runs on CoroutineProvider instead of this object; on a network error the cached anchor lists
    /// and m_AnchorWork are left unchanged.
    /// </summary>
    public IEnumerator Req_GetAnchor()
    {
        WaitForResp<COSGetAnchorReq, COSGetAnchorResp> net = new WaitForResp<COSGetAnchorReq, COSGetAnchorResp>(new COSGetAnchorReq() { nRoleID = RoleManager.instance.RoleId });
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            m_arrAnchorIDs.Clear();
            m_arrAnchorIDs.AddRange(net.resp.arrAnchorID);

            // Combines the fresh ID list with the last broadcast room list, so anchor work needs
            // both a listed ID and its room in the broadcast.
            m_AnchorWork = CheckAnchorWorking(m_arrAnchorIDs, m_arrAnchorRooms);

            // Also refreshes the schedule, subject to the three-minute limit in GetAnchorInfo.
            GetAnchorInfo();
        }
    }
    #endregion

    /// <summary>
    /// Ends with a slash so callers can append a file ID directly; the folder is created when
    /// missing.
    /// </summary>
    public string GetVoiceFilePath()
    {
        string streamfile = Util.DataPath + "GVoice/";

        if (!FileUtils.isExists(streamfile))
        {
            FileUtils.createDirectory(streamfile);
        }

        return streamfile;
    }

    /// <summary>
    /// Deletes the same GVoice path that GetVoiceFilePath uses.
    /// </summary>
    public void ClearVoiceFileCache()
    {
        string path = Util.DataPath + "GVoice/";
        FileUtils.deleteFile(path);
    }

    /// <summary>
    /// 服务器通知切换到世界语音频道(不会发任何通知做响应)
    /// </summary>
    /// <param name="noti"></param>
    public void Noti_SwitchVoice(object noti_)
    {
        // Moves to the channel type the server sent with the default server reporting; it is
        // ignored if an operation is pending or it is already current.
        COSSwitchVoiceNoti noti = (COSSwitchVoiceNoti)noti_;
        VoiceTypeChanged(noti.voice);
    }

    /// <summary>
    /// True when any anchor ID has its room in the list: IDs [42, 57] with rooms ["anchor_57_"]
    /// give true, and either list empty gives false.
    /// </summary>
    bool CheckAnchorWorking(List<long> arrAnchorIDs, List<string> rooms)
    {
        if (arrAnchorIDs.Count == 0)
            return false;

        if (rooms.Count == 0)
            return false;

        for (int i = 0; i < arrAnchorIDs.Count; i++)
        {
            string one = string.Format("anchor_{0}_", arrAnchorIDs[i]);
            if (rooms.Contains(one))
                return true;
        }
        return false;
    }

    /// <summary>
    /// Single-ID form of the same "anchor_&lt;id&gt;_" room check.
    /// </summary>
    bool CheckSingleAnchorWorking(long anchorid, List<string> rooms)
    {
        string one = string.Format("anchor_{0}_", anchorid);
        if (rooms.Contains(one))
            return true;
        return false;
    }

    public void Noti_AnchorWork(object noti_)
    {
        CHSAnchorInfoNoti noti = (CHSAnchorInfoNoti)noti_;
        // The room list is rebuilt from each broadcast, so an anchor missing from the latest one
        // no longer counts as working.
        m_arrAnchorRooms.Clear();
        RALSAVO.AnchorInfo info = null;
        for (int i = 0, icnt = noti.infos.Count; i < icnt; i++)
        {
            // Every broadcast room ID is kept in m_arrAnchorRooms; if several entries are
            // present, the last one supplies info.
            info = noti.infos[i];
            m_arrAnchorRooms.Add(noti.infos[i].roomid);
        }

        RALSAVO.AnchorLike like = null;
        if (info != null)
        {
            for (int i = 0, icnt = noti.likes.Count; i < icnt; i++)
            {
                // Likes are matched against the first anchor ID of the chosen info, so that list
                // must have at least one entry; like stays null when nothing matches.
                if (noti.likes[i].anchorid == info.anchorids[0])
                {
                    like = noti.likes[i];
                    break;
                }
            }
        }

        if (info != null)
        {
            StartCoroutine(SingletonMonoBehaviour<AnchorProxy>.instance.SetAnchorInfo(info, like));
        }

        // Recomputed against the anchor IDs cached by the last Req_GetAnchor.
        m_AnchorWork = CheckAnchorWorking(m_arrAnchorIDs, m_arrAnchorRooms);

        if (m_AnchorWork)
        {
            Singleton<MessageBoxManager>.instance.ShowAnchorNotiMessageBox();
        }

        m_AnchorWorkChanged.Execute(m_AnchorWork);

        // If the anchors stopped while the player was listening, the player is moved back to
        // BackMusic.
        if (!m_AnchorWork && m_CurrentVoiceType == VoiceRoomType.Anchor)
        {
            VoiceTypeChanged(VoiceRoomType.BackMusic);
        }
    }

    public void Noti_VoiceIDUpdated(object _noti)
    {
        GASVoiceIDUpdatedNoti noti = _noti as GASVoiceIDUpdatedNoti;
        // Passes the server's role and voice IDs straight to RoleInVoiceRoom listeners.
        RoleInVoiceRoom.Execute(noti.nRoleID, noti.nVoiceID);
    }

    /// <summary>
    /// 得到主播排班时段
    /// </summary>
    /// <returns></returns>
    public string GetWorkSchedule()
    {
        // Returns text for the first schedule entry on today's server date, or a generic schedule
        // text when none matches.
        int arrSize = m_anchorPublisherInfos.Count;
        int ts = Singleton<TimeManager>.instance.GetServerSeconds();
        DateTime now = DateTimeUtils.UnixTimestampToDateTime(ts);
        string desc = string.Empty;
        for (int i = 0; i < arrSize; ++i)
        {
            AnchorPublisherInfo item = m_anchorPublisherInfos[i];
            // Day-of-year plus year is a calendar-date comparison; both dates come from
            // UnixTimestampToDateTime, so they use the same conversion.
            if (item.openTime.DayOfYear == now.Date.DayOfYear)
            {
                if (item.openTime.Year == now.Date.Year)
                {
                    // A day marked with status other than "1" shows the no-work text instead of
                    // the entry's description.
                    if (!item.status)
                    {
                        desc = Singleton<StringTableReader>.instance.GetItem("Anchor_noWorking");
                    }
                    else
                    {
                        desc = Singleton<StringTableReader>.instance.GetItem("NoAnchorChatMessage", item.desc);
                    }
                    return desc;
                }
            }
        }
        // Used when the schedule is empty or has no entry for today.
        desc = Singleton<StringTableReader>.instance.GetItem("NoAnchorChatMessage",
        Singleton<StringTableReader>.instance.GetItem("AnchorWorkSchedule"));
        return desc;
    }
    /// <summary>
    /// 获得主播服sdk请求信息
    /// </summary>
    /// <returns></returns>
    public void GetAnchorInfo()
    {
        // 3分钟内,严禁从服务端拉取时段数据
        float curTick = Time.time;
        // Allows at most one fetch per 180 seconds of Time.time; with the tick at 0, a call at
        // Time.time 100 returns here because 100 is below 180.
        if ((curTick - m_LastFetchAnchorTick) < (3 * 60))
            return;
        m_LastFetchAnchorTick = curTick;

        SingletonMonoBehaviour<SDKManager>.instance.getAnchorInfo((text) =>
            {
                try
                {
                    JsonData jsonObj = JsonMapper.ToObject(text);
                    // The list is cleared before parsing, so a parse exception part way leaves it
                    // empty or partly filled.
                    m_anchorPublisherInfos.Clear();
                    if (jsonObj != null && jsonObj.IsArray)
                    {
                        for (int i = 0; i < jsonObj.Count; i++)
                        {
                            AnchorPublisherInfo item = new AnchorPublisherInfo();
                            if (jsonObj[i].Keys.Contains("time"))
                            {
                                int time = Convert.ToInt32(jsonObj[i]["time"].ToString());
                                item.openTime = DateTimeUtils.UnixTimestampToDateTime(time);
                            }
                            if (jsonObj[i].Keys.Contains("description"))
                                item.desc = jsonObj[i]["description"].ToString();
                            if (jsonObj[i].Keys.Contains("status"))
                                item.status = jsonObj[i]["status"].ToString() == "1";

                            m_anchorPublisherInfos.Add(item);
                        }
                    }

                    // Fires with the unchanged anchor state so listeners can redraw the schedule.
                    m_AnchorWorkChanged.Execute(m_AnchorWork);
                }
                catch (Exception e)
                {
                    DebugerLog.Log(e.ToString());
                }
            }, (error) =>
            {
                // Errors are only logged; the previous schedule stays and the fetch tick is
                // already updated.
                DebugerLog.Log(error);
            });
    }
    /// <summary>
    /// 允许其他玩家主动屏蔽你的语音
    /// </summary>
    /// <param name="memberid"></param>
    /// <param name="enable"></param>
    public void ForbidMemberVoice(int memberid, bool enable)
    {
        if (m_Engine == null) return;
        // The engine's second argument gets the inverse of enable, so enable true passes false and
        // enable false passes true.
        m_Engine.ForbidMemberVoice(memberid, !enable, string.Empty);
    }

    public IEnumerator SetVoiceIDReq(int memberID)
    {
        // memberID is either the engine member ID after a Room join or -1 after leaving.
        WaitForResp<GASSetVoiceIDReq, GASSetVoiceIDResp> net = new WaitForResp<GASSetVoiceIDReq, GASSetVoiceIDResp>(new GASSetVoiceIDReq() { nRoleID = RoleManager.instance.RoleId, nVoiceID = memberID });

        yield return StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            // Uses the role and voice IDs echoed by the server, not the values sent.
            RoleInVoiceRoom.Execute(net.resp.nRoleID, net.resp.nVoiceID);
        }
    }

    public IEnumerator Req_ListenAnchor(bool open)
    {
        // open true is sent after joining the anchor channel and false after leaving it.
        WaitForResp<CHSListenAnchorReq, CHSListenAnchorResp> net = new WaitForResp<CHSListenAnchorReq, CHSListenAnchorResp>(new CHSListenAnchorReq() { roleID = RoleManager.instance.RoleId, bOpen = open });

        yield return StartCoroutine(net);
        if (net.error == null && net.resp.nErrorCode == 0)
        {
            // Stores the returned idol list and then notifies ListenAnchor listeners.
            SingletonMonoBehaviour<AnchorProxy>.instance.SetMyLike(net.resp.arrIdols);
            ListenAnchor.Execute();

            //开启监听时才能收到主播奖池的开始计时
            SingletonMonoBehaviour<AnchorProxy>.instance.SetPrizeStartTime(open ? net.resp.nStartTime : 0);

            // The listener count is stored on AnchorProxy before ListenerCountUpdate listeners
            // run.
            SingletonMonoBehaviour<AnchorProxy>.instance.ListenerCount = net.resp.nListenerCnt;
            ListenerCountUpdate.Execute();
        }
    }

    void Noti_ListenAnchor(object _noti)
    {
        // Server push of the current listener count; it updates the same count that
        // Req_ListenAnchor sets.
        CHSListenAnchorNoti noti = (CHSListenAnchorNoti)_noti;
        SingletonMonoBehaviour<AnchorProxy>.instance.ListenerCount = noti.nListenerCnt;
        ListenerCountUpdate.Execute();
    }
}
