using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The DJ mode's panel: spawns the keys the play core queues into their slots, moves them each
/// frame, judges the player's presses on a slot by that slot's keys, hands each finished key to the
/// core, and shows the ready-go, the main UI and the hit effects.
/// </summary>
public class DJBelroraPanel : BasePanel
{
    public static float ms_SlotWidth = 120f;
    public static float ms_SlotScale = 1f;

    public GameObject m_HitEffect1;
    public GameObject m_HitEffect2;

    public GameObject m_ReadyGo;
    public GameObject m_MainUI;

    public DJSlot[] m_Slots;

    public DJKey m_ClickKeyPrefab;
    public DJKey m_HoldKeyPrefab;
    public DJKey m_DragKeyPrefab;
    public DJKey m_LinkKeyPrefab;
    public DJKey m_GroupKeyPrefab;

    /// <summary>Seconds per beat, set by the core.</summary>
    public float oneBMPTime;

    /// <summary>Music time (s) of this frame.</summary>
    public float m_MusicTick;

    private DJMainCore _core;

    private List<DJKey> m_Keys = new List<DJKey>();

    protected override void Awake()
    {
        base.Awake();
        // The slots are the panel's lanes, in order; the player presses a lane to hit its keys.
        if (m_Slots.Length == 0)
        {
            m_Slots = GetComponentsInChildren<DJSlot>(true);
        }
        for (int i = 0; i < m_Slots.Length; i++)
        {
            int slot = i;
            UIEventListener.Get(m_Slots[i].gameObject).onPress += (go, pressed) => SlotPress(slot, pressed);
        }
    }

    /// <summary>A press or release in a slot: the first key of that slot that takes it is judged by its own check.</summary>
    private void SlotPress(int slot, bool pressed)
    {
        foreach (DJKey key in m_Keys)
        {
            if (!key.isComplete && key.CheckSlot(slot) && key.CheckBeat(pressed, false, slot))
            {
                return;
            }
        }
    }

    public void setCore(DJMainCore core)
    {
        _core = core;
    }

    private DJKey PrefabOf(DJKeyVo vo)
    {
        if (vo is DJKeyGroupVo) return m_GroupKeyPrefab;
        if (vo is DJKeyHoldVo) return m_HoldKeyPrefab;
        if (vo is DJKeyDragSingleVo) return m_DragKeyPrefab;
        if (vo is DJKeyLinkVo) return m_LinkKeyPrefab;
        return m_ClickKeyPrefab;
    }

    /// <summary>
    /// Spawns the key of vo (a group with its children) in its slot and starts it moving.
    /// </summary>
    public DJKey Createkey(DJKeyVo vo, int groupId, int groupSlot)
    {
        DJKey prefab = PrefabOf(vo);
        if (prefab == null)
        {
            return null;
        }
        DJSlot slot = (m_Slots != null && vo.slot >= 0 && vo.slot < m_Slots.Length) ? m_Slots[vo.slot] : null;
        DJKey key = Object.Instantiate(prefab, slot != null ? slot.transform : transform);
        vo.view = this;
        vo.hostSlot = slot;
        vo.groupId = groupId;
        vo.groupSlot = groupSlot;
        if (slot != null)
        {
            if (slot.m_BeginPos != null) vo.beginPos = slot.m_BeginPos.localPosition;
            if (slot.m_PerfectPos != null) vo.perfectPos = slot.m_PerfectPos.localPosition;
        }
        DJKeyGroupVo group = vo as DJKeyGroupVo;
        if (group != null)
        {
            DJGroupKey groupKey = key as DJGroupKey;
            foreach (DJKeyVo childVo in group.child)
            {
                childVo.groupKey = groupKey;
                DJKey child = Createkey(childVo, vo.serverID, vo.slot);
                if (child != null && groupKey != null)
                {
                    groupKey.AddChild(child);
                }
            }
        }
        key.ConfigKey(vo);
        key.m_ActionComplete = OnKeyComplete;
        key.ActiveKey(true, m_MusicTick);
        m_Keys.Add(key);
        return key;
    }

    private void OnKeyComplete(DJKey key, RALSAVO.KeyInfo result, int combo, bool clearCombo)
    {
        if (_core != null)
        {
            _core.KeyComplete(key.roundIndex, key.serverID, result, key.keyInfo, key.slot, combo, clearCombo);
        }
    }

    private void Update()
    {
        m_MusicTick = MusicTime.time;
        if (_core != null)
        {
            _core.update();
        }
        for (int i = m_Keys.Count - 1; i >= 0; i--)
        {
            DJKey key = m_Keys[i];
            if (key == null)
            {
                m_Keys.RemoveAt(i);
                continue;
            }
            key.UpdateX(Time.deltaTime);
            if (key.isComplete)
            {
                m_Keys.RemoveAt(i);
                key.ActiveKey(false, m_MusicTick);
                Object.Destroy(key.gameObject);
            }
        }
    }

    /// <summary>Waits until the music reaches time (ms), then shows the ready-go.</summary>
    public IEnumerator ShowReadyGo(float time)
    {
        while (MusicTime.time * 1000 < time)
        {
            yield return null;
        }
        if (m_ReadyGo != null)
        {
            m_ReadyGo.SetActive(true);
        }
    }

    /// <summary>Waits until the music reaches time (ms), then shows the main UI.</summary>
    public IEnumerator ShowFirstUI(float time)
    {
        while (MusicTime.time * 1000 < time)
        {
            yield return null;
        }
        if (m_MainUI != null)
        {
            m_MainUI.SetActive(true);
        }
    }

    /// <summary>An effect in the slot; it is removed after lifeTime seconds when lifeTime is above 0.</summary>
    public GameObject SpawnEffect(GameObject prefab, int slot, float lifeTime)
    {
        if (prefab == null)
        {
            return null;
        }
        Transform parent = (m_Slots != null && slot >= 0 && slot < m_Slots.Length) ? m_Slots[slot].transform : transform;
        GameObject effect = Object.Instantiate(prefab, parent);
        if (lifeTime > 0)
        {
            Object.Destroy(effect, lifeTime);
        }
        return effect;
    }

    public IEnumerator DeSpawnEffect(GameObject effect, float delay)
    {
        yield return new WaitForSeconds(delay);
        if (effect != null)
        {
            Object.Destroy(effect);
        }
    }
}
