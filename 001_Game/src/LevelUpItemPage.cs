/*
 * View for an item level-up page that other code fills through its setters and listens to through
 * three static events raised by the level-up, one-key and hint buttons. Awake wires the buttons
 * and collects the attribute rows, and this must happen before SetAttribute can accept any values.
 * Because the events are static, every instance of the page raises the same subscribers.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class LevelUpItemPage : MonoBehaviour
{
    struct Attribute
    {
        public UILabel desc;
        public UILabel current;
        public UILabel add;
    }

    public static event Action Action_LevelUp;
    public static event Action Action_OneKeyUp;
    public static event Action Action_Hint;

    public GameObject m_LevelUp;
    public UIGrayWidget m_LevelUpGray;

    public GameObject m_OneKeyUp;
    public UIGrayWidget m_OneKeyUpGray;

    public GameObject m_Hint;
    public UITexture m_ItemIcon;
    public UISprite m_Rarity;

	public UILabel m_CurrentLevel1;
    public UILabel m_CurrentRank;
    public UILabel m_Desc;
    public UILabel m_ItemName;
    public UILabel m_CurrentLevel2;
    public UILabel m_NextLevel;
    public UILabel m_NeedCoin;

    public GameObject m_UpArrow;
    public GameObject m_LevelUpEffect;

    /// <summary>
    /// One entry per numbered row under tipsarea/attr, in row order starting at 1.
    /// </summary>
    List<Attribute> m_Attrs = new List<Attribute>();

    public void InitWidgets()
    {
        UIEventListener.Get(m_LevelUp).onClick = delegate (GameObject go) { Action_LevelUp(); };
        UIEventListener.Get(m_OneKeyUp).onClick = delegate (GameObject go) { Action_OneKeyUp(); };
        UIEventListener.Get(m_Hint).onClick = delegate (GameObject go) { Action_Hint(); };

        InitAttribute();
    }

    void InitAttribute()
    {
        // Scans children named 1, 2, 3… and stops at the first gap; e.g. rows 1–3 present and 4
        // missing gives three entries, even if a row 5 exists.
        for (int i = 0; i < 1000; ++i)
        {
            Transform tf = transform.Find("tipsarea/attr/" + (i + 1));
            if (tf == null) break;

            Attribute attr = new Attribute();
            attr.desc = tf.Find("desc").GetComponent<UILabel>();
            attr.current = tf.Find("current").GetComponent<UILabel>();
            attr.add = tf.Find("next").GetComponent<UILabel>();
            m_Attrs.Add(attr);
        }
    }

    public void SetAttribute(string[] values, string[] addValues)
    {
        // A length mismatch with the row count drops the whole update; e.g. three rows and two
        // values leaves every label unchanged.
        if (values.Length != m_Attrs.Count || addValues.Length != m_Attrs.Count)
            return;

        for (int i = 0; i < values.Length; ++i)
        {
            m_Attrs[i].current.text = values[i];
            m_Attrs[i].add.text = addValues[i];
        }
    }

    public void SetItem(ulong itemInsId, string itemName, string curLevel, string nextLevel, string rank, string desc, string needCoin, string icon, string rarity)
    {
        m_CurrentLevel1.text = curLevel;
        m_CurrentLevel2.text = curLevel;
        m_NextLevel.text = nextLevel;
        m_Desc.text = desc;
        m_CurrentRank.text = rank;
        m_ItemName.text = itemName;
        m_NeedCoin.text = needCoin;
        NGUIUtil.SetUITexturePath(m_ItemIcon, icon);
        m_Rarity.spriteName = rarity;

        // The item instance id is attached to the rarity sprite's object through UserData.
        UserData.Get(m_Rarity.gameObject).obj = itemInsId;

    }

    public void SetLevelUpBtnEnable(bool enable)
    {
        // Enabling a button means clearing its gray state, so the flag is inverted.
        m_LevelUpGray.Gray = !enable;
    }

    public void SetOneKeyUpBtnEnable(bool enable)
    {
        m_OneKeyUpGray.Gray = !enable;
    }

    public void SetUpArrowActive(bool active)
    {
        m_UpArrow.SetActive(active);
    }

	public void SetLevelUpEffectActive(bool bActive)
	{
		m_LevelUpEffect.SetActive(bActive);
	}

    void Awake()
    {
        InitWidgets();
    }
}
