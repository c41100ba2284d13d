using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The Taiko mode's panel (ITaikoViewer): the keys its core hands it run along the bar to the hit
/// zone at the bar's left end (x = curpercent * barLength, as in the Taiko tutorial), its left and
/// right drum buttons hand their presses and releases to the core, and it shows each key's rating
/// and the combo.
/// </summary>
public class TaikoBelroRa : BasePanel, ITaikoViewer
{
    /// <summary>The bar's length in UI units, which the Taiko tutorial uses too.</summary>
    public static readonly float barLength = 920;

    public GameObject LeftBtn, RightBtn;
    public GameObject m_KeyRoot;
    /// <summary>A key's object, copied for each key on the bar.</summary>
    public GameObject KeyUI;
    public UILabel ComboLabel;
    /// <summary>The rating of the last key done.</summary>
    public UISprite m_Result;

    private ITaikoPlayCore m_Core;

    private static readonly string[] s_ResultNames = { "perfect", "perfect", "perfect", "perfect", "perfect", "great", "good", "miss" };

    protected override void Awake()
    {
        base.Awake();
        KeyUI.SetActive(false);
        UIEventListener.Get(LeftBtn).onPress += onBtnPress;
        UIEventListener.Get(RightBtn).onPress += onBtnPress;
    }

    public void setCore(ITaikoPlayCore core)
    {
        m_Core = core;
    }

    public void addKey(TaikoKeyData key)
    {
        GameObject go = NGUITools.AddChild(m_KeyRoot, KeyUI);
        go.SetActive(true);
        go.name = "key_" + key.keyPos + "_" + key.key;
        key.go = go.transform;
        key.go.localPosition = new Vector3(barLength, 0, 0);
        RefreshKeyDate(key, true);
    }

    /// <summary>Each key at its place on the bar; a held long key stays on the hit zone.</summary>
    public void transformPos(List<TaikoKeyData> list)
    {
        foreach (TaikoKeyData d in list)
        {
            if (d.go != null)
            {
                d.go.localPosition = new Vector3((d.isKeyOK ? Mathf.Max(d.curpercent, 0) : d.curpercent) * barLength, 0, 0);
            }
        }
    }

    /// <summary>Shows the key's rating; a key that is done leaves the bar.</summary>
    public void keyOn(TaikoKeyData data, bool destroy)
    {
        if (data.destroyType != SoundEffectEnum.None)
        {
            showPerfect(data.destroyType);
        }
        if (destroy && data.go != null)
        {
            Destroy(data.go.gameObject);
            data.go = null;
        }
    }

    public void onBtnPress(GameObject btn, bool onPress)
    {
        if (m_Core != null)
        {
            m_Core.FingerEvent(btn == RightBtn ? TaikoWayManager.TaikoDir.Right : TaikoWayManager.TaikoDir.Left,
                onPress ? TaikoWayManager.TaikFingerType.Down : TaikoWayManager.TaikFingerType.Up);
        }
    }

    public void showPerfect(SoundEffectEnum type)
    {
        if ((int)type < s_ResultNames.Length)
        {
            m_Result.spriteName = s_ResultNames[(int)type];
        }
    }

    public void showComble(int a, int doubleCount, bool bCheckInterval)
    {
        ComboLabel.text = a.ToString();
    }

    public void RefreshDataList(List<TaikoKeyData> list)
    {
        foreach (TaikoKeyData d in list)
        {
            RefreshKeyDate(d, true);
        }
    }

    /// <summary>The key's drum sprite: left (red), right (blue) or both (green).</summary>
    public void RefreshKeyDate(TaikoKeyData d, bool bRefres)
    {
        if (d.go == null)
        {
            return;
        }
        bool left = d.key == TaikoKeyType.Left || d.key == TaikoKeyType.LeftLong;
        bool right = d.key == TaikoKeyType.Right || d.key == TaikoKeyType.RightLong;
        d.go.GetComponent<UISprite>().spriteName = left ? "left_normal" : right ? "right_normal" : "all_normal";
    }

    // The shows below have no art here.
    public void showTime() { }
    public void feverTime(bool bFever) { }
    public void ready(float time) { }
    public void show4321(float time) { }
    public void PlayLongPressSound(bool b, TaikoKeyData data) { }
    public void showLabel(float keyTime, float pressTime, int keypos, float curTime) { }
    public void showTimeLabel(float keyTime) { }
    public void end(float time) { }
    public void showBonusFun(bool b) { }
    public void sendRoundKey(uint roundIndex) { }
    public bool getIsComboCoolDowning() { return false; }
    public void showComboCountCircle(int comboCount) { }
}
