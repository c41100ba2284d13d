/*
 * Caches the player's guild tasks and theme music fetched from the relation server, and keeps
 * GuildTaskPanel and the daily-active link panel in step with that cache. RegisterEvent must run
 * first so the panel's goto and refresh actions and the server's refresh, completion and
 * assist-invite messages reach this class. Request coroutines send one message, wait for its
 * response and, on success, either replace MusicThemeInfoList or change one task through
 * UpdateData. MuGuildTaskInfo, nCurCount and nTotalCount are shared state written by both the
 * coroutines and the message handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class GuildTaskPanelProxy : Singleton<GuildTaskPanelProxy>
{
    /// <summary>
    /// Theme music from the first request in GetTaskInfo; in this class it is only stored and
    /// cleared.
    /// </summary>
    public List<GuildThemeMusic> MusicThemeInfo = new List<GuildThemeMusic>();
    /// <summary>
    /// Task list that every task-changing path writes; a count of exactly 3 is treated as already
    /// loaded by GetTaskInfo and is required by CompleteTaskNoti.
    /// </summary>
    public List<GuildMemberTask> MusicThemeInfoList = new List<GuildMemberTask>();
    /// <summary>
    /// Set to a task whose nState is not 0, to the task last chosen in GuildTaskGoto or to the last
    /// completed one; ClearTask resets it to null.
    /// </summary>
    public GuildMemberTask MuGuildTaskInfo;
    /// <summary>
    /// Set from the server in GetTodayGuildTaskCount and raised by one locally when a completion
    /// notice reports state 2.
    /// </summary>
    public int nCurCount;
    public int nTotalCount;

    /// <summary>
    /// Uses +=, so each call adds another subscription and the handlers then run once per call.
    /// Network handlers are registered only if NetworkManager exists at call time; calling this
    /// before it exists leaves those server messages unhandled.
    /// </summary>
    public void RegisterEvent()
    {
        GuildTaskPanel.Action_GuildTaskGoto += new Action<GuildMemberTask>(this.GuildTaskGoto);
        GuildTaskPanel.Action_GuildRefresh += new Action(this.GuildRefresh);
        if (SingletonBehaviour<NetworkManager>.instance != null)
        {
            SingletonBehaviour<NetworkManager>.instance.Register(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RELATIONSERVER_REFRESH_GUILD_TASK_RESP), new Action<object>(this.RefreshGuildTask));
            SingletonBehaviour<NetworkManager>.instance.Register(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RELATIONSERVER_COMPLETE_TASK_NOTI), new Action<object>(this.CompleteTaskNoti));
            SingletonBehaviour<NetworkManager>.instance.Register(Convert.ToUInt16(MSGID_CONTROLSERVER.MSGID_CONTROLSERVER_ASSIST_INVITE_NOTI), new Action<object>(this.TaskInviteNoti));
        }
    }

    /// <summary>
    /// IsShow false fetches and caches without opening the panel, as Req_GuildTask does. Every path
    /// ends at UpdateLinkPanel; the yielded 0 and 1 only pause for one frame before it runs.
    /// </summary>
    public IEnumerator GetTaskInfo(bool IsShow = true)
    {
        // Started in the background and not awaited, so nCurCount and nTotalCount may still hold
        // old values when the panel opens.
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetTodayGuildTaskCount());
        // Exactly three cached tasks count as loaded, so no request is sent and the panel shows
        // the cache. Any other count, including 0 after ClearTask, fetches both lists again.
        if (MusicThemeInfoList.Count == 3)
        {
            if (IsShow)
            {
                SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.GuildTaskPanel, delegate (GameObject go)
                    {
                        // Runs after the asynchronous load and reads the list as it is then, not
                        // as it was at call time.
                        GuildTaskPanel guildTaskPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildTaskPanel>(UIPath.GuildTaskPanel);
                        guildTaskPanel.Updatedata(this.MusicThemeInfoList);
                    });
            }
        }
        else
        {
            RLSGetGuildThemeMusicReq req = new RLSGetGuildThemeMusicReq
            {
                nRoleID = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.RoleID
            };
            WaitForResp<RLSGetGuildThemeMusicReq, RLSGetGuildThemeMusicResp> net = new WaitForResp<RLSGetGuildThemeMusicReq, RLSGetGuildThemeMusicResp>(req, true);
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

            // A non-null error means the request itself failed; nErrorCode is the server's result,
            // and 0 is success in every check in this class.
            RespErrorType? error = net.error;
            if (error == null)
            {
                if (net.resp.nErrorCode == 0)
                {
                    // Stored before the task list is requested, so if the second request fails the
                    // new music sits beside the old tasks.
                    this.MusicThemeInfo = net.resp.stThemeMusic;
                    RLSGetGuildTaskReq req2 = new RLSGetGuildTaskReq
                    {
                        nRoleID = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.RoleID
                    };
	                    // Sent only after the theme-music response has arrived and succeeded.
	                    WaitForResp<RLSGetGuildTaskReq, RLSGetGuildTaskResp> net2 = new WaitForResp<RLSGetGuildTaskReq, RLSGetGuildTaskResp>(req2);
	                    yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net2);
	
	                    RespErrorType? error2 = net2.error;
	                    if (error2 == null)
	                    {
	                        if (net2.resp.nErrorCode == 0)
	                        {
	                            this.MusicThemeInfoList = net2.resp.arrTaskInfo;
	                            // If several tasks have a nonzero nState, the last one wins here,
	                            // while GetGuildMemberTask returns the first.
	                            foreach (GuildMemberTask item in net2.resp.arrTaskInfo)
	                            {
	                                if (item.nState != 0)
	                                {
	                                    this.MuGuildTaskInfo = item;
	                                }
	                            }
	                            if (IsShow)
	                            {
	                                SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.GuildTaskPanel, delegate (GameObject go)
                                        {
                                            GuildTaskPanel guildTaskPanel = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildTaskPanel>(UIPath.GuildTaskPanel);
                                            // Passes the response array, the same list just stored
                                            // in MusicThemeInfoList.
                                            guildTaskPanel.Updatedata(net2.resp.arrTaskInfo);
                                        });
                                }
                            }
                        }

                    // Runs once the theme-music request has succeeded, whether or not the
                    // task-list request worked, alongside the count request started at the top.
                    SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(GetTodayGuildTaskCount());
                    yield return 1;
                }
            }
            else
            {
                // Reached only when the theme-music request fails; after one frame execution
                // continues and the link panel is still updated.
                yield return 0;
            }
        }
		
        Singleton<DailyActiveProxy>.instance.UpdateLinkPanel();
    }

    /// <summary>
    /// Emptying the list makes the next GetTaskInfo fetch again, and destroying the panel keeps it
    /// from showing stale tasks.
    /// </summary>
    public void ClearTask()
    {
        this.MuGuildTaskInfo = null;
        this.MusicThemeInfo.Clear();
        this.MusicThemeInfoList.Clear();
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.GuildTaskPanel);
    }

    /// <summary>
    /// Remembers the chosen task, then acts by nTaskType: 1 and 2 open the donate panel, 3 opens
    /// the guild invite view, 5 opens the horn panel; any other type only updates MuGuildTaskInfo.
    /// </summary>
    private void GuildTaskGoto(GuildMemberTask INFO)
    {
        this.MuGuildTaskInfo = INFO;
        if (INFO.nTaskType == 1 || INFO.nTaskType == 2)
        {
            // Asks for the amount still missing: with nStdValue 10 and nTaskArgv 4 the panel gets
            // 6. The description comes from GuildTaskTable by task id.
            Singleton<GuildProxy>.instance.PendingShowDonatePanel(INFO.nStdValue - INFO.nTaskArgv, INFO.nTaskSubType, INFO.nTaskType, Singleton<GuildTaskTable>.instance.GetItem(Convert.ToUInt32(INFO.nTaskID)).Desc);
        }
        else if (INFO.nTaskType == 3)
        {
            // Without the song package a message is shown and the invite view stays closed.
            if (!SingletonMonoBehaviour<PreLoadManager>.instance.HasPackage(MultiExternalPackage.Song))
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("downsong"));
                return;
            }
            Singleton<InviteFriendsProxy>.instance.ShowInvGuildView();
        }
        else if (INFO.nTaskType != 4 && INFO.nTaskType == 5)
        {
            // The horn title wraps the guild name in 【】 and the body text comes from the
            // GuildTaskSpeak string.
            ChatHornData data = new ChatHornData
            {
                title = "【" + Singleton<GuildProxy>.instance.myGuildInfo.guildName + "】",
                message = Singleton<StringTableReader>.instance.GetItem("GuildTaskSpeak"),
                selectItemId = 208,
                source = SpeakerSourceType.Guild
            };
            SingletonBehaviour<UIManager>.instance.AddPanelAsync<ChatHornData>(UIPath.ChatHornPanel, new UIData<ChatHornData>(data));
        }
    }

    /// <summary>
    /// Builds the reward list from the table's Prize text: entries split on '|', each split into id
    /// and count on '-'. For "1001-2|1002-5" it returns item 1001 ×2 and item 1002 ×5. An entry
    /// without '-' or with non-numeric parts throws, and so does an empty Prize, which splits into
    /// one empty entry.
    /// </summary>
    public List<ItemBase> GetGiftItemList(int id)
    {
        List<ItemBase> list = new List<ItemBase>();
        string prize = Singleton<GuildTaskTable>.instance.GetItem((uint)id).Prize;
        string[] entries = prize.Split(new char[]
            {
                '|'
            });
        for (int i = 0; i < entries.Length; i++)
        {
            string entry = entries[i];
            string[] idAndCount = entry.Split(new char[]
                {
                    '-'
                });
            list.Add(new ItemBase
                {
                    nItemID = Convert.ToInt32(idAndCount[0]),
                    nQuantity = Convert.ToUInt32(idAndCount[1])
                });
        }
        return list;
    }

    /// <summary>
    /// On success marks the task as state 1 in the cache and the open panel; on failure nothing
    /// here changes.
    /// </summary>
    public IEnumerator GuildReceiveTask(int id)
    {
        RLSReceiveGuildTaskReq request = new RLSReceiveGuildTaskReq
        {
            nTaskID = id
        };
        WaitForResp<RLSReceiveGuildTaskReq, RLSReceiveGuildTaskResp> net = new WaitForResp<RLSReceiveGuildTaskReq, RLSReceiveGuildTaskResp>(request, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        RespErrorType? error = net.error;
        if (error == null && net.resp.nErrorCode == 0)
        {
            this.UpdateData(id, 1);
        }
    }

    private void ReceiveGuildTask(object _resp)
    {
    }

    /// <summary>
    /// On success shows the rewards built from the task table and marks the task state 3. Any
    /// response without a request error, even with a nonzero code, then reloads the whole task
    /// list; the panel is updated only if open, and the link panel in every path.
    /// </summary>
    public IEnumerator GuildReceiveGift(int id)
    {
        RLSGuildTaskGetPrizeReq request2 = new RLSGuildTaskGetPrizeReq
        {
            nTaskID = id
        };
        WaitForResp<RLSGuildTaskGetPrizeReq, RLSGuildTaskGetPrizeResp> net2 = new WaitForResp<RLSGuildTaskGetPrizeReq, RLSGuildTaskGetPrizeResp>(request2, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net2);

        RespErrorType? error2 = net2.error;
        if (error2 == null)
        {
            if (net2.resp.nErrorCode == 0)
            {
                // Started without waiting, so the reward view runs alongside the list reload
                // below.
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(this.GetGiftItemList(id)));
                this.UpdateData(id, 3);
            }
            RLSGetGuildTaskReq request = new RLSGetGuildTaskReq
            {
                nRoleID = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.RoleID
            };
            WaitForResp<RLSGetGuildTaskReq, RLSGetGuildTaskResp> net = new WaitForResp<RLSGetGuildTaskReq, RLSGetGuildTaskResp>(request);
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

            RespErrorType? error = net.error;
            if (error == null)
            {
                if (net.resp.nErrorCode == 0)
                {
                    
                    this.MusicThemeInfoList = net.resp.arrTaskInfo;
                    foreach (GuildMemberTask item in net.resp.arrTaskInfo)
                    {
                        if (item.nState != 0)
                        {
                            this.MuGuildTaskInfo = item;
                        }
                    }
                    GuildTaskPanel component = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildTaskPanel>(UIPath.GuildTaskPanel);
                    if (component != null)
                    {
                        component.Updatedata(net.resp.arrTaskInfo);
                    }
                }
            }
        }
        Singleton<DailyActiveProxy>.instance.UpdateLinkPanel();
    }

    /// <summary>
    /// Takes the rewards from the response's arrPrizeList rather than from the task table.
    /// </summary>
    private void GuildTaskGetPrize(object _resp)
    {
        RLSGuildTaskGetPrizeResp rSGuildTaskGetPrizeResp = (RLSGuildTaskGetPrizeResp)_resp;
        if (rSGuildTaskGetPrizeResp.nErrorCode == 0)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(ItemBase.ParseItemList(rSGuildTaskGetPrizeResp.arrPrizeList)));
        }
    }

    /// <summary>
    /// On success sets state 0 and, through the third argument, sets the task's nTaskArgv back to
    /// 0.
    /// </summary>
    public IEnumerator GuildGiveUp(int id)
    {
        RLSDropGuildTaskReq request = new RLSDropGuildTaskReq
        {
            nTaskID = id
        };
        WaitForResp<RLSDropGuildTaskReq, RLSDropGuildTaskResp> net = new WaitForResp<RLSDropGuildTaskReq, RLSDropGuildTaskResp>(request, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        RespErrorType? error = net.error;
        if (error == null && net.resp.nErrorCode == 0)
        {
            this.UpdateData(id, 0, true);
        }
    }

    private void DropGuildTask(object _resp)
    {
    }

    /// <summary>
    /// The task is marked as state 2 only when the request succeeds and the server reports error
    /// code zero.
    /// </summary>
    public IEnumerator Guildcomplete(int id)
    {
        RLSForceCompleteGuildTaskReq request = new RLSForceCompleteGuildTaskReq
        {
            nTaskID = id
        };
        WaitForResp<RLSForceCompleteGuildTaskReq, RLSForceCompleteGuildTaskResp> net = new WaitForResp<RLSForceCompleteGuildTaskReq, RLSForceCompleteGuildTaskResp>(request, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        RespErrorType? error = net.error;
        if (error == null && net.resp.nErrorCode == 0)
        {
            this.UpdateData(id, 2);
        }
    }

    /// <summary>
    /// Changes only the first task whose id matches. The panel is told the id and state even when
    /// nothing matched, and the link panel is always refreshed. Callers pass 1 after receiving, 2
    /// after forced completion, 3 after the prize and 0 with state1 after giving up.
    /// </summary>
    private void UpdateData(int id, int state, bool state1 = false)
    {
        for (int i = 0; i < this.MusicThemeInfoList.Count; i++)
        {
            if (id == this.MusicThemeInfoList[i].nTaskID)
            {
                this.MusicThemeInfoList[i].nState = state;
                if (state1)
                {
                    this.MusicThemeInfoList[i].nTaskArgv = 0;
                }
                break;
            }
        }
        GuildTaskPanel component = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildTaskPanel>(UIPath.GuildTaskPanel);
        if (component != null)
        {
            component.Updatedata(id, state);
        }
        Singleton<DailyActiveProxy>.instance.UpdateLinkPanel();
    }

    private void ForceCompleteGuildTask(object _resp)
    {
    }

    /// <summary>
    /// Returns the first task with a nonzero nState, or null when there is none or the list is
    /// empty.
    /// </summary>
    public GuildMemberTask GetGuildMemberTask()
    {
        foreach (GuildMemberTask item in this.MusicThemeInfoList)
        {
            if (item.nState != 0)
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Sent without waiting; the reply arrives in RefreshGuildTask through the registration in
    /// RegisterEvent.
    /// </summary>
    private void GuildRefresh()
    {
        RLSRefreshGuildTaskReq rLSRefreshGuildTaskReq = new RLSRefreshGuildTaskReq();
        rLSRefreshGuildTaskReq.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.RoleID;
        SingletonBehaviour<NetworkManager>.instance.sendOneMsg(rLSRefreshGuildTaskReq);
    }

    /// <summary>
    /// Goes through the singleton instance with IsShow false, so tasks are cached without opening
    /// the panel.
    /// </summary>
    public void Req_GuildTask()
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<GuildTaskPanelProxy>.instance.GetTaskInfo(false));
    }

    /// <summary>
    /// Applies the same update as the fetch in GetTaskInfo, but only updates the panel if it is
    /// already open; on a nonzero code the cache is kept and only the link panel is refreshed.
    /// </summary>
    private void RefreshGuildTask(object _resp)
    {
        RLSRefreshGuildTaskResp rLSRefreshGuildTaskResp = (RLSRefreshGuildTaskResp)_resp;
        if (rLSRefreshGuildTaskResp.nErrorCode == 0)
        {
            this.MusicThemeInfoList = rLSRefreshGuildTaskResp.arrTaskInfo;
            foreach (GuildMemberTask item in rLSRefreshGuildTaskResp.arrTaskInfo)
            {
                if (item.nState != 0)
                {
                    this.MuGuildTaskInfo = item;
                }
            }
            GuildTaskPanel component = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildTaskPanel>(UIPath.GuildTaskPanel);
            if (component != null)
            {
                component.Updatedata(rLSRefreshGuildTaskResp.arrTaskInfo);
            }
        }
        Singleton<DailyActiveProxy>.instance.UpdateLinkPanel();
    }

    /// <summary>
    /// Builds the invite text from the source and song, then shows an agree/reject box whose answer
    /// goes back with the invitor's role id and the same source.
    /// </summary>
    private void TaskInviteNoti(object _Noti)
    {
        COSHelpAskNoti resp = (COSHelpAskNoti)_Noti;
        // With notices suppressed the invite is dropped and no answer is sent.
        if (!Singleton<HintProxy>.instance.CanShowNotice) return;
        // A song invite without the song package only shows a message; no answer is sent.
        if (resp.nMusicID != 0 && !SingletonMonoBehaviour<PreLoadManager>.instance.HasPackage(MultiExternalPackage.Song))
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("downsong"));
            return;
        }
        string tx = string.Empty;
        // Guild invites read songName straight away, so this branch relies on GetSongInfo finding
        // the song.
        if ((SpeakerSourceType)resp.source == SpeakerSourceType.Guild)
        {
            string songName = Singleton<MusicInfoManager>.instance.GetSongInfo(resp.nMusicID).songName;
            tx = resp.stInvitorInfo.szRoleName + string.Format(Singleton<StringTableReader>.instance.GetItem("GuildTaskPanelProxy_1"), songName);
        }
        else if ((SpeakerSourceType)resp.source != SpeakerSourceType.SingleSCommonMUse)
        {
            string text = string.Empty;
            string text2 = string.Empty;
            if (Singleton<MusicInfoManager>.instance.GetSongInfo(resp.nMusicID) != null)
            {
                text = Singleton<MusicInfoManager>.instance.GetSongInfo(resp.nMusicID).songName;
                // The play-mode key is taken from allPlayMode using the song's playType as index,
                // then turned into text through the string table.
                text2 = Singleton<StringTableReader>.instance.GetItem(SingletonMonoBehaviour<WaitingRoomManager>.instance.allPlayMode[(int)Singleton<MusicInfoManager>.instance.GetSongInfo(resp.nMusicID).playType]);
            }
            if ((SpeakerSourceType)resp.source == SpeakerSourceType.GuildHelp)
            {
                if (Singleton<MusicInfoManager>.instance.GetSongInfo(resp.nMusicID) != null)
                {
                    tx = resp.stInvitorInfo.szRoleName + string.Format(Singleton<StringTableReader>.instance.GetItem("GuildTaskHelp_1"), text2, text);
                }
                else
                {
                    tx = resp.stInvitorInfo.szRoleName + Singleton<StringTableReader>.instance.GetItem("GuildTaskHelp_5");
                }
            }
            else if (Singleton<MusicInfoManager>.instance.GetSongInfo(resp.nMusicID) == null)
            {
                tx = resp.stInvitorInfo.szRoleName + Singleton<StringTableReader>.instance.GetItem("GuildTaskHelp_3");
            }
            else
            {
                tx = resp.stInvitorInfo.szRoleName + string.Format(Singleton<StringTableReader>.instance.GetItem("GuildTaskHelp_2"), text2, text);
            }
        }
        Singleton<MessageBoxManager>.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("GuildTaskHelp"), tx, UIPath.MessageBox, delegate (MessageBoxManager.Result result)
        {
            // Only Cancel counts as refusal: it shows a short notice and sends Refuse. Every other
            // result sends Agree.
            if (result == MessageBoxManager.Result.Cancel)
            {
                Singleton<MessageBoxManager>.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("GuildTaskHelp"), Singleton<StringTableReader>.instance.GetItem("GuildTaskHelp_4"), UIPath.MessageBox, null, MessageBoxManager.Style.NoneBtn, 5u, false, null, null);
                COSHelpAnswerReq cOSHelpAnswerReq = new COSHelpAnswerReq();
                cOSHelpAnswerReq.answer = Answer.Refuse;
                cOSHelpAnswerReq.nInvitor = resp.stInvitorInfo.nRoleID;
                cOSHelpAnswerReq.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
                cOSHelpAnswerReq.source = resp.source;
                SingletonBehaviour<NetworkManager>.instance.sendOneMsg(cOSHelpAnswerReq);
            }
            else
            {
                COSHelpAnswerReq cOSHelpAnswerReq2 = new COSHelpAnswerReq();
                cOSHelpAnswerReq2.source = resp.source;
                cOSHelpAnswerReq2.answer = Answer.Agree;
                cOSHelpAnswerReq2.nInvitor = resp.stInvitorInfo.nRoleID;
                cOSHelpAnswerReq2.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
                SingletonBehaviour<NetworkManager>.instance.sendOneMsg(cOSHelpAnswerReq2);
            }
        }, MessageBoxManager.Style.CancleAndOK, 5u, false, Singleton<StringTableReader>.instance.GetItem("agree"), Singleton<StringTableReader>.instance.GetItem("reject"));
    }

    private void FixupResultNoti(object _Noti)
    {
    }

    public string[] GetMusicDesc(int MusicId)
    {
        string[] array = new string[10];
        return array;
    }

    /// <summary>
    /// Completion notices raise nCurCount when their state is 2 and always replace MuGuildTaskInfo.
    /// If the list does not hold exactly three tasks, handling stops there, with no cache, panel or
    /// link update.
    /// </summary>
    private void CompleteTaskNoti(object _Noti)
    {
        RLSCompleteTaskNoti rLSCompleteTaskNoti = (RLSCompleteTaskNoti)_Noti;
        if (rLSCompleteTaskNoti.stTaskInfo.nState == 2)
        {
            this.nCurCount++;
        }
        this.MuGuildTaskInfo = rLSCompleteTaskNoti.stTaskInfo;
        if (this.MusicThemeInfoList.Count != 3)
        {
            return;
        }
        for (int i = 0; i < this.MusicThemeInfoList.Count; i++)
        {
            if (rLSCompleteTaskNoti.stTaskInfo.nTaskID == this.MusicThemeInfoList[i].nTaskID)
            {
                // Replaces the cached task object with the server's copy rather than editing it in
                // place.
                this.MusicThemeInfoList[i] = rLSCompleteTaskNoti.stTaskInfo;
                break;
            }
        }
        GuildTaskPanel component = SingletonBehaviour<UIManager>.instance.GetPanelComp<GuildTaskPanel>(UIPath.GuildTaskPanel);
        if (component != null)
        {
            component.Updatedata(rLSCompleteTaskNoti.stTaskInfo);
        }
        Singleton<DailyActiveProxy>.instance.UpdateLinkPanel();
    }

    public void InitView()
    {
    }

    /// <summary>
    /// Writes nCurCount and nTotalCount only when both the request and the server result succeed;
    /// otherwise the old values stay.
    /// </summary>
    private IEnumerator GetTodayGuildTaskCount()
    {
        RLSGetTodayGuildTaskCountReq req = new RLSGetTodayGuildTaskCountReq
        {
            nRoleID = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.RoleID
        };
        WaitForResp<RLSGetTodayGuildTaskCountReq, RLSGetTodayGuildTaskCountResp> net2 = new WaitForResp<RLSGetTodayGuildTaskCountReq, RLSGetTodayGuildTaskCountResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net2);
		
        RespErrorType? error2 = net2.error;
        if (error2 == null)
        {
            if (net2.resp.nErrorCode == 0)
            {
                this.nCurCount = net2.resp.nCurCount;
                this.nTotalCount = net2.resp.nTotalCount;
            }
        }
    }
}
