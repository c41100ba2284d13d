/*
 * Drives the client side of a chain task: fetching the current task, showing its quiz questions,
 * asking friends for help, answering friends' questions in chat, and claiming prizes.
 * RegisterEvent connects server notifications and panel actions to the handlers here, so it must
 * run before any of them can fire. The handlers share three pieces of state: the current task, the
 * player's own current question, and a map of other roles' help questions to chat entries. Each
 * server call is a coroutine that waits on a WaitForResp, then updates that state and redraws the
 * daily-activity task panel, the answer panel or a chat answer box. A help request from another
 * role becomes a chat entry, and the result of answering it comes back through
 * ReceiveAnswerResultBox.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using RALSAVO;

public class QuestChainProxy : Singleton<QuestChainProxy>
{
    // Answer panel--------------------------------------------

    Player m_AnswerPlayer = null;
    /// <summary>
    /// Current chain task as last sent by the server. Null means the server reported
    /// Resp_NoChainTask, and most handlers return early in that case.
    /// </summary>
    ChainTaskInfo m_CurTask = null;
    /// <summary>
    /// The local player's own current question. It is cleared when the task is reloaded, when the
    /// owner's answer is accepted, and when GetQuestionLeftTime finds it expired.
    /// </summary>
    QuestionInfo m_Question = null;
    /// <summary>
    /// Maps asking role id to a map of question unique id to chat id. It drops duplicate help
    /// requests and finds the chat entry when an answer result comes back.
    /// </summary>
    Dictionary<long, Dictionary<int, int>> m_Questions = new Dictionary<long, Dictionary<int, int>>();

    /// <summary>
    /// Subscribes with += throughout, so a second call would attach every handler again and each
    /// event would then run it twice.
    /// </summary>
    public void RegisterEvent()
    {
        // Server pushes for a task change, a help question from another role, and an answer
        // committed to the player's own question.
        NetworkManager.instance.Register(System.Convert.ToUInt16(MSGID_TASKSERVER.MSGID_TASKSERVER_BROAD_CHAIN_TASK_CHANGE_NOTI), Noti_UpdateChainTask);
        NetworkManager.instance.Register(System.Convert.ToUInt16(MSGID_TASKSERVER.MSGID_TASKSERVER_ANSWER_ECHO_NOTI), Noti_AskForHelp);
        NetworkManager.instance.Register(System.Convert.ToUInt16(MSGID_TASKSERVER.MSGID_TASKSERVER_COMMIT_ANSWER_NOTI), Noti_AnswerQuestion);

        // Buttons and timer of the link task panel.
        LinkTaksPanel.Action_ChainForceComplete += CompleteChainTask;
        LinkTaksPanel.Action_ChainForceRefresh += RefreshChainTask;
        LinkTaksPanel.Action_ChainTaskGoto += GotoChainTask;
        LinkTaksPanel.Action_UpdateChainTask += UpdateChainTask;

        // Help button, option clicks and timer tick of the answer panel.
        AnswerPanel.Action_Help += ReqAnswerHelp;
        AnswerPanel.Action_OptionSelect += OptionSelectPanel;
        AnswerPanel.Action_UpdateChainTask += UpdateChainTaskPanel_Timer;

        // A VIP level change only redraws the task panel, through VipChanged.
        WeakAction.Add(SingletonMonoBehaviour<RoleManager>.instance.OnRoleVipUpdate, VipChanged);
    }
    #region AnswerPanel

    /// <summary>
    /// Called with a freshly fetched question, or with the stored one when it has not yet expired.
    /// </summary>
    public void ShowAnswerPanel(QuestionInfo question)
    {
        m_Question = question;
        // The field is assigned before this check, so passing null also clears the stored
        // question.
        if (m_Question == null)
        {
            return;
        }

        // The panel is only created when it is not already active; a new one is refreshed once it
        // has started.
        if (!SingletonBehaviour<UIManager>.instance.IsPanelActive(UIPath.AnswerPanel))
        {
            // The panel component does not exist until the async load has started, so the refresh
            // waits for the callback.
            SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.AnswerPanel, (go) =>
            {
                RefreshAnswerPanel();
            });
            return;
        }

        RefreshAnswerPanel();
    }

    void RefreshAnswerPanel()
    {
        // Requires m_Question and m_CurTask to be non-null, because both are read without checks
        // below.
        AnswerPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<AnswerPanel>(UIPath.AnswerPanel);

        // The avatar is reset to its defaults on every refresh, so an item worn for an earlier
        // picture question does not remain.
        ResetAvatar(ref m_AnswerPlayer, panel.m_Show3D);
        panel.SetAvatarShowActive(m_Question.nType == (int)RALSAVO.QuestionType.EQT_CONTENT_PIC);

        // For picture questions, the first optional value is an item resource id, which is put on
        // the avatar as the thing to identify.
        if (m_Question.nType == (int)RALSAVO.QuestionType.EQT_CONTENT_PIC && m_Question.nOptional.Count > 0)
        {
            uint resid = (uint)m_Question.nOptional[0];
            m_AnswerPlayer.Wear(resid);
        }

        panel.ResetOptions();
        panel.SetTitle(m_Question.szAsk);
        // For example, with nCurValue 3 and nStdValue 10, the "answer_ok" format string receives 3
        // and 10.
        panel.SetProgress(string.Format(Singleton<StringTableReader>.instance.GetItem("answer_ok"), m_CurTask.nCurValue, m_CurTask.nStdValue));
        for (int i = 0; i < m_Question.arrAnswer.Count; ++i)
        {
            panel.SetOption(i, m_Question.arrAnswer[i]);
        }

        // The help button is grayed once this question has already been sent for help.
        panel.SetHelpGray(m_Question.nIfSentForHelp == (int)RALSAVO.BOOLWORD.BOOLWORD_TRUE);

        // Fills the timer right away instead of waiting for the panel's next tick.
        UpdateChainTaskPanel_Timer(panel);
    }

    /// <summary>
    /// Takes the player by ref so the lazily created instance is stored in the caller's field. The
    /// put-on failure handler is attached only when the player is created, so it is never attached
    /// twice.
    /// </summary>
    void ResetAvatar(ref Player player, UIShow3D show3D)
    {
        PlayerData data = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData;
        if (player == null)
        {
            player = SingletonBehaviour<EntityManager>.instance.CreatePlayer(data.publicInfo.Gender, show3D.layer, show3D.target);
            player.PutonFailed.Add(StoreProxy.instance.PlayerAvatarPutFailed);
        }
        player.ResetAllAvatars(player.defaultAvatars);
        player.TakeOffAllDecoration();
    }

    /// <summary>
    /// Turns an incoming help request into a chat entry. A repeat notification for the same asker
    /// and question unique id adds nothing.
    /// </summary>
    public void ReceiveAnswerHelp(long fromId, QuestionInfo question)
    {
        AnswerVo vo = new AnswerVo();

        // The inner map is created before the duplicate check, so every later lookup for this
        // asker finds one.
        if (!m_Questions.ContainsKey(fromId)) m_Questions[fromId] = new Dictionary<int, int>();

        vo.askRole = fromId;
        vo.question = question;

        if (m_Questions[fromId].ContainsKey(question.nUniqueID))
        {
            return;
        }

        // The chat entry holds the AnswerVo, and its returned chat id is recorded so an answer
        // result can locate the entry again.
        int chatId = SingletonMonoBehaviour<ChatManager>.instance.AddQuesionChat(string.Empty, vo, fromId);
        m_Questions[fromId].Add(question.nUniqueID, chatId);
    }

    /// <summary>
    /// Draws one chat answer box from the AnswerVo stored in the chat entry. ReceiveAnswerResultBox
    /// also calls it with vo.box, which is null until the box has been drawn once.
    /// </summary>
    public void UpdateAnswerBox(AnswerBox box, int chatId, System.Object vo_)
    {
        if (box == null)
        {
            return;
        }

        AnswerVo vo = vo_ as AnswerVo;
        if (vo == null)
        {
            return;
        }
        // The box that shows the question now: a result that comes back later redraws it.
        vo.box = box;

        QuestionInfo question = vo.question;

        // Needs at least one optional value. If the item is not found in ItemReader, the method
        // returns before the options and hint are set.
        if (question.nType == 2)//图片
        {
            uint resid = (uint)question.nOptional[0];

            ItemData itemdata = Singleton<ItemReader>.instance.GetItem(resid);

            if (itemdata == null)
            {
                return;
            }

            string path = StoreProxy.GetItemIconPath(itemdata);
            string rarityPath = StoreProxy.GetItemRaritySpriteEx(itemdata.Id);
            box.SetQuestionInfo(chatId, Singleton<StringTableReader>.instance.GetItem("help_answer_question"), question.szAsk, path, rarityPath, resid);
        }
        else
        {
            box.SetQuestionInfo(chatId, Singleton<StringTableReader>.instance.GetItem("help_answer_question"), question.szAsk);
        }

        box.ResetOptions();
        for (int i = 0; i < question.arrAnswer.Count; ++i)
        {
            box.SetOption(i, question.arrAnswer[i]);
        }
        box.RepositionX();

        // Clicks on this box's options come back to SelectOptionBox together with the chat id.
        box.Action_OptionSelect = SelectOptionBox;

        // An option of -1 means no result has been recorded yet. Once set, the chosen option is
        // marked and the hint follows the result, so option 1 with EQR_RIGHT shows the
        // congratulation hint.
        if (vo.option != -1)
        {
            box.SetOptionResult(vo.option, vo.resultx);
            if (vo.resultx == RALSAVO.QuestionResult.EQR_RIGHT)
            {
                box.SetHint(Singleton<StringTableReader>.instance.GetItem("congratulation_answer"));
            }
            else if (vo.resultx == RALSAVO.QuestionResult.EQR_ERROR)
            {
                box.SetHint(Singleton<StringTableReader>.instance.GetItem("fail_answer"));
            }
            else if (vo.resultx == RALSAVO.QuestionResult.EQR_EXPEXTED)
            {
                box.SetHint(Singleton<StringTableReader>.instance.GetItem("expired_question"));
            }
            else if (vo.resultx == RALSAVO.QuestionResult.EQR_ANSWERED)
            {
                box.SetHint(Singleton<StringTableReader>.instance.GetItem("someone_answered"));
            }
            else
            {
                box.SetHint(string.Empty);
            }
        }
        else
        {
            box.SetHint(Singleton<StringTableReader>.instance.GetItem("please_select"));
        }
    }

    /// <summary>
    /// Returns null when the chat is not a QuestionChatVO or its data is not an AnswerVo.
    /// </summary>
    AnswerVo ChatId_To_AnswerVo(int chatId)
    {
        ChatVO vo = SingletonMonoBehaviour<ChatManager>.instance.GetChatVO(chatId);
        QuestionChatVO questionVo = vo as QuestionChatVO;
        if (questionVo == null)
        {
            return null;
        }

        AnswerVo answerVo = questionVo.data as AnswerVo;
        return answerVo;
    }

    /// <summary>
    /// Once a result has been recorded, further clicks are ignored. The committer is the local role
    /// and the owner is the asker, so Req_AnswerQuestion takes its branch for answering someone
    /// else.
    /// </summary>
    void SelectOptionBox(AnswerBox box, int chatId, int optionIndex)
    {
        AnswerVo vo = ChatId_To_AnswerVo(chatId);
        if (vo == null)
        {
            return;
        }

        if (vo.option != -1)
        {
            return;
        }

        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_AnswerQuestion(vo.question.nUniqueID, optionIndex, SingletonMonoBehaviour<RoleManager>.instance.RoleId, vo.askRole));
    }

    /// <summary>
    /// Finds the chat entry through both levels of m_Questions and keeps only the first result for
    /// each question. Unknown askers or questions are dropped.
    /// </summary>
    private void ReceiveAnswerResultBox(long askRoleId, int uniqueId, int optionIndex, RALSAVO.QuestionResult resultx)
    {
        if (!m_Questions.ContainsKey(askRoleId))
        {
            return;
        }

        if (!m_Questions[askRoleId].ContainsKey(uniqueId))
        {
            return;
        }

        int chatId = m_Questions[askRoleId][uniqueId];
        AnswerVo vo = ChatId_To_AnswerVo(chatId);
        if (vo == null)
        {
            return;
        }

        if (vo.option != -1)
        {
            return;
        }

        // Both fields are set before the redraw, because UpdateAnswerBox reads the result once the
        // option is no longer -1.
        vo.resultx = resultx;
        vo.option = optionIndex;
        UpdateAnswerBox(vo.box, chatId, vo);
    }
    #endregion

    #region LinkTaskPanel
    /// <summary>
    /// Does nothing when the daily-activity panel is not open. With no current task, the panel
    /// shows a "no task" state.
    /// </summary>
    public void SetChainTaskPanel()
    {
        DailyActivePanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel);
        if (panel == null)
        {
            return;
        }

        LinkTaskVo linkInfo = new LinkTaskVo();

        if (m_CurTask == null)
        {
            linkInfo.bNoneTask = true;
            linkInfo.getbtnlbl = Singleton<StringTableReader>.instance.GetItem("GoTask");
            linkInfo.titleTxt = string.Format("【{0}】", Singleton<StringTableReader>.instance.GetItem("no_task"));
            linkInfo.descTxt = Singleton<StringTableReader>.instance.GetItem("wait_next_round");
            panel.UpdateQuestChainTask(linkInfo);
            return;
        }

        // If the task id has no config entry, the panel keeps its previous contents.
        ChainTaskReader.TInfo info = Singleton<ChainTaskReader>.instance.GetItem(m_CurTask.nTaskID);
        if (info == null)
        {
            return;
        }

        linkInfo.bCompleted = m_CurTask.State == RALSAVO.ChainTaskState.ECTS_DONE;
        linkInfo.refreshNum = "20";
        linkInfo.completeNum = info.completePrice.ToString();
        linkInfo.titleTxt = string.Format(Singleton<StringTableReader>.instance.GetItem("round_index"), m_CurTask.nLoop);
        // For help tasks, the first config option is a song id. The title becomes "CondDesc:
        // songName", or just CondDesc when the song is not found.
        if (info.typex == (int)ChainTaskType.ECTT_ANSWER_FOR_HELP)
        {
            SongInfo songinfo = Singleton<MusicInfoManager>.instance.GetSongInfo(info.options[0]);
            if (songinfo != null)
            {
                linkInfo.titleTxtdesc = info.CondDesc + ": " + songinfo.songName;
            }
            else
            {
                linkInfo.titleTxtdesc = info.CondDesc;
            }
        }
        else
        {
            linkInfo.titleTxtdesc = info.CondDesc;
        }

        if (m_Question == null)
        {
            linkInfo.descTxt = string.Empty;
        }
        else
        {
            linkInfo.descTxt = string.Empty;
        }

        // The button label depends on the state. Any state other than done or doing returns before
        // the panel is updated, so it keeps its previous contents.
        if (m_CurTask.State == RALSAVO.ChainTaskState.ECTS_DONE)
        {
            linkInfo.getbtnlbl = Singleton<StringTableReader>.instance.GetItem("Linktaskpanel_1");
        }
        else if (m_CurTask.State == RALSAVO.ChainTaskState.ECTS_DOING)
        {
            linkInfo.getbtnlbl = Singleton<StringTableReader>.instance.GetItem("GoTask");
        }
        else
        {
            return;
        }
        panel.UpdateQuestChainTask(linkInfo);
    }

    public bool IsCurTaskType(int taskId, RALSAVO.ChainTaskType eType)
    {
        // Returns false when the task id has no config entry.
        ChainTaskReader.TInfo conf = Singleton<ChainTaskReader>.instance.GetItem(taskId);
        if (conf == null)
            return false;
        if ((RALSAVO.ChainTaskType)conf.typex == eType)
            return true;
        return false;
    }

    /// <summary>
    /// Only starts FixUp for the given task id on the shared coroutine provider.
    /// </summary>
    public void ContinueFromResult(bool pass, int taskId)
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(FixUp(taskId));
    }
    /// <summary>
    /// Sends a match request for the task with a single option of 0 and the real source channel,
    /// waits for it, and then does nothing with the response.
    /// </summary>
    IEnumerator FixUp(int taskId)
    {
        COSFixupMatchReq req = new COSFixupMatchReq();
        req.nID = taskId;
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        req.arrOption.Add(0);
        req.source = RALSAVO.SourceChannel.SourceReal;
        var net = new WaitForResp<COSFixupMatchReq, COSFixupMatchResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error != null)
        {
            yield break;
        }
    }

    /// <summary>
    /// Produces the text for both timers. It is empty when there is no task or no question, or the
    /// task is done. It is a prompt when the question was already answered, and otherwise the
    /// remaining server time. Because the timers call it repeatedly, expiry is handled on the first
    /// tick after it happens.
    /// </summary>
    string GetQuestionLeftTime(QuestionInfo info)
    {
        if (m_CurTask == null)
        {
            return string.Empty;
        }

        if (info == null)
        {
            if (IsCurTaskType(m_CurTask.nTaskID, RALSAVO.ChainTaskType.ECTT_ANSWER_QUIZ))
            {
                return string.Empty;
            }
            return string.Empty;
        }

        if (m_CurTask.State == RALSAVO.ChainTaskState.ECTS_DONE)
        {
            return string.Empty;
        }

        if (info.nBeAnswered == (int)RALSAVO.BOOLWORD.BOOLWORD_TRUE)
        {
            return Singleton<StringTableReader>.instance.GetItem("click_to_next_answer");
        }

        int curSeconds = Singleton<TimeManager>.instance.GetServerSeconds();
        // For example, with expiry 1000 and server time 940, diff is 60 and is formatted. With
        // server time 1005, Mathf.Max clamps diff to 0 and the expiry branch runs.
        int diff = Mathf.Max(0, info.nExpiredTime - curSeconds);

        string strTime = string.Empty;
        if (diff > 0)
        {
            strTime = DateTimeUtils.TimeFormat3(diff);
            strTime = string.Format(Singleton<StringTableReader>.instance.GetItem("left_time_1"), strTime);
        }
        else
        {
            // Clearing the question makes later ticks return empty text and makes GotoChainTask
            // request a new question.
            m_Question = null;

            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.AnswerPanel, false);
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("time_over_next_answer"));
        }
        return strTime;
    }

    /// <summary>
    /// Sets the text even when it is empty, so the link panel's timer is cleared once there is
    /// nothing to show.
    /// </summary>
    void UpdateChainTask(LinkTaksPanel panel)
    {
        string timeText = GetQuestionLeftTime(m_Question);
        panel.SetLinkTimeLeft(timeText);
    }

    /// <summary>
    /// An empty result leaves the previous timer text unchanged instead of blanking it.
    /// </summary>
    void UpdateChainTaskPanel_Timer(AnswerPanel panel)
    {
        string timeText = GetQuestionLeftTime(m_Question);

        if (!string.IsNullOrEmpty(timeText))
        {
            panel.SetTimer(timeText);
        }
    }

    /// <summary>
    /// Handles the panel's go button. A finished task claims its prize; otherwise the task type
    /// decides the action.
    /// </summary>
    void GotoChainTask()
    {
        if (m_CurTask == null)
        {
            return;
        }

        if (m_CurTask.State == RALSAVO.ChainTaskState.ECTS_DONE)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetChainTaskPrize());
            return;
        }

        ChainTaskReader.TInfo conf = Singleton<ChainTaskReader>.instance.GetItem(m_CurTask.nTaskID);
        if (conf == null)
        {
            return;
        }

        switch ((RALSAVO.ChainTaskType)conf.typex)
        {
            // Reuses the stored question while the server time is still before its expiry, and
            // otherwise fetches a new one.
            case ChainTaskType.ECTT_ANSWER_QUIZ:
            case ChainTaskType.ECTT_ANSWER_PIC:
                {
                    if (m_Question == null)
                        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetQuestion());
                    else
                    {
                        int curSeconds = Singleton<TimeManager>.instance.GetServerSeconds();
                        if (curSeconds < m_Question.nExpiredTime)
                            ShowAnswerPanel(m_Question);
                        else
                            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetQuestion());
                    }
                }
                break;
            // OK opens the invite panel and sends the help match request. Cancel runs the plain
            // FixUp for the current task.
            case ChainTaskType.ECTT_ANSWER_FOR_HELP:
                {
                    Singleton<MessageBoxManager>.instance.ShowConfirmBox(Singleton<StringTableReader>.instance.GetItem("difficulttask_invite_role"),
                                  (resultxx) =>
                                  {
                                      if (resultxx == MessageBoxManager.Result.OK)
                                      {
                                          Singleton<InviteFriendsProxy>.instance.ShowPanelViewForAskTask();
                                          SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_HelpFixUp());
                                      }
                                      else if (resultxx == MessageBoxManager.Result.Cancle)
                                      {
                                          SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(FixUp(m_CurTask.nTaskID));
                                      }
                                  },
                                  Singleton<StringTableReader>.instance.GetItem("ok_3"),
                                  Singleton<StringTableReader>.instance.GetItem("no_need"));

                    FixUp(m_CurTask.nTaskID);
                }
                break;
            // Both avatar task types open the same style panel for the task id.
            case ChainTaskType.ECTT_FIX_AVATAR:
                {
                    Singleton<AvatarStyleProxy>.instance.ShowAvatarStylePanel(m_CurTask.nTaskID, RALSAVO.SourceChannel.SourceReal);
                }
                break;
            case ChainTaskType.ECTT_COMPOSE_ARMS:
                {
                    Singleton<AvatarStyleProxy>.instance.ShowAvatarStylePanel(m_CurTask.nTaskID, RALSAVO.SourceChannel.SourceReal);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Checks the task and its type again when it runs, because the confirm box may be answered
    /// after m_CurTask has changed. The song id comes from the first config option.
    /// </summary>
    IEnumerator Req_HelpFixUp()
    {
        if (m_CurTask == null)
        {
            yield break;
        }

        ChainTaskReader.TInfo conf = Singleton<ChainTaskReader>.instance.GetItem(m_CurTask.nTaskID);
        if (conf == null || conf.typex != (int)ChainTaskType.ECTT_ANSWER_FOR_HELP)
        {
            yield break;
        }

        var req = new COSFixupMatchReq()
        {
            source = RALSAVO.SourceChannel.SourceReal,
            nID = m_CurTask.nTaskID,
            nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
            nMusicID = conf.options[0],
        };
        var net = new WaitForResp<COSFixupMatchReq, COSFixupMatchResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error == null)
        {
            yield break;
        }
    }

    #endregion

    /// <summary>
    /// Skipped when there is no task, the task is done, or the VIP level lacks the privilege that
    /// also gates refresh. This method changes no local state itself.
    /// </summary>
    void CompleteChainTask()
    {
        if (m_CurTask == null)
        {
            return;
        }

        if (m_CurTask.State == RALSAVO.ChainTaskState.ECTS_DONE)
        {
            return;
        }

        if (!VipPayProxy.CheckVip_Privilege(VIPConfigType.EVCT_FRESHTASK_OR_COMPLETEQUIZ, SingletonMonoBehaviour<RoleManager>.instance.RoleVipLevel))
        {
            return;
        }

        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_ForceCompleteChainTask());
    }

    /// <summary>
    /// Uses the same guards as CompleteChainTask, then reloads the task with the refresh flag set
    /// to 1.
    /// </summary>
    void RefreshChainTask()
    {
        if (m_CurTask == null)
        {
            return;
        }
        if (m_CurTask.State == RALSAVO.ChainTaskState.ECTS_DONE)
        {
            return;
        }

        if (!VipPayProxy.CheckVip_Privilege(VIPConfigType.EVCT_FRESHTASK_OR_COMPLETEQUIZ, SingletonMonoBehaviour<RoleManager>.instance.RoleVipLevel))
        {
            return;
        }

        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetChainTask(1));
    }

    /// <summary>
    /// Its last yielded value is 1 after a response and 0 after a network error. Any response
    /// clears m_Question, because the returned task may be a different one.
    /// </summary>
    public IEnumerator Req_GetChainTask(int needRefresh = 0)
    {
        TSKGetChainTaskReq req = new TSKGetChainTaskReq();
        req.nNeedRefresh = needRefresh;
        WaitForResp<TSKGetChainTaskReq, TSKGetChainTaskResp> net = new WaitForResp<TSKGetChainTaskReq, TSKGetChainTaskResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            m_Question = null;
            // This error code means "no current task", not a failed request, so the task is
            // cleared and the panel shows its empty state.
            if (net.resp.nErrorCode == (int)RespErrorType.Resp_NoChainTask)
            {
                m_CurTask = null;
            }
            else
            {
                m_CurTask = net.resp.stTask;
            }

            SetChainTaskPanel();

            // The refresh message is shown only for the refresh triggered by the user.
            if (needRefresh == 1)
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("refreshtask"));
            }
            yield return 1;
        }
        else
        {
            yield return 0;
        }
    }
    void Noti_UpdateChainTask(System.Object noti_)
    {
        // The cast assumes the payload has this type, and the task in it is treated as non-null
        // below.
        RALSAVO.TSKUpdateChainTaskNoti noti = (RALSAVO.TSKUpdateChainTaskNoti)noti_;

        m_CurTask = noti.stTask;
        SetChainTaskPanel();

        // Only ECTT_ANSWER_QUIZ is checked here. While it is in progress a question is fetched; in
        // any other state the answer panel is closed.
        if (IsCurTaskType(m_CurTask.nTaskID, RALSAVO.ChainTaskType.ECTT_ANSWER_QUIZ))
        {
            if (m_CurTask.State == RALSAVO.ChainTaskState.ECTS_DOING)
            {
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetQuestion());
            }
            else
            {
                SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.AnswerPanel, false);
            }
        }
    }

    /// <summary>
    /// Shows the prize message on success and changes no local state.
    /// </summary>
    public IEnumerator Req_ForceCompleteChainTask()
    {
        TSKForceCompleteChainTaskReq req = new TSKForceCompleteChainTaskReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        WaitForResp<TSKForceCompleteChainTaskReq, TSKForceCompleteChainTaskResp> net = new WaitForResp<TSKForceCompleteChainTaskReq, TSKForceCompleteChainTaskResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error == null)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("finish_mission_getprize"));
        }
    }

    /// <summary>
    /// On success, the task is reloaded with refresh 0 and the item list in the response is parsed
    /// and shown as rewards.
    /// </summary>
    public IEnumerator Req_GetChainTaskPrize()
    {
        TSKGetChainTaskPrizeReq req = new TSKGetChainTaskPrizeReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        WaitForResp<TSKGetChainTaskPrizeReq, TSKGetChainTaskPrizeResp> net = new WaitForResp<TSKGetChainTaskPrizeReq, TSKGetChainTaskPrizeResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error == null)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("get_reward"));
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetChainTask(0));
            LuaOutputInterface.ShowRewardsView(ItemBase.ParseItemList(net.resp.arrItem), 0);
        }
    }

    void ReqAnswerHelp()
    {
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_AskForHelp());
    }


    /// <summary>
    /// The owner is the task's role id. For the player's own question it normally equals the
    /// committer, so Req_AnswerQuestion takes its owner branch.
    /// </summary>
    void OptionSelectPanel(int answerIndex)
    {
        if (m_CurTask == null)
        {
            return;
        }

        if (m_Question == null)
        {
            return;
        }

        if (m_Question.nBeAnswered == (int)RALSAVO.BOOLWORD.BOOLWORD_TRUE)
        {
            return;
        }

        long committerId = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        long ownerId = m_CurTask.nRoleID;
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_AnswerQuestion(m_Question.nUniqueID, answerIndex, committerId, ownerId));
    }
    /// <summary>
    /// On success, the stored question is marked as sent for help, so later refreshes keep the help
    /// button gray.
    /// </summary>
    public IEnumerator Req_AskForHelp()
    {
        TSKAskForHelpReq req = new TSKAskForHelpReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        WaitForResp<TSKAskForHelpReq, TSKAskForHelpResp> net = new WaitForResp<TSKAskForHelpReq, TSKAskForHelpResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error == null)
        {
            if (m_Question != null)
            {
                m_Question.nIfSentForHelp = (int)RALSAVO.BOOLWORD.BOOLWORD_TRUE;
                AnswerPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<AnswerPanel>(UIPath.AnswerPanel);
                if (panel != null)
                {
                    panel.SetHelpGray(m_Question.nIfSentForHelp == (int)RALSAVO.BOOLWORD.BOOLWORD_TRUE);
                }
            }
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("send_answer"));
        }
    }

    void Noti_AskForHelp(System.Object noti_)
    {
        // When notices cannot be shown, the whole notification is dropped, so the question is not
        // added to chat either.
        if (!Singleton<HintProxy>.instance.CanShowNotice)
        {
            return;
        }

        TSKAskForHelpNoti noti = (TSKAskForHelpNoti)noti_;

        ReceiveAnswerHelp(noti.nFromID, noti.stQuestion);

        NotiMessage msg = new NotiMessage();
        msg.msg = string.Format(Singleton<StringTableReader>.instance.GetItem("decide_help_answer"));
        msg.showTime = 5;
        // The asker id is boxed here and unboxed as long in CB_ConfirmAskHelp, so both types must
        // stay the same.
        msg.Obj = (System.Object)noti.nFromID;
        msg.callback = CB_ConfirmAskHelp;

        Singleton<NoticeMessageProxy>.instance.TryShowMessage(msg);
    }

    /// <summary>
    /// Opens a private chat with the role that asked for help.
    /// </summary>
    void CB_ConfirmAskHelp(object obj)
    {
        long roleId = (long)obj;
        SingletonMonoBehaviour<FriendManager>.instance.OpenPrivateChat(roleId);
    }
    /// <summary>
    /// On success, the new question replaces m_Question through ShowAnswerPanel. On error, the
    /// panel is closed and a fixed message is shown.
    /// </summary>
    public IEnumerator Req_GetQuestion()
    {
        TSKGetQuestionReq req = new TSKGetQuestionReq();
        req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        WaitForResp<TSKGetQuestionReq, TSKGetQuestionResp> net = new WaitForResp<TSKGetQuestionReq, TSKGetQuestionResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error == null)
        {
            ShowAnswerPanel(net.resp.stQuestion);
        }
        else
        {
            // close panel
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.AnswerPanel, false);
            Singleton<MessageBoxManager>.instance.ShowMessage("Req_GetQuestion error");
        }
    }

    /// <summary>
    /// Serves both the answer panel and the chat answer boxes. Comparing committerId with ownerId
    /// decides which of the two is updated.
    /// </summary>
    public IEnumerator Req_AnswerQuestion(int uniqueId, int answer, long committerId, long ownerId)
    {
        TSKAnswerQuestionReq req = new TSKAnswerQuestionReq();
        req.nUniqueID = uniqueId;
        req.nAnswer = answer;
        req.nCommiterID = committerId;
        req.nQuestionOwner = ownerId;
        WaitForResp<TSKAnswerQuestionReq, TSKAnswerQuestionResp> net = new WaitForResp<TSKAnswerQuestionReq, TSKAnswerQuestionResp>(req);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);

        if (net.error == null)
        {
            // Only marks the stored question when it is the one that was answered. A friend's
            // question never matches here.
            if (m_Question != null && m_Question.nUniqueID == uniqueId)
            {
                m_Question.nBeAnswered = (int)RALSAVO.BOOLWORD.BOOLWORD_TRUE;
            }

            string promt = string.Empty;
            // Any other result leaves the prompt empty, and the empty message is still shown.
            if (net.resp.result == RALSAVO.QuestionResult.EQR_RIGHT)
            {
                promt = Singleton<StringTableReader>.instance.GetItem("answer_right");
            }
            else if (net.resp.result == RALSAVO.QuestionResult.EQR_ERROR)
            {
                promt = Singleton<StringTableReader>.instance.GetItem("answer_error");
            }
            else if (net.resp.result == RALSAVO.QuestionResult.EQR_ANSWERED)
            {
                promt = Singleton<StringTableReader>.instance.GetItem("someone_answered");
            }
            else if (net.resp.result == RALSAVO.QuestionResult.EQR_EXPEXTED)
            {
                promt = Singleton<StringTableReader>.instance.GetItem("expired_question");
            }
            Singleton<MessageBoxManager>.instance.ShowMessage(promt);

            // The player's own question is finished either way, so it is cleared. The next timer
            // tick then returns empty text.
            if (committerId == ownerId)
            {
                m_Question = null;
                AnswerPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<AnswerPanel>(UIPath.AnswerPanel);
                if (panel != null)
                {
                    // EQR_ANSWERED is displayed like a correct answer. Every other result,
                    // including expiry, is marked wrong.
                    panel.SetOptionResult(answer, net.resp.result == RALSAVO.QuestionResult.EQR_RIGHT || net.resp.result == RALSAVO.QuestionResult.EQR_ANSWERED);
                }

                if (net.resp.result != RALSAVO.QuestionResult.EQR_RIGHT)
                {

                    // After any result other than right, the player either fetches the next
                    // question or rests. Resting redraws the task panel and closes the answer
                    // panel.
                    Singleton<MessageBoxManager>.instance.ShowConfirmBox(Singleton<StringTableReader>.instance.GetItem("inspire_answer_error"),
                                  (resultxx) =>
                                  {
                                      if (resultxx == MessageBoxManager.Result.OK)
                                      {
                                          SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Req_GetQuestion());
                                      }
                                      else
                                      {
                                          SetChainTaskPanel();
                                          SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.AnswerPanel, false);
                                      }
                                  },
                                  Singleton<StringTableReader>.instance.GetItem("OK"),
                                  Singleton<StringTableReader>.instance.GetItem("have_a_rest"));
                }
            }
            else
            {
                // For a friend's question, the result is recorded in that question's chat box.
                ReceiveAnswerResultBox(ownerId, uniqueId, answer, net.resp.result);
            }
        }


    }

    /// <summary>
    /// Tells the owner that another role answered their current question. Only a right answer shows
    /// a message, and m_Question is not changed here.
    /// </summary>
    void Noti_AnswerQuestion(System.Object noti_)
    {
        TSKAnswerQuestionNoti noti = (TSKAnswerQuestionNoti)noti_;

        if (m_Question == null)
        {
            return;
        }

        if (m_Question.nUniqueID != noti.nUniqueID)
        {
            return;
        }

        if (noti.result == RALSAVO.QuestionResult.EQR_RIGHT)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("TA_help_answer"));
        }
    }

    /// <summary>
    /// Redraws the task panel after the VIP level changes.
    /// </summary>
    void VipChanged()
    {
        SetChainTaskPanel();
    }
}
