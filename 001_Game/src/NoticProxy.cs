/*
 * Tracks which game features are unlocked and sends unlock notices to the UI. LockObject instances
 * add themselves to one shared observer list. The two RespTriggerLockEvent overloads pass events
 * on, either to observers with a matching taskID or to every observer plus upDateLockNotic.
 * IsUnLockForLockIndex reads a row from OpenModuleTable and tests the condition named by its
 * unlock string against mission, guild, friend or role level state. On a role level change,
 * NoticLevelChange queues a level-up hint and any unlock hints with HintProxy, then triggers
 * observers. GuidePlay runs a scripted guide dialog that builds a practice course for one play
 * type.
 */
using System;
using RALSAVO;
using System.Collections.Generic;
using UnityEngine;

public class NoticProxy : Singleton<NoticProxy>
{
    /// <summary>
    /// Invoked by the parameterless RespTriggerLockEvent after every observer has been triggered;
    /// left uncalled while null.
    /// </summary>
    public System.Action upDateLockNotic;
    /// <summary>
    /// One list for every event type; List.Add keeps duplicates, so an object registered twice is
    /// triggered twice per event.
    /// </summary>
    private List<LockObject> m_Observes = new List<LockObject>();

    /// <summary>
    /// When false, IsUnLockForLockIndex reports every feature as unlocked, so this works as a
    /// global switch for lock checks.
    /// </summary>
    public bool _LockState = true;

    public void Register(int eEventType, LockObject obj)
    {
       // The object goes into the shared list whatever eEventType is.
       m_Observes.Add(obj);
    }

    public void UnRegister(int eEventType, LockObject obj)
    {
        // List.Remove drops only the first matching entry and does nothing if the object is
        // absent.
        m_Observes.Remove(obj);
    }

    public void RespTriggerLockEvent(int taskID)
    {
        // Iterates over a copy so observers that call Register or UnRegister inside
        // TriggerLockEvent don't change the list being enumerated, which would throw.
        List<LockObject> observes = new List<LockObject>(m_Observes.ToArray());
        foreach (var observe in observes)
        {
            // Only exact matches fire; NoticUnLockChange("level", 10) triggers only observers
            // whose taskID is 10.
            if (observe.taskID == taskID)
            {
                observe.TriggerLockEvent(taskID);
            }
        }
    }

    /// <summary>
    /// Broadcast form: every observer is triggered with no filter, then the upDateLockNotic
    /// callback runs.
    /// </summary>
    public void RespTriggerLockEvent()
    {
        List<LockObject> observes = new List<LockObject>(m_Observes.ToArray());
        foreach (var observe in observes)
        {
            observe.TriggerLockEvent();
        }
        if (upDateLockNotic != null)
            upDateLockNotic();

    }
    /// <summary>
    /// Level-up notices start only after this runs: it sets up HintProxy and LockGuiProxy and
    /// attaches NoticLevelChange to RoleManager's OnRoleLevelChange through WeakAction.
    /// </summary>
    public void RegisterEvent()
    {
        Singleton<HintProxy>.instance.RegisterEvent();
        Singleton<LockGuiProxy>.instance.RegisterEvent();
        WeakAction.Add(SingletonMonoBehaviour<RoleManager>.instance.OnRoleLevelChange, NoticLevelChange);
    }

    ~NoticProxy()
    {
        // Checks hasInstance first so the finalizer touches RoleManager only when one exists.
        if (SingletonMonoBehaviour<RoleManager>.hasInstance())
            WeakAction.Remove(SingletonMonoBehaviour<RoleManager>.instance.OnRoleLevelChange, NoticLevelChange);

    }

    /// <summary>
    /// Set by GuidePlay to the last requested guide type.
    /// </summary>
    private RALSAVO.PlayerActionDef _type;//引导类型
    /// <summary>
    /// Queues a one-time level-up panel hint, then unlock hints for "level" rows matching the new
    /// level, then for "task|level" rows; the mission lobby is reset only if a task|level hint was
    /// queued.
    /// </summary>
    public void NoticLevelChange()
    {
        GameUIStack vo = new GameUIStack();
        LevelUpHint hint = new LevelUpHint();
        hint.vo = vo;
        hint.m_eHintType = NoticType.ShowLevelPanel;
        hint.IsOnce = true;
        Singleton<HintProxy>.instance.Register(hint, false);

        // A "level" row with option 10 produces a hint when the new level is exactly 10.
        Singleton<NoticProxy>.instance.NoticUnLockChange("level", SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Level);
        // Passing taskId 0 selects the level branch of NoticUnLock_TaskAndLevel.
        if (Singleton<NoticProxy>.instance.NoticUnLock_TaskAndLevel(0, SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Level))
        {
            Singleton<MissionProxy>.instance.ResetMissionLobby();
        }
    }

    /// <summary>
    /// Returns true only when the feature is still locked and has a table row, after showing that
    /// row's Desc; false means unlocked or no row, so callers can use true to stop the action.
    /// </summary>
    public bool IsUnLockShowMessage(LockIndex index)
    {
        if (!IsUnLockForLockIndex(index))
        {
            UnLockListVo unLockList = Singleton<OpenModuleTable>.instance.GetItem((uint)index);
            if (unLockList != null)
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(unLockList.Desc);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// A missing row counts as unlocked. The row's option, cast to int, is read differently per
    /// unlock type; for task, xindong and level an option of 0 means no requirement. Any other
    /// unlock string counts as locked.
    /// </summary>
    public bool IsUnLockForLockIndex(LockIndex index)
    {
        if (!Singleton<NoticProxy>.instance._LockState)
            return true;
        UnLockListVo unLockList = Singleton<OpenModuleTable>.instance.GetItem((uint)index);
        if (unLockList == null)
            return true;
        int param = (int)unLockList.option;
        if (unLockList.unlock == "task")
        {
            // A row {unlock "task", option 1005} unlocks once task 1005 is in CompleteTasks.
            return Singleton<MissionProxy>.instance.CompleteTasks.ContainsKey(param) || param == 0;
        }
        else if (unLockList.unlock == "guild")
        {
            return Singleton<GuildProxy>.instance.myGuildInfo != null;
        }
        else if (unLockList.unlock == "xindong")
        {
            return (SingletonMonoBehaviour<FriendManager>.instance.LoverInfoLevel >= param) || param == 0;
        }
        else if (unLockList.unlock == "level")
        {
            return SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Level >= param || param == 0;
        }
        else if (unLockList.unlock == "task|level")
        {
            // The task must be complete, and the role level must reach needLevel of the stage
            // after the task's stage. For a task in stage 3 whose stage 4 needs level 20, the
            // feature unlocks at level 20. Missing mission or stage data counts as locked.
            if (!Singleton<MissionProxy>.instance.CompleteTasks.ContainsKey(param))
                return false;
            var task = Singleton<MissionReader>.instance.GetLevel(param);
            if (task == null)
                return false;
            var stage = Singleton<StageInfoReader>.instance.GetItem(task.stage + 1);
            if (stage == null)
                return false;
            return SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Level >= stage.needLevel;
        }
        return false;
    }

    //通过任务ID进行解锁或者等级
    public bool NoticUnLock_TaskAndLevel(int taskId, int level)
    {
        // Only "task|level" rows are checked. A nonzero taskId (a task just done) matches rows
        // whose option equals it and unlocks if RoleLevel already meets the next stage's
        // needLevel. Otherwise a nonzero level (a level just reached) unlocks completed-task rows
        // only when it equals needLevel exactly. Returns true if any hint was queued.
        List<UnLockListVo> list = Singleton<OpenModuleTable>.instance.GetTypeDatas("task|level");
        if (list == null)
            return false;
        bool result = false;
        foreach (var value in list)
        {
            bool isUnlock = false;//通知解锁
            // If taskId and level are both 0, neither branch runs and nothing unlocks, but
            // ShareAction below still runs for each row.
            if (taskId != 0)
            {
                if ((long)value.option != taskId)
                {
                    continue;
                }

                var task = Singleton<MissionReader>.instance.GetLevel(taskId);
                if (task == null)
                    continue;
                var stage = Singleton<StageInfoReader>.instance.GetItem(task.stage + 1);
                if (stage == null)
                    continue;
                if (SingletonMonoBehaviour<RoleManager>.instance.RoleLevel >= stage.needLevel)
                {
                    isUnlock = true;
                }

            }
            else if (level != 0)
            {
                if (!Singleton<MissionProxy>.instance.CompleteTasks.ContainsKey((int)value.option))
                    continue;

                var task = Singleton<MissionReader>.instance.GetLevel((int)value.option);
                if (task == null)
                    continue;
                var stage = Singleton<StageInfoReader>.instance.GetItem(task.stage + 1);
                if (stage == null)
                    continue;

                // Equality, not >=: with needLevel 20, reaching level 20 queues the hint and
                // reaching 21 does not, so each unlock is announced once.
                if (level == stage.needLevel)
                {
                    isUnlock = true;
                }
            }
            // Runs for every row not skipped by continue, whether or not it unlocked.
            Singleton<LevelGiftProxy>.instance.ShareAction((int)value.option);
            if (isUnlock)
            {
                GameUIStack vo = new GameUIStack();
                // The row's option, converted to int, becomes the hint's _TaskID.
                vo._TaskID = Convert.ToInt32(value.option);
                UnLockHint hint = new UnLockHint();
                hint.vo = vo;
                hint.m_eHintType = NoticType.ShowUnLockPanel;
                hint.info = value;
                Singleton<HintProxy>.instance.Register(hint, false);

                result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Queues unlock hints for rows of the given unlock type whose option equals option. It then
    /// triggers observers with that same option, even when showBox is false or no row matched.
    /// </summary>
    public void NoticUnLockChange(string unlock, int option, bool showBox = true)
    {

        List<UnLockListVo> list = Singleton<OpenModuleTable>.instance.GetTypeDatas(unlock);
        if (list == null)
            return;
        foreach (var value in list)
        {
            // Rows with SeeGui equal to 2 never produce a hint here.
            if (value.SeeGui == 2)
                continue;

            bool isUnlock = false;//通知解锁
            if (option == (long)value.option)//如果在表里面可以解锁什么
            {
                if (value.ModuleID == 1)//判断是否是经验瓶
                {
                    isUnlock = SingletonMonoBehaviour<RoleManager>.instance.FreshType == 1;//FreshType 1 是已经上了经验瓶  2是没上经验瓶
                }
                else
                {
                    isUnlock = true;
                }
            }

            // showBox false suppresses only the hint; the observer trigger after the loop still
            // runs.
            if (isUnlock && showBox)
            {
                GameUIStack vo = new GameUIStack();
                vo._TaskID = Convert.ToInt32(value.option);
                UnLockHint hint = new UnLockHint();
                hint.vo = vo;
                hint.m_eHintType = NoticType.ShowUnLockPanel;
                hint.info = value;
                Singleton<HintProxy>.instance.Register(hint, false);
            }
        }
        //触发界面通知解锁
        Singleton<NoticProxy>.instance.RespTriggerLockEvent(option);
    }

    /// <summary>
    /// Clears GuideProxy.curType and records the type, then picks a dialog id from type and
    /// hideExit. It creates the dialog with a finish callback and a cancel callback, then plays it.
    /// Types without a case create no dialog.
    /// </summary>
    public void GuidePlay(RALSAVO.PlayerActionDef type, bool hideExit = false, Action cancleAciton = null)
    {
        Singleton<GuideProxy>.instance.curType = GuideType.TypeNull;
        int id = 0;
        _type = type;
        switch (type)
        {
            case RALSAVO.PlayerActionDef.TAIKO:// 太鼓引导
                if (hideExit)
                    id = 2030;
                else
                    id = 2035;
                // On finish the dialog is destroyed before the course is built. With hideExit
                // false, a skip panel labelled with the "Quit" string lets the player tear the
                // course down and move to the next hint.
                SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(id, () =>
                {
                    SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(id);
                    SingletonMonoBehaviour<CourseCreator>.instance.CreateCourse(PlayType.Taiko, true);
                    if (!hideExit)
                        Singleton<MissionProxy>.instance.ShowSkipPanel(Singleton<StringTableReader>.instance.GetItem("Quit"), () =>
                            {
                                SingletonMonoBehaviour<CourseCreator>.instance.DestroyCourse(PlayType.Taiko);
                                Singleton<HintProxy>.instance.ShowNext(true);
                            });
                }, () =>
                    {
                        // Cancel path: closes the skip panel, destroys the dialog, then runs
                        // cancleAciton if one was given.
                        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.MissionSkipPanel, false, true, true);//如果这有这个字段会报错没有那个面板
                        SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(id);
                        if (cancleAciton != null)
                            cancleAciton();
                    }, true);

                // Play comes after CreateDialog so both callbacks are already attached when the
                // dialog starts.
                SingletonMonoBehaviour<DialogMananger>.instance.Play(id);

                break;
            case RALSAVO.PlayerActionDef.GROOVE://泉四人老引导
                if (hideExit)
                    id = 2040;
                else
                    id = 2045;
                SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(id, () =>
                {
                    SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(id);
                    SingletonMonoBehaviour<CourseCreator>.instance.CreateCourse(PlayType.AuNew, true);
                    if (!hideExit)
                        Singleton<MissionProxy>.instance.ShowSkipPanel(Singleton<StringTableReader>.instance.GetItem("Quit"), () =>
                            {
                                SingletonMonoBehaviour<CourseCreator>.instance.DestroyCourse(PlayType.AuNew);
                                // This guide's skip action also closes the guide and simple dialog
                                // panels before the next hint is shown.
                                SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.SuperiorGuidePanel, false, true, true);
                                SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.SimpleDialogPanelName, false, true, true);
                                Singleton<HintProxy>.instance.ShowNext(true);
                            });
                }, () =>
                    {
                        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.MissionSkipPanel, false, true, true);//如果这有这个字段会报错没有那个面板
                        SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(id);
                        if (cancleAciton != null)
                            cancleAciton();
                    }, true);

                SingletonMonoBehaviour<DialogMananger>.instance.Play(id);
                break;
            case RALSAVO.PlayerActionDef.UPHIA_AND_MAGICAL_IROHA://舞蹈中文引导
                if (hideExit)
                    id = 2041;
                else
                    id = 2041;
                SingletonMonoBehaviour<DialogMananger>.instance.CreateDialog(id, () =>
                {
                    SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(id);
                    SingletonMonoBehaviour<CourseCreator>.instance.CreateCourse(PlayType.OSUpiapia, true);
                    if (!hideExit)
                        Singleton<MissionProxy>.instance.ShowSkipPanel(Singleton<StringTableReader>.instance.GetItem("Quit"), () =>
                            {
                                SingletonMonoBehaviour<CourseCreator>.instance.DestroyCourse(PlayType.OSUpiapia);
                                Singleton<HintProxy>.instance.ShowNext(true);
                            });
                }, () =>
                    {
                        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.MissionSkipPanel, false, true, true);//如果这有这个字段会报错没有那个面板
                        SingletonMonoBehaviour<DialogMananger>.instance.DestroyDialog(id);
                        if (cancleAciton != null)
                            cancleAciton();
                    }, true);

                SingletonMonoBehaviour<DialogMananger>.instance.Play(id);
                break;
        }
    }
}
