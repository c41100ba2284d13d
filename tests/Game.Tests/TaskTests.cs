using System;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;
using Xunit;

/// <summary>
/// The daily tasks' jobs from the world map, through the left menu, the daily-active panel and DailyActiveProxy.
/// </summary>
public class TaskTests : IDisposable
{
    private readonly ZoneListener server = new ZoneListener();

    public void Dispose()
    {
        server.Dispose();
    }

    [Fact]
    public void TaskButtonOpensTheDailyTaskPage()
    {
        OpenTaskPanel("worker");
        // A new role's first look at its daily tasks moves its guide on, and the server is told.
        Assert.True(ZoneListener.Pump(() => server.Frame<PDBGuideStageReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GUIDESTAGE) != null));
        Assert.True(RoleManager.instance.guidePoint >= GuideStage.DailyActiveStage);
    }

    /// <summary>A new role on the world map clicks the task button; the daily-active panel it opens.</summary>
    private DailyActivePanel OpenTaskPanel(string account)
    {
        Assert.True(server.EnterWorldMap(account));
        UICamera.SimulateClick(server.MenuBar("UI/LeftMenuComp/LeftMenuComp").TaskBtn.gameObject);
        DailyActivePanel panel = null;
        Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<DailyActivePanel>(UIPath.DailyActivePanel)) != null));
        return panel;
    }

    [Fact]
    public void DailyTaskAndActivityChestAreClaimed()
    {
        DailyActivePanel panel = OpenTaskPanel("daily");
        // Opening the task list is a daily task of the sheet: once the server has the action, it is done and listed first.
        Transform grid = panel.transform.Find("rootdaily/list/grid");
        Func<DailyActiveItem> first = () => grid.childCount > 1 ? grid.GetChild(1).GetComponent<DailyActiveItem>() : null;
        Assert.True(ZoneListener.Pump(() => first() != null && first().data.subinfo.actStatus == ActStatus.STATUS_ACCOMPLISHED));
        UICamera.SimulateClick(panel.transform.Find("type/tab_1").gameObject);
        Assert.True(grid.gameObject.activeInHierarchy);
        Assert.Equal("Task list", first().transform.Find("name").GetComponent<UILabel>().text);
        UICamera.SimulateClick(first().transform.Find("getBtn").gameObject);
        ushort recv = (ushort)MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RECVPRIZE;
        Assert.True(ZoneListener.Pump(() => server.Frame<ACSRecvPrizeResp>(recv) != null));
        Assert.Equal(2001, server.Frame<ACSRecvPrizeResp>(recv).prizeList[0].nItemID);
        // The claim is one activity point: the first chest opens.
        GameObject chest = panel.transform.Find("rootdaily/treasures/treasure_0").gameObject;
        Assert.True(ZoneListener.Pump(() => panel.transform.Find("rootdaily/CurrentScore").GetComponent<UILabel>().text == "1" && chest.GetComponent<TweenRotation>().enabled));
        UICamera.SimulateClick(chest);
        Assert.True(ZoneListener.Pump(() => chest.transform.Find("gou").gameObject.activeSelf));
        Assert.Equal(ActivityType.ACTIVITY_SCORE_REWARD, server.Frame<ACSRecvPrizeResp>(recv).actType);
        // Both prizes shown (the sheet's 2001 for the task and for the chest) are in the bag.
        Assert.Equal(2001, server.Frame<ACSRecvPrizeResp>(recv).prizeList[0].nItemID);
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").BagBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(2001) == 2));
    }

    /// <summary>The shown row of the main tab that has that task's name (the sheet's tasks are sorted, not in its order).</summary>
    public static DailyActiveItem MainTaskRow(DailyActivePanel panel, string task)
    {
        return Array.Find(panel.transform.Find("mainTask/list/grid").GetComponentsInChildren<DailyActiveItem>(), r => r.gameObject.activeSelf && r.transform.Find("name").GetComponent<UILabel>().text == task);
    }

    [Fact]
    public void MainTaskCompletedByItsActionIsClaimed()
    {
        DailyActivePanel panel = OpenTaskPanel("mainer");
        // Opening the task list is the condition of the sheet's first main task: the server tells it complete and the main tab lists it.
        DailyActiveItem row = null;
        Assert.True(ZoneListener.Pump(() => (row = MainTaskRow(panel, "Your tasks")) != null));
        UICamera.SimulateClick(row.transform.Find("getBtn").gameObject);
        Assert.True(ZoneListener.Pump(() => MissionProxy.instance.GetMainTaskState(20100001) == (int)TaskState.TASK_STATE_DONE));
        Assert.Equal(2001, server.Frame<TSKGetPrizeResp>((ushort)MSGID_TASKSERVER.MSGID_TSKC_RESP_GETPRIZE).arrPrizeList[0].nItemID);
    }

    [Fact]
    public void MainTasksWaitingForTheirPrizesListTheFirstGroupsTaskFirst()
    {
        DailyActivePanel panel = OpenTaskPanel("sorter");
        // Opening the task list completes three main tasks of the sheet, all waiting for their prizes: the 201 group's
        // task is listed first.
        Assert.True(ZoneListener.Pump(() => MainTaskRow(panel, "Your tasks") != null && MainTaskRow(panel, "The arena") != null && MainTaskRow(panel, "The dance battle") != null));
        CustomBaseItem first = panel.transform.Find("mainTask/list/grid").GetComponent<CustomGrid>().getCellLists().Find(r => r.gameObject.activeSelf);
        Assert.Equal("Your tasks", first.transform.Find("name").GetComponent<UILabel>().text);
    }

    [Fact]
    public void ExperienceInAMainTasksPrizeRaisesTheLevelWithItsNoticeAndTheFeatureItUnlocks()
    {
        DailyActivePanel panel = OpenTaskPanel("climber");
        DailyActiveItem row = null;
        Assert.True(ZoneListener.Pump(() => (row = MainTaskRow(panel, "Your tasks")) != null));
        Assert.Equal(1, RoleManager.instance.RoleLevel);
        // The first main task's prize holds 100 experience (item 183), what level 1 needs (level sheet): the server
        // raises the level and tells the client, which shows the level-up notice.
        UICamera.SimulateClick(row.transform.Find("getBtn").gameObject);
        LevelUp levelUp = null;
        Assert.True(ZoneListener.Pump(() => (levelUp = UIManager.instance.GetPanelComp<LevelUp>(UIPath.LevelUp_prefabName, false)) != null));
        Assert.Equal("2", levelUp.transform.Find("levelnum/Label").GetComponent<UILabel>().text);
        Assert.Equal(2, RoleManager.instance.RoleLevel);
        // Once the reward view is closed, the feature that level 2 unlocks (the openModule sheet's arena) is told.
        UICamera.SimulateClick(UIManager.instance.GetExistPanel(UIPath.RewardGiftView).transform.Find("root/bg/Sprite").gameObject);
        UnLock unlock = null;
        Assert.True(ZoneListener.Pump(() => (unlock = UIManager.instance.GetPanelComp<UnLock>(UIPath.UnLock_prefabName, false)) != null));
        Assert.Equal("Arena", unlock.transform.Find("UICamera/lock/Label").GetComponent<UILabel>().text);
    }

    [Fact]
    public void ANewRolesFateGuideRunsToItsEndWithTheClicksItAsksFor()
    {
        Assert.True(server.EnterWorldMap("guided"));
        // Each dialog's callback (its Lua component, game/dialog) and the label panel (its labels, labelTable sheet) run through: nothing is thrown.
        var exceptions = new List<string>();
        Application.LogCallback logged = (condition, stackTrace, type) => { if (type == LogType.Exception) exceptions.Add(condition + stackTrace); };
        Application.logMessageReceived += logged;
        try
        {
            FollowFateGuide();
        }
        finally
        {
            Application.logMessageReceived -= logged;
        }
        Assert.Empty(exceptions);
        // Its end: no guide runs and the server keeps the guide's flag.
        Assert.True(ZoneListener.Pump(() => server.Frame<PDBDataFlagReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_DATAFLAG) != null));
        Assert.Equal(GameDataFlag.enmDateFlag_LoveTree, server.Frame<PDBDataFlagReq>((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_DATAFLAG).dataFlag);
        // The answer holds the role's flags, which the client takes as a whole: the guide's flag stays set.
        Assert.True(ZoneListener.Pump(() => server.Frame<PDBDataFlagResp>((ushort)MSGID_PLAYERDBSERVER.MSGID_PDBC_RESP_DATAFLAG) != null));
        Assert.True(RoleManager.instance.HasDataFlag(GameDataFlag.enmDateFlag_LoveTree));
        Assert.Equal(GuideType.TypeNull, GuideProxy.instance.curType);
    }

    /// <summary>
    /// A new role's first look at the fate screen (the world map's social building) starts its guide: the speaker's
    /// dialog (its lines are the game's Lua), two taps on; it opens the label panel and points at its close button;
    /// closing it goes on to the closing dialog, tapped to the guide's end.
    /// </summary>
    public static void FollowFateGuide()
    {
        LobbyTests.Click(UIManager.instance.GetExistPanel(UIPath.WorldMapView), "Container/social");
        DialogPanel dialog = null;
        Assert.True(ZoneListener.Pump(() => (dialog = UIManager.instance.GetPanelComp<DialogPanel>("UI/DialogPanel", false)) != null));
        Assert.Equal(GuideType.FateGuide, GuideProxy.instance.curType);
        for (int tap = 0; tap < 2; tap++)
        {
            EngineLoop.Run(0.5f);
            UICamera.SimulateClick(dialog.goButtonNext);
        }
        AddLabelPanel labels = null;
        Assert.True(ZoneListener.Pump(() => (labels = UIManager.instance.GetPanelComp<AddLabelPanel>(UIPath.AddLabelPanel, false)) != null));
        EngineLoop.Run(0.2f);
        LobbyTests.Click(labels.gameObject, "root/bg/btnclose");
        Assert.True(ZoneListener.Pump(() => GuideProxy.instance.step == 4 && (dialog = UIManager.instance.GetPanelComp<DialogPanel>("UI/DialogPanel", false)) != null));
        EngineLoop.Run(0.5f);
        UICamera.SimulateClick(dialog.goButtonNext);
    }

    [Fact]
    public void ChainQuizAnsweredWrongThenRightAndTheDoneRoundsPrizeClaimed()
    {
        DailyActivePanel panel = OpenTaskPanel("quizzer");
        // The chain task (the chainTask sheet's quiz round) is on the third tab.
        Assert.True(ZoneListener.Pump(() => panel.transform.Find("LinkTask/m_TaskDesc").GetComponent<UILabel>().text == "Answer 2 questions right"));
        UICamera.SimulateClick(panel.transform.Find("type/tab_2").gameObject);
        GameObject go = panel.transform.Find("LinkTask/m_GotoBtn").gameObject;
        Assert.True(go.activeInHierarchy);
        ushort asked = (ushort)MSGID_TASKSERVER.MSGID_TSKC_RESP_GETQUESTION, answered = (ushort)MSGID_TASKSERVER.MSGID_TSKC_RESP_ANSWERQUESTION;
        ushort changed = (ushort)MSGID_TASKSERVER.MSGID_TSKC_NOTI_UPDATECHAINTASK;
        AnswerPanel answer = null;
        Func<int, GameObject> result = i => answer.transform.Find("content/options/table/" + (i + 1) + "/result").gameObject;
        int last = -1, rights = 0;
        foreach (bool right in new[] { false, true, true })
        {
            // A new question clears the last answer's mark.
            UICamera.SimulateClick(go);
            Assert.True(ZoneListener.Pump(() => (answer = UIManager.instance.GetPanelComp<AnswerPanel>(UIPath.AnswerPanel)) != null && answer.m_Title.text != string.Empty && (last < 0 || !result(last).activeSelf)));
            QuestionInfo question = server.Frame<TSKGetQuestionResp>(asked).stQuestion;
            Assert.Equal(question.szAsk, answer.m_Title.text);
            last = right ? question.nCorrect : (question.nCorrect + 1) % question.arrAnswer.Count;
            UICamera.SimulateClick(answer.transform.Find("content/options/table/" + (last + 1)).gameObject);
            // (The round's last right answer closes the panel.)
            Assert.True(ZoneListener.Pump(() => answer == null || result(last).activeSelf));
            Assert.Equal(right ? QuestionResult.EQR_RIGHT : QuestionResult.EQR_ERROR, server.Frame<TSKAnswerQuestionResp>(answered).result);
            // Each right answer: the server tells the new count.
            rights += right ? 1 : 0;
            Assert.True(rights == 0 || ZoneListener.Pump(() => server.Frame<TSKUpdateChainTaskNoti>(changed) != null && server.Frame<TSKUpdateChainTaskNoti>(changed).stTask.nCurValue == rights));
        }
        // The second right answer ends the round: the go button now claims its prize, and the next round shows.
        Assert.True(ZoneListener.Pump(() => server.Frame<TSKUpdateChainTaskNoti>(changed).stTask.State == ChainTaskState.ECTS_DONE && !panel.transform.Find("LinkTask/m_CompleteBtn").gameObject.activeSelf));
        UICamera.SimulateClick(go);
        ushort prize = (ushort)MSGID_TASKSERVER.MSGID_TSKC_RESP_GETCHAINTASKPRIZE;
        Assert.True(ZoneListener.Pump(() => server.Frame<TSKGetChainTaskPrizeResp>(prize) != null && panel.transform.Find("LinkTask/m_CompleteBtn").gameObject.activeSelf));
        Assert.Equal(0, server.Frame<TSKGetChainTaskPrizeResp>(prize).nErrorCode);
        Assert.Single(server.Frame<TSKGetChainTaskPrizeResp>(prize).arrItem);
        // The prize shown is in the bag.
        int won = server.Frame<TSKGetChainTaskPrizeResp>(prize).arrItem[0].nItemID;
        UICamera.SimulateClick(server.MenuBar("UI/Btns1/panel").BagBtn.gameObject);
        Assert.True(ZoneListener.Pump(() => Singleton<ItemProxy>.instance.GetItemCountByItemID(won) == 1));
    }

    [Fact]
    public void QuizQuestionSentForHelpIsAnsweredByAFriendInThePrivateChat()
    {
        var heard = new List<byte[]>();
        GameServer.Session asker = ZoneListener.OtherPlayer("asker", heard);
        try
        {
            Assert.True(server.EnterWorldMap("helper"));
            Func<bool> ok = () =>
            {
                MessageBoxPanel box = UIManager.instance.GetPanelComp<MessageBoxPanel>(UIPath.MessageBox, false);
                bool shown = box != null && box.gameObject.activeSelf;
                if (shown) UICamera.SimulateClick(box.transform.Find("OKBtn").gameObject);
                return shown;
            };
            // The asker becomes the helper's friend (accepted in its box), takes a quiz question and sends it for help.
            ZoneListener.Send(asker, (ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDFRIEND, new RLSAddFriendReq { addDestType = AddDestType.SingleAdd, addeeID = RoleManager.instance.RoleId });
            Assert.True(ZoneListener.Pump(ok));
            Assert.True(ZoneListener.Pump(() => FriendManager.instance.isFriend(asker.RoleId)));
            ZoneListener.Send(asker, (ushort)MSGID_TASKSERVER.MSGID_CTSK_REQ_GETQUESTION, new TSKGetQuestionReq { nRoleID = asker.RoleId });
            QuestionInfo question = ZoneListener.Frame<TSKGetQuestionResp>(heard, (ushort)MSGID_TASKSERVER.MSGID_TSKC_RESP_GETQUESTION).stQuestion;
            ZoneListener.Send(asker, (ushort)MSGID_TASKSERVER.MSGID_CTSK_REQ_ASKFORHELP, new TSKAskForHelpReq { nRoleID = asker.RoleId });
            Assert.Equal(0, ZoneListener.Frame<TSKAskForHelpResp>(heard, (ushort)MSGID_TASKSERVER.MSGID_TSKC_RESP_ASKFORHELP).nErrorCode);
            // The helper is asked in a box, and finds the question in his private chat, drawn as an answer box.
            Assert.True(ZoneListener.Pump(ok));
            UICamera.SimulateClick(server.MenuBar("UI/ChatBox").ChatBtn.gameObject);
            FullScreenChatPanel panel = null;
            Assert.True(ZoneListener.Pump(() => (panel = UIManager.instance.GetPanelComp<FullScreenChatPanel>(UIPath.ChatPanel, false)) != null));
            EngineLoop.Run(1f);
            UICamera.SimulateClick(panel.toggleGroup.transform.Find("PrivateBtn").gameObject);
            AnswerBox box = null;
            Func<bool> drawn = () => (box = Array.Find(panel.richText.GetComponentsInChildren<AnswerBox>(), b => b.m_Desc.text == question.szAsk)) != null;
            Assert.True(ZoneListener.Pump(drawn));
            Assert.Equal("Pick the right answer.", box.m_Hint.text);
            UICamera.SimulateClick(box.transform.Find("content/table/" + (question.nCorrect + 1)).gameObject);
            // His right answer is the asker's: the asker is told, his round moves on, and the box says so.
            Assert.True(ZoneListener.Pump(() => drawn() && box.m_Hint.text == "Right! Your friend is helped."));
            Assert.Equal(QuestionResult.EQR_RIGHT, ZoneListener.Frame<TSKAnswerQuestionNoti>(heard, (ushort)MSGID_TASKSERVER.MSGID_TASKSERVER_COMMIT_ANSWER_NOTI).result);
            Assert.Equal(1, ZoneListener.Frame<TSKUpdateChainTaskNoti>(heard, (ushort)MSGID_TASKSERVER.MSGID_TASKSERVER_BROAD_CHAIN_TASK_CHANGE_NOTI).stTask.nCurValue);
        }
        finally
        {
            asker.Leave();
        }
    }
}
