/*
 * Base note that travels in a straight line from its begin position to its perfect position at a
 * constant speed, arriving when its duration elapses. The owner learns of results through three
 * callbacks: hits, completion, and pending results. ConfigKey resets the key from a DJKeyVo,
 * ConfigInGroup links it to chained neighbours, ActiveKey switches it on and catches up to the
 * music time, UpdateX moves it and times it out each frame, and CheckBeat judges a press as a
 * single tap. Subclasses override these to change timing and scoring.
 */
using System;
using UnityEngine;

public class DJKey : MonoBehaviour
{
    /// <summary>
    /// Arguments: key, result, combo, and whether to clear the combo (true when ungrouped or
    /// forced).
    /// </summary>
    public Action<DJKey, RALSAVO.KeyInfo, int, bool> m_ActionComplete;
    public Action<DJKey, RALSAVO.KeyInfo, DJKeyType, bool> m_ActionPendingResult;
    /// <summary>
    /// Arguments: key, slot, result, and a combo value that is the running total here but the
    /// per-hit increment from the hold key's KeyHit.
    /// </summary>
    public Action<DJKey, int, RALSAVO.KeyInfo, int> m_ActionHit;

    protected DJMainCore m_Core;
    protected DJBelroraPanel m_View;
    protected GameObject m_Effect;
    /// <summary>
    /// Starts as perfect; only KeyPendingResult changes it.
    /// </summary>
    protected RALSAVO.KeyInfo m_pendingResult = RALSAVO.KeyInfo.HitPerfect;
    protected RALSAVO.KeyInfo m_ServerResult;
    protected RALSAVO.KeyInfo m_Result = RALSAVO.KeyInfo.HitMiss;
    protected uint m_CommitRoundIndex;
    protected RALSAVO.KeyInfo m_KeyInfo;
    protected int m_Slot;
    protected int m_ID;
    protected int m_ServerID;
    protected DJGroupKey m_GroupKey;
    protected int m_GroupId;
    protected int m_GroupSlot;
    protected Vector3 m_BeginPos;
    protected Vector3 m_PerfectPos;
    protected float m_BeginTick;
    protected float m_Duration;
    protected float m_Speed;
    protected Vector3 m_Direction;
    protected float m_ReviveTime;
    protected float m_ExecuteTime;
    protected bool m_PendingDelete;
    protected bool m_bBegin;
    protected bool m_bComplete;
    protected DJKeyType m_KeyType;
    protected bool m_Active;
    protected bool m_GroupFailed;
    protected int m_combo;
    public UIWidget m_Size;
    public DJSlot m_HostSlot;
    /// <summary>
    /// Chained neighbours; a tap is not judged until m_prev has completed.
    /// </summary>
    protected DJKey m_prev;
    protected DJKey m_post;
    protected bool m_forceClearCombo;

    /// <summary>
    /// Multipliers on timing windows: fault_tolerant for subclasses, _Check for tap grading (raised
    /// to 1.3 near the end), and _Miss for how long after arrival a key times out.
    /// </summary>
    protected float fault_tolerant = 1f;
    protected float fault_tolerant_Check = 1f;
    protected float fault_tolerant_Miss = 1f;

    public uint roundIndex
    {
        get
        {
            return this.m_CommitRoundIndex;
        }
    }
    public RALSAVO.KeyInfo keyInfo
    {
        get
        {
            return this.m_KeyInfo;
        }
    }
    public int slot
    {
        get
        {
            return this.m_Slot;
        }
    }
    public int index
    {
        get
        {
            return this.m_ID;
        }
    }
    public int serverID
    {
        get
        {
            return this.m_ServerID;
        }
    }
    public DJGroupKey groupKey
    {
        get
        {
            return this.m_GroupKey;
        }
    }
    public int groupId
    {
        get
        {
            return this.m_GroupId;
        }
    }
    public int groupSlot
    {
        get
        {
            return this.m_GroupSlot;
        }
    }
    public float beginTick
    {
        get
        {
            return m_BeginTick;
        }
    }
    public bool isComplete
    {
        get
        {
            return this.m_bComplete;
        }
    }
    public RALSAVO.KeyInfo pendingResult
    {
        get
        {
            return m_pendingResult;
        }
    }
    public RALSAVO.KeyInfo result
    {
        get
        {
            return this.m_Result;
        }
    }
    public DJKeyType keyType
    {
        get
        {
            return this.m_KeyType;
        }
        set
        {
            this.m_KeyType = value;
        }
    }
    public bool active
    {
        get
        {
            return m_Active;
        }
        set
        {
            m_Active = value;
        }
    }
    public bool groupFailed
    {
        get
        {
            return m_GroupFailed;
        }
        set
        {
            m_GroupFailed = value;
        }
    }
    public int combo
    {
        get
        {
            return this.m_combo;
        }
    }
    public bool forceClearCombo
    {
        set
        {
            m_forceClearCombo = value;
        }
    }

    public virtual void Awake()
    {
    }

    public virtual void Reset()
    {
    }

    public virtual bool CheckResultValidate(int combo)
    {
        return true;
    }

    /// <summary>
    /// A failed group stays failed; otherwise a miss sets the flag and grays the key.
    /// </summary>
    public void GroupKeyResult(RALSAVO.KeyInfo result, int groupID)
    {
        if (m_GroupFailed)
        {
            return;
        }
        this.m_GroupFailed = (RALSAVO.KeyInfo.HitMiss == result);
        UIGrayWidget.Get(base.gameObject).Gray = this.m_GroupFailed;
    }

    public virtual void ConfigKey(DJKeyVo vo)
    {
        m_Core = vo.core;
        m_View = vo.view;
        m_CommitRoundIndex = vo.commitRoundIndex;
        m_KeyInfo = vo.serverKey;
        m_ServerResult = vo.serverReult;
        m_Slot = vo.slot;
        m_HostSlot = vo.hostSlot;
        m_ID = vo.id;
        m_ServerID = vo.serverID;
        m_GroupId = vo.groupId;
        m_GroupKey = vo.groupKey;
        m_GroupSlot = vo.groupSlot;
        m_BeginPos = vo.beginPos;
        m_PerfectPos = vo.perfectPos;
        m_BeginTick = vo.reviveTick;
        base.transform.localPosition = vo.beginPos;
        // Direction and speed are chosen so the key covers the begin-to-perfect distance in
        // exactly vo.duration; with a duration of 0 the previous speed is kept.
        m_Direction = (vo.perfectPos - vo.beginPos).normalized;
        Vector3 v = vo.beginPos - vo.perfectPos;
        float magnitude = v.magnitude;
        if (vo.duration != 0f)
        {
            m_Speed = magnitude / vo.duration;
        }
        fault_tolerant_Miss = 1.3f;
        fault_tolerant_Check = 1f;
        fault_tolerant = 1f;
        // Timeout comes 1.3 good windows after arrival, e.g. duration 1 and goodTime 0.1 give
        // 1.13.
        m_Duration = vo.duration + this.fault_tolerant_Miss * DJMainCore.ms_goodTime;
        m_ExecuteTime = 0f;
        m_bComplete = false;
        // Keys start inactive with a miss result until ActiveKey and a judgement change that.
        m_Active = false;
        m_GroupFailed = false;
        m_Result = RALSAVO.KeyInfo.HitMiss;
        m_pendingResult = RALSAVO.KeyInfo.HitPerfect;
        m_KeyType = DJKeyType.Click;
        m_combo = 0;
        m_Effect = null;
        m_forceClearCombo = false;
    }

    public virtual void ConfigInGroup(DJKey prev, DJKey post)
    {
        m_prev = prev;
        m_post = post;
    }

    /// <summary>
    /// Deactivation unlinks the key from both neighbours and from its group. Activation advances it
    /// by how far the music is past its begin tick, e.g. 0.05 s late at speed 400 places it 20
    /// units along.
    /// </summary>
    public virtual void ActiveKey(bool active, float musicTick)
    {
        m_Active = active;
        if (!m_Active)
        {
            if (m_post != null)
            {
                m_post.m_prev = null;
            }
            if (m_prev != null)
            {
                m_prev.m_post = null;
            }
            if (m_GroupKey != null)
            {
                m_GroupKey.RemoveChild(this);
                m_GroupKey = null;
            }
            m_prev = m_post = null;
            m_GroupId = 0;
            return;
        }
        float num = musicTick - m_BeginTick;
        m_ExecuteTime += num;
        Vector3 vector = base.transform.localPosition + m_Direction * m_Speed * num;
        base.transform.localPosition = vector;
    }

    public virtual bool CheckDrag(int dragValue, bool processBeat)
    {
        return false;
    }

    public virtual bool CheckLink(int slot, int direction)
    {
        return false;
    }

    /// <summary>
    /// A tap matches only the key's own slot.
    /// </summary>
    public virtual bool CheckSlot(int slot)
    {
        return slot == this.m_Slot;
    }

    /// <summary>
    /// Ignores input while a grouped key's group has failed, while the previous key is still
    /// pending, for an ungrouped press with processBeat, and on release. Otherwise it grades by
    /// time until arrival; returns true on a hit.
    /// </summary>
    public virtual bool CheckBeat(bool state, bool processBeat, int newSlot)
    {
        if (m_GroupId != 0 && m_GroupFailed)
        {
            return false;
        }
        if (m_prev != null && !m_prev.isComplete)
        {
            return false;
        }
        if (m_GroupId == 0 && state && processBeat)
        {
            return false;
        }
        if (!state)
        {
            return false;
        }
        if (m_Speed == 0f)
        {
            KeyComplete(RALSAVO.KeyInfo.HitMiss);
        }
        float magnitude = (m_PerfectPos - transform.localPosition).magnitude;
        float num = magnitude / m_Speed;
        if (num <= DJMainCore.ms_perfectTime * fault_tolerant_Check)
        {
            KeyComplete(RALSAVO.KeyInfo.HitPerfect);
            return true;
        }
        if (num <= DJMainCore.ms_greatTime * fault_tolerant_Check)
        {
            KeyComplete(RALSAVO.KeyInfo.HitGreat);
            return true;
        }
        if (num <= DJMainCore.ms_goodTime * fault_tolerant_Check)
        {
            KeyComplete(RALSAVO.KeyInfo.HitGood);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Runs once. A non-miss spawns the hit effect, adds the core's combo and marks the group as
    /// hit. Both callbacks fire even on a miss.
    /// </summary>
    public virtual void KeyComplete(RALSAVO.KeyInfo result)
    {
        if (m_bComplete)
        {
            return;
        }
        m_bComplete = true;
        m_Result = result;
        if (RALSAVO.KeyInfo.HitMiss != result)
        {
            m_Effect = m_View.SpawnEffect(m_View.m_HitEffect1, m_Slot, 0.3f);
            int num = 1;
            if (m_Core != null)
            {
                num = m_Core.GetCombo();
            }
            m_combo += num;
            if (m_GroupKey != null)
            {
                m_GroupKey.m_isHitted = true;
            }
        }
        if (m_ActionHit != null)
        {
            m_ActionHit(this, m_Slot, result, m_combo);
        }
        if (m_ActionComplete != null)
        {
            m_ActionComplete(this, m_Result, m_combo, m_GroupKey == null || m_forceClearCombo);
        }
    }

    /// <summary>
    /// Records and reports a provisional result without completing the key.
    /// </summary>
    public virtual void KeyPendingResult(RALSAVO.KeyInfo result, bool clearCombo)
    {
        m_pendingResult = result;
        if (m_ActionPendingResult != null)
        {
            m_ActionPendingResult(this, result, m_KeyType, clearCombo);
        }
    }

    public virtual void GroupChildResult(DJKey child, RALSAVO.KeyInfo result)
    {
    }

    public virtual void GroupPostHasCompleted(RALSAVO.KeyInfo result)
    {
    }

    public virtual void UpdateX(float deltaTime)
    {
        if (!m_Active)
        {
            return;
        }
        if (m_bComplete)
        {
            return;
        }
        if (m_Duration == 0f)
        {
            return;
        }
        m_ExecuteTime += deltaTime;
        // The threshold equals vo.duration, the arrival time. From then on cheat mode completes at
        // once; otherwise the grading window widens to 1.3.
        if (m_ExecuteTime >= m_Duration - fault_tolerant_Miss * DJMainCore.ms_goodTime && !m_GroupFailed)
        {
            if (SingletonMonoBehaviour<DJBelroraManager>.instance.cheatType != CheatType.None)
            {
                KeyComplete(SingletonMonoBehaviour<DJBelroraManager>.instance.cheatType == CheatType.Auto ? RALSAVO.KeyInfo.HitPerfect : m_ServerResult);
                return;
            }
            fault_tolerant_Check = 1.3f;
        }
        // E.g. duration 1 and goodTime 0.1: grading widens at 1.0 and the key misses at 1.13, also
        // reporting a pending miss that clears the combo.
        if (m_ExecuteTime >= m_Duration)
        {
            KeyComplete(RALSAVO.KeyInfo.HitMiss);
            KeyPendingResult(RALSAVO.KeyInfo.HitMiss, true);
            return;
        }
        Vector3 vector = base.transform.localPosition + m_Direction * m_Speed * deltaTime;
        base.transform.localPosition = vector;
    }
}
