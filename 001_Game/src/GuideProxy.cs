using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs the tutorials: holds the current tutorial (curType) and its step, hands the step to the
/// tutorial's IGuideImpl, and keeps what the tutorial shows on screen: the pointers at widgets, the
/// hollow area the player may touch, and the lock over the whole screen.
/// </summary>
public class GuideProxy : Singleton<GuideProxy>
{
    /// <summary>
    /// One pointer at a widget: its screen position, rotation, size, hint text and effect.
    /// </summary>
    public class GuidePoint
    {
        public Vector3 screenPos;
        public Vector3 rotation;
        public Vector2 size;
        public bool effectActive;
        public string text;
    }

    public GuideType curType = GuideType.TypeNull;
    public int step;

    public bool screenLocked;
    public bool hollowAreaActive;
    public Vector3 hollowAreaPos;
    public Vector2 hollowAreaSize;
    public Dictionary<int, GuidePoint> points = new Dictionary<int, GuidePoint>();

    private Dictionary<GuideType, IGuideImpl> m_Guides = new Dictionary<GuideType, IGuideImpl>();

    public GuideProxy()
    {
        m_Guides.Add(GuideType.FateGuide, new FateGuide());
        m_Guides.Add(GuideType.ArenaSuit, new ArenaSuitGuide());
        m_Guides.Add(GuideType.CreateRoom, new CreateRoomGuide());
        m_Guides.Add(GuideType.MaintaskGui, new MaintaskGuide());
        m_Guides.Add(GuideType.GetFriend, new GetFriendGuide());
        m_Guides.Add(GuideType.GameGoGuide, new GameGoGuide());
        m_Guides.Add(GuideType.GameSetGuide, new GameSetGuide());
        m_Guides.Add(GuideType.AddPlayerInfo, new AddPlayerInfoGuide());
        m_Guides.Add(GuideType.AvatarLevelUpGuide, new AvatarLevelUpGuide());
        m_Guides.Add(GuideType.CompositeGuide, new CompositeGuide());
        m_Guides.Add(GuideType.AvatarExperience, new AvatarExperienceGuide());
        m_Guides.Add(GuideType.ChatWord, new ChatWordGuide());
    }

    /// <summary>
    /// Starts a tutorial from its beginning.
    /// </summary>
    public void BeginGuide(GuideType type)
    {
        curType = type;
        step = 0;
        Next(true);
    }

    /// <summary>
    /// Starts a tutorial at the given step.
    /// </summary>
    public void ForceGuide(GuideType type, int guideStep, bool atuoStep = false)
    {
        curType = type;
        step = guideStep;
        Next(atuoStep);
    }

    /// <summary>
    /// Shows the current step of the current tutorial; with atuoStep the tutorial moves the step on
    /// first.
    /// </summary>
    public void Next(bool atuoStep = true)
    {
        IGuideImpl guide;
        if (!m_Guides.TryGetValue(curType, out guide))
        {
            return;
        }
        guide.Next2(ref step, atuoStep);
    }

    /// <summary>
    /// Takes the tutorial's pointers, hollow area and lock off the screen; the tutorial itself stays
    /// current.
    /// </summary>
    public void ExitGuide()
    {
        points.Clear();
        hollowAreaActive = false;
        screenLocked = false;
    }

    /// <summary>
    /// Ends any tutorial (on a new login).
    /// </summary>
    public void Clear()
    {
        curType = GuideType.TypeNull;
        step = 0;
        ExitGuide();
    }

    public void TriggerGuidePointScreen(int index, Vector3 screenPos, Vector3 rotation, Vector2 size, bool effectActive = true, string text = "")
    {
        GuidePoint point = new GuidePoint();
        point.screenPos = screenPos;
        point.rotation = rotation;
        point.size = size;
        point.effectActive = effectActive;
        point.text = text;
        points[index] = point;
        screenLocked = false;
    }

    public void TriggerGuidePointEffectActive(int index, bool active)
    {
        GuidePoint point;
        if (points.TryGetValue(index, out point))
        {
            point.effectActive = active;
        }
    }

    public void DisableGuidePoint(int index)
    {
        points.Remove(index);
    }

    public void TriggerGuideHollowAreaScreen(Vector3 screenPos, Vector2 size)
    {
        hollowAreaActive = true;
        hollowAreaPos = screenPos;
        hollowAreaSize = size;
        screenLocked = false;
    }

    /// <summary>
    /// Blocks every touch while a tutorial runs (during its dialogs).
    /// </summary>
    public void TryLockAllScreen()
    {
        if (curType != GuideType.TypeNull)
        {
            screenLocked = true;
        }
    }

    /// <summary>
    /// Goes back to the world map with every other panel closed, then calls onDone.
    /// </summary>
    public void gotoWorldMapAndCloseAll(Action onDone)
    {
        if (SingletonBehaviour<GameManager>.instance.state != GameState.WorldMap)
        {
            SingletonBehaviour<GameManager>.instance.SetState(GameState.WorldMap);
        }
        SingletonBehaviour<UIManager>.instance.DestroyAllPanel(new string[] { UIPath.WorldMapPanel });
        if (onDone != null)
        {
            onDone();
        }
    }

    public bool task_ChatWord(GuideStep guideStep, BasePanel panel = null)
    {
        return TaskStep(GuideType.ChatWord, guideStep, true);
    }

    /// <summary>
    /// ready is the panel's own condition for the step (null: none).
    /// </summary>
    public bool task_HornWord(GuideStep guideStep, BasePanel panel, bool? ready = null)
    {
        return TaskStep(GuideType.HornWord, guideStep, ready != false);
    }

    public bool task_GetFriend(GuideStep guideStep)
    {
        return TaskStep(GuideType.GetFriend, guideStep, true);
    }

    /// <summary>
    /// A panel tells that the player did step guideStep of the tutorial type: when that tutorial is
    /// at that step, it moves on to the next step and shows it.
    /// </summary>
    private bool TaskStep(GuideType type, GuideStep guideStep, bool ready)
    {
        if (curType != type || step != (int)guideStep || !ready)
        {
            return false;
        }
        step++;
        Next(false);
        return true;
    }
}
