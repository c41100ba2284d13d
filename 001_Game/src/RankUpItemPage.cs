/*
 * Exposes the widgets of an item rank-up page as simple setters for a controller. When the page
 * wakes, InitWidgets sends the rank-up and hint button clicks to two static events and collects
 * the numbered material slots and attribute rows from the hierarchy. Callers then fill in the
 * item, materials, attributes and button state, and can clear the materials with ResetMaterial.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RankUpItemPage : MonoBehaviour
{
    public GameObject m_RankUp;
    public GameObject m_Hint;
    public UILabel m_CurrentRank;
    public UILabel m_NextRank;
    public UILabel m_MaxRank;
    public GameObject m_MaterialRoot;
    public GameObject m_MaxRoot;

    public UITexture m_ItemIcon;
    public UISprite m_ItemRarity;
    public UILabel m_Level;
    public UILabel m_ItemName;
    public UILabel m_CurrentLevel;

    public GameObject m_RankUpEffect;
    public UIGrayWidget m_RankUpGray;
    public GameObject m_UpArrow;
    public UILabel m_AddTime;

    public UILabel m_ClipDesc;

    public UILabel m_RankUpDesc;

    struct Material
    {
        public UITexture icon;
        public UISprite rarity;
        public UILabel count;
        public UISprite clip;
    }
    private List<Material> m_Materials = new List<Material>();

    /// <summary>
    /// These events are static, so every page instance raises the same events, and any handler
    /// subscribes once for all pages.
    /// </summary>
    public static event Action Action_RankUp;
    public static event Action Action_Hint;

    public void InitWidgets()
    {
        // Assigning onClick replaces any earlier handler. The events are raised without a null
        // check, so a subscriber must be registered before the buttons are clicked.
        UIEventListener.Get(m_RankUp).onClick = delegate(GameObject go)
        {
            Action_RankUp();
        };
        UIEventListener.Get(m_Hint).onClick = delegate(GameObject go)
        {
            Action_Hint();
        };

        InitMaterial();
        InitAttribute();
    }

    /// <summary>
    /// Collects slots named "1", "2" and so on under itemarea/material, stopping at the first
    /// missing number. The slot count therefore comes from the prefab, with 1000 as the upper
    /// bound. Each slot needs icon, rarity, count and clip children.
    /// </summary>
    private void InitMaterial()
    {
        for (int index = 0; index < 1000; ++index)
        {
            Transform m_material = transform.Find("itemarea/material/" + (index + 1));
            if (m_material == null)
                break;

            Material material = new Material();

            material.icon = m_material.Find("icon").GetComponent<UITexture>();
            material.rarity = m_material.Find("rarity").GetComponent<UISprite>();
            material.count = m_material.Find("count").GetComponent<UILabel>();
            material.clip = m_material.Find("clip").GetComponent<UISprite>();

            m_Materials.Add(material);
        }
    }

    public void ResetMaterial()
    {
        for (int index = 0; index < m_Materials.Count; ++index)
        {
            m_Materials[index].count.gameObject.SetActive(false);
            m_Materials[index].rarity.gameObject.SetActive(false);
            m_Materials[index].icon.gameObject.SetActive(false);
            m_Materials[index].clip.gameObject.SetActive(false);
        }
    }

    public void SetClipDesc(string desc)
    {
        m_ClipDesc.text = desc;
    }

    /// <summary>
    /// An index outside the collected slots is ignored. The clip marker is shown only when clip is
    /// true. The item id is stored on the rarity sprite's object so that a click handler on that
    /// object can look it up.
    /// </summary>
    public void SetMaterial(int index, string icon, string rarity, string count, uint itemId, bool clip)
    {
        if (index < 0 || index >= m_Materials.Count)
            return;

        m_Materials[index].count.gameObject.SetActive(true);
        m_Materials[index].rarity.gameObject.SetActive(true);
        m_Materials[index].icon.gameObject.SetActive(true);
        m_Materials[index].clip.gameObject.SetActive(clip);

        m_Materials[index].count.text = count;
        m_Materials[index].rarity.spriteName = rarity;
        NGUIUtil.SetUITexturePath(m_Materials[index].icon, icon);

        UserData.Get(m_Materials[index].rarity.gameObject).obj = itemId;
    }

    public void SetMaterialRootActive(bool active)
    {
        m_MaterialRoot.SetActive(active);
    }

    public void SetMaxRootActive(bool active)
    {
        m_MaxRoot.SetActive(active);
    }

    struct Attribute
    {
        public UILabel desc;
        public UILabel current;
        public UILabel add;
    }
    private List<Attribute> m_Attrs = new List<Attribute>();

    /// <summary>
    /// Reads the rows named "1", "2" and so on under tipsarea/attr in the same way. The add label
    /// comes from the child named "next".
    /// </summary>
    private void InitAttribute()
    {
        for (int index = 0; index < 1000; ++index)
        {
            Transform m_material = transform.Find("tipsarea/attr/" + (index + 1));
            if (m_material == null)
                break;

            Attribute attr = new Attribute();

            attr.desc = m_material.Find("desc").GetComponent<UILabel>();
            attr.current = m_material.Find("current").GetComponent<UILabel>();
            attr.add = m_material.Find("next").GetComponent<UILabel>();

            m_Attrs.Add(attr);
        }
    }

    /// <summary>
    /// Both arrays must have exactly one value per collected row. Otherwise nothing is changed, and
    /// no row is partly updated.
    /// </summary>
    public void SetAttribute(string[] values, string[] addValues)
    {
        if (values.Length != m_Attrs.Count || addValues.Length != m_Attrs.Count)
            return;

        for (int index = 0; index < values.Length; ++index)
        {
            m_Attrs[index].current.text = values[index];
            m_Attrs[index].add.text = addValues[index];
        }
    }

    /// <summary>
    /// The current level is written to both m_Level and m_CurrentLevel. The item instance id is
    /// attached to the rarity sprite's object, in the same way as SetMaterial.
    /// </summary>
    public void SetItem(ulong itemInsId, string itemName, string curLevel, string curRank, string nextRank, string maxRank, string rarity, string needMoney, string icon)
    {
        m_CurrentRank.text = curRank;
        m_NextRank.text = nextRank;
        m_MaxRank.text = maxRank;
        m_ItemRarity.spriteName = rarity;
        m_Level.text = curLevel;
        m_ItemName.text = itemName;
        m_CurrentLevel.text = curLevel;
        NGUIUtil.SetUITexturePath(m_ItemIcon, icon);
        UserData.Get(m_ItemRarity.gameObject).obj = itemInsId;
    }

    public void SetAddTime(string addTime)
    {
        m_AddTime.text = addTime;
    }

    public void SetRankUpEffectActive(bool active)
    {
        m_RankUpEffect.SetActive(active);
    }

    public void SetRankUpBtnEnable(bool enable)
    {
        // Turns the rank-up button grey when it is disabled and back to normal colour when it is
        // enabled.
        m_RankUpGray.Gray = !enable;
    }

    public void SetUpArrowActive(bool active)
    {
        m_UpArrow.SetActive(active);
    }

    public void SetRankUpDesc(string desc)
    {
        m_RankUpDesc.text = desc;
    }

    /// <summary>
    /// Wiring happens in Awake, so the slot lists and button handlers are ready before any other
    /// script's Start calls the setters.
    /// </summary>
    void Awake()
    {
        InitWidgets();
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

}
