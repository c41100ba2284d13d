/*
 * A hold note that slides from its spawn position toward the perfect position and is scored over a
 * span of time rather than by one press. CheckBeat takes press and release events: a press close
 * enough to the perfect position gives the first hit through KeyHit, and a release either finishes
 * the note or fails it through HoldMiss. UpdateX moves the note each frame, adds repeated hits
 * through CheckHoldHit while it is held, and settles the final result with KeyComplete once the
 * hold end plus the good window has passed. When the manager's cheatType is not None, UpdateX
 * scores from the server result, or from a perfect result under Auto, instead of from input.
 * ConfigKey has to run before each use because it resets every per-note field and sizes the bar.
 */
using UnityEngine;

public class DJHoldKey : DJKey
{
    public UISprite m_Bar;
    public UISprite m_End;
    public UISprite m_Begin;
    /// <summary>
    /// Time by which a note with no hits fails: the press duration plus the scaled good window.
    /// </summary>
    protected float m_DurationMiss;
    /// <summary>
    /// Set once the hold is broken; CheckBeat then ignores all input, and UpdateX settles the note
    /// as a miss.
    /// </summary>
    private bool m_Failed;
    private bool m_Hover;
    /// <summary>
    /// Execute time of the latest hit; repeated hits need more than m_PerResultTick to pass since
    /// it.
    /// </summary>
    private float m_LastResultTick;
    private float m_PerResultTick;
    private int m_hitCount;
    /// <summary>
    /// Upper bound on hits; zero means KeyHit and UpdateX apply no bound.
    /// </summary>
    private int m_MaxHitCount;
    private float m_MaxHoldTick;
    /// <summary>
    /// Seconds actually held, summed in UpdateX and compared against half of m_MaxHoldTick on a
    /// grouped release.
    /// </summary>
    private float m_HoldTick;

    /// <summary>
    /// Rejects a combo above m_MaxHitCount, so with a bound of 0 any positive combo fails.
    /// </summary>
    public override bool CheckResultValidate(int combo)
    {
        if (combo > m_MaxHitCount)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Records one hit unless the group has failed or the bound is reached. Only the first hit
    /// switches the host slot to soft clipping and spawns the hold effect. m_ActionHit receives the
    /// combo increment for this hit, not the running total.
    /// </summary>
    public virtual void KeyHit(RALSAVO.KeyInfo result)
    {
        if (m_GroupFailed)
        {
            return;
        }
        if (m_MaxHitCount != 0 && m_hitCount >= m_MaxHitCount)
        {
            return;
        }
        if (m_hitCount == 0)
        {
            m_HostSlot.SetKeyPanelClip(UIDrawCall.Clipping.SoftClip);
            m_Effect = m_View.SpawnEffect(m_View.m_HitEffect2, m_Slot, 0f);
        }
        // Increment is 1 without a core; with a core whose GetCombo returns 3, m_combo grows by 3.
        int num = 1;
        if (m_Core != null)
        {
            num = m_Core.GetCombo();
        }
        m_combo += num;
        m_hitCount++;
        if (m_GroupKey != null)
        {
            m_GroupKey.m_isHitted = true;
        }
        if (m_ActionHit != null)
        {
            m_ActionHit(this, m_Slot, result, num);
        }
        // Gives an unfinished previous key in the chain the chance to complete now that this one
        // has been hit.
        if (m_prev != null && !m_prev.isComplete)
        {
            m_prev.GroupPostHasCompleted(result);
        }
    }

    /// <summary>
    /// Unlike the base version this adds no combo and spawns no effect, since KeyHit has already
    /// counted the hits, and it raises only m_ActionComplete. It ends the hold effect after 0.2 s
    /// and restores the slot's clipping.
    /// </summary>
    public override void KeyComplete(RALSAVO.KeyInfo result)
    {
        if (m_bComplete)
        {
            return;
        }
        m_bComplete = true;
        m_Result = result;
        if (m_ActionComplete != null)
        {
            m_ActionComplete(this, m_Result, m_combo, m_GroupKey == null || m_forceClearCombo);
        }
        if (null != m_Effect)
        {
            m_View.StartCoroutine(m_View.DeSpawnEffect(m_Effect, 0.2f));
            m_Effect = null;
        }
        m_HostSlot.SetKeyPanelClip(UIDrawCall.Clipping.None);
    }

    /// <summary>
    /// Only grouped keys react. With a bound of 6 the limit is 6/2-1 = 2, so three hits complete as
    /// perfect; with 5, integer division gives 1, so two hits do.
    /// </summary>
    public override void GroupPostHasCompleted(RALSAVO.KeyInfo result)
    {
        if (m_GroupId == 0)
        {
            return;
        }
        if (m_MaxHitCount != 0 && m_hitCount > m_MaxHitCount / 2 - 1)
        {
            KeyComplete(RALSAVO.KeyInfo.HitPerfect);
        }
    }

    /// <summary>
    /// state true is a press, which sets hover; false is a release. Returns true only when a press
    /// registers a hit.
    /// </summary>
    public override bool CheckBeat(bool state, bool processBeat, int newSlot)
    {
        if (m_Failed)
        {
            return false;
        }
        if (m_GroupId == 0 && state && processBeat)
        {
            return false;
        }
        m_Hover = state;
        if (m_Hover)
        {
            Vector3 v = m_PerfectPos - base.transform.localPosition;
            float magnitude = v.magnitude;
            // Time until the note reaches the perfect position, e.g. 50 units left at speed 500 is
            // 0.1 s.
            float num = magnitude / m_Speed;
            if (num > DJMainCore.ms_goodTime * fault_tolerant)
            {
                return false;
            }
            if (m_Speed == 0f)
            {
                KeyComplete(RALSAVO.KeyInfo.HitMiss);
            }
            // Grouped keys score any press inside the widened good window as perfect; ungrouped
            // keys are graded perfect, great or good.
            if (m_GroupId != 0)
            {
                if (num <= DJMainCore.ms_goodTime * fault_tolerant)
                {
                    KeyHit(RALSAVO.KeyInfo.HitPerfect);
                    m_LastResultTick = m_ExecuteTime;
                    return true;
                }
            }
            else
            {
                if (num <= DJMainCore.ms_perfectTime * fault_tolerant)
                {
                    KeyHit(RALSAVO.KeyInfo.HitPerfect);
                    m_LastResultTick = m_ExecuteTime;
                    return true;
                }
                if (num <= DJMainCore.ms_greatTime * fault_tolerant)
                {
                    KeyHit(RALSAVO.KeyInfo.HitGreat);
                    m_LastResultTick = m_ExecuteTime;
                    return true;
                }
                if (num <= DJMainCore.ms_goodTime * fault_tolerant)
                {
                    KeyHit(RALSAVO.KeyInfo.HitGood);
                    m_LastResultTick = m_ExecuteTime;
                    return true;
                }
            }
        }
        else if (m_hitCount > 0)
        {
            if (m_GroupId != 0)
            {
                // Sliding onto a slot the next chained key does not cover, or releasing before
                // half the hold time, fails the note at once.
                if (m_post != null && newSlot != -1 && !m_post.CheckSlot(newSlot))
                {
                    HoldMiss();
                }
                else if (m_HoldTick <= 0.5f * m_MaxHoldTick)
                {
                    HoldMiss();
                }
                else
                {
                    if (null != m_Effect)
                    {
                        m_View.StartCoroutine(m_View.DeSpawnEffect(m_Effect, 0.1f));
                        m_Effect = null;
                    }
                    // Failed without a pending miss; UpdateX later completes it as a miss.
                    m_Failed = true;
                    UIGrayWidget.Get(base.gameObject).Gray = true;
                }
            }
            else
            {
                // m_Duration marks the hold end, so letting go more than one good window early is
                // a miss.
                if (m_Duration - m_ExecuteTime > DJMainCore.ms_goodTime * fault_tolerant)
                {
                    HoldMiss();
                }
                else
                {
                    var serverResult = SingletonMonoBehaviour<DJBelroraManager>.instance.cheatType == CheatType.Auto ? RALSAVO.KeyInfo.HitPerfect : m_ServerResult;
                    KeyComplete(serverResult);
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Adds a repeated hit at most once per m_PerResultTick. Outside cheat mode this needs a first
    /// hit and the key held. With a step of 0.1 and the last hit at 1.0, the next one comes at the
    /// first frame past 1.1.
    /// </summary>
    private void CheckHoldHit(RALSAVO.KeyInfo result)
    {
        if (m_GroupFailed)
        {
            return;
        }
        if (m_hitCount == 0 && SingletonMonoBehaviour<DJBelroraManager>.instance.cheatType == CheatType.None)
        {
            return;
        }
        if (m_Hover || SingletonMonoBehaviour<DJBelroraManager>.instance.cheatType != CheatType.None)
        {
            if (m_ExecuteTime - m_LastResultTick > m_PerResultTick)
            {
                KeyHit(result);
                m_LastResultTick = m_ExecuteTime;
            }
        }
    }

    public override void ConfigKey(DJKeyVo vo_)
    {
        // Gray state and cap scales are restored first because a reused key may still carry them
        // from a failure or an earlier ConfigInGroup.
        UIGrayWidget.Get(base.gameObject).Gray = false;
        this.m_Begin.gameObject.transform.localScale = Vector3.one;
        this.m_End.gameObject.transform.localScale = Vector3.one;
        base.ConfigKey(vo_);
        m_KeyType = DJKeyType.Hold;
        DJKeyHoldVo dJKeyHoldVo = vo_ as DJKeyHoldVo;
        // Grouped keys get a window 1.2 times wider.
        fault_tolerant = ((m_GroupId == 0) ? 1f : 1.2f);
        // Replaces the base value with the hold end, e.g. duration 2 and dragTick 1 give 3.
        m_Duration = dJKeyHoldVo.duration + dJKeyHoldVo.dragTick;
        m_DurationMiss = dJKeyHoldVo.duration + DJMainCore.ms_goodTime * fault_tolerant;
        m_PerResultTick = dJKeyHoldVo.resultPerTick;
        m_MaxHoldTick = dJKeyHoldVo.dragTick;
        // Bar length is the distance travelled during the hold, e.g. speed 300 and dragTick 0.5
        // give 150.
        this.m_Bar.height = (int)(m_Speed * dJKeyHoldVo.dragTick);
        this.m_End.transform.localPosition = new Vector3(this.m_End.transform.localPosition.x, this.m_Bar.transform.localPosition.y + this.m_Bar.height, 0f);
        m_MaxHitCount = dJKeyHoldVo.maxHitCount;
        m_hitCount = 0;
        m_combo = 0;
        m_Hover = false;
        m_LastResultTick = 0f;
        m_Failed = false;
        m_HoldTick = 0f;
    }

    /// <summary>
    /// Hides the start cap when a previous key exists and the end cap when a next one does, so
    /// chained holds draw as one bar.
    /// </summary>
    public override void ConfigInGroup(DJKey prev, DJKey post)
    {
        base.ConfigInGroup(prev, post);
        this.m_Begin.gameObject.transform.localScale = ((prev == null) ? Vector3.one : Vector3.zero);
        this.m_End.gameObject.transform.localScale = ((post == null) ? Vector3.one : Vector3.zero);
    }

    /// <summary>
    /// Does nothing for a failed group or in cheat mode. Reports a pending miss that clears the
    /// combo but does not complete the key; UpdateX does that later.
    /// </summary>
    private void HoldMiss()
    {
        if (m_GroupFailed)
        {
            return;
        }
        if (SingletonMonoBehaviour<DJBelroraManager>.instance.cheatType != CheatType.None)
        {
            return;
        }
        m_Failed = true;
        UIGrayWidget.Get(base.gameObject).Gray = true;
        KeyPendingResult(RALSAVO.KeyInfo.HitMiss, true);
        if (null != m_Effect)
        {
            m_View.StartCoroutine(m_View.DeSpawnEffect(m_Effect, 0.1f));
            m_Effect = null;
        }
        m_HostSlot.SetKeyPanelClip(UIDrawCall.Clipping.None);
    }

    public override void UpdateX(float deltaTime)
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
        // In cheat mode a miss result ends at once; otherwise hits start once execute time reaches
        // the press duration and completion comes at the hold end.
        if (SingletonMonoBehaviour<DJBelroraManager>.instance.cheatType != CheatType.None)
        {
            var serverResult = SingletonMonoBehaviour<DJBelroraManager>.instance.cheatType == CheatType.Auto ? RALSAVO.KeyInfo.HitPerfect : m_ServerResult;
            if (serverResult == RALSAVO.KeyInfo.HitMiss)
            {
                KeyComplete(RALSAVO.KeyInfo.HitMiss);
                return;
            }
            if (m_ExecuteTime >= m_DurationMiss - DJMainCore.ms_goodTime * fault_tolerant)
            {
                CheckHoldHit(serverResult);
            }
            if (m_ExecuteTime >= m_Duration)
            {
                KeyComplete(serverResult);
            }
        }
        else
        {
            // One good window after the hold end the note is settled: the full bound gives
            // perfect; partial hits give perfect unless failed; no hits give a miss with a pending
            // miss.
            if (m_ExecuteTime >= m_Duration + DJMainCore.ms_goodTime * fault_tolerant)
            {
                if (m_MaxHitCount != 0 && m_hitCount >= m_MaxHitCount)
                {
                    KeyComplete(RALSAVO.KeyInfo.HitPerfect);
                }
                else if (m_hitCount > 0)
                {
                    KeyComplete((!m_Failed) ? RALSAVO.KeyInfo.HitPerfect : RALSAVO.KeyInfo.HitMiss);
                    if (m_Failed)
                    {
                        KeyPendingResult(RALSAVO.KeyInfo.HitMiss, true);
                    }
                    if (!m_Failed)
                    {
                        m_hitCount++;
                    }
                }
                else
                {
                    KeyComplete(RALSAVO.KeyInfo.HitMiss);
                    KeyPendingResult(RALSAVO.KeyInfo.HitMiss, true);
                }
                return;
            }
            // While held, repeated hits are attempted and held time accumulates.
            if (m_Hover)
            {
                CheckHoldHit(RALSAVO.KeyInfo.HitPerfect);
                m_HoldTick += deltaTime;
            }
        }
        // A note never hit by m_DurationMiss fails; in cheat mode HoldMiss returns without effect.
        if (!m_Failed && m_hitCount == 0 && m_ExecuteTime >= m_DurationMiss)
        {
            HoldMiss();
        }
        // Movement continues after hits so the bar keeps scrolling past the perfect position.
        Vector3 vector = base.transform.localPosition + m_Direction * m_Speed * deltaTime;
        base.transform.localPosition = vector;
    }
}
