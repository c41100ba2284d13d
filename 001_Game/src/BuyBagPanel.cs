/*
 * Builds a bag-purchase dialog: it finds the numbered option children and the item display under
 * root/itemroot, and exposes setters that a controller calls to fill, gray out or select them.
 * Clicks are not handled here but forwarded through static events, so every listener gets them
 * whichever panel instance raised them. Awake runs InitWidgets, so the setters can be used once
 * the object has woken.
 */
using System;
using System.Collections.Generic;

using RALSAVO;

using UnityEngine;

public class BuyBagPanel : BaseDialogPanel {

    public GameObject m_Close;
    public GameObject m_Buy;
    public UIGrayWidget m_BuyGray;
    public SimpleToggle m_BagToggle;

    private Item m_Item = new Item();
    /// <summary>
    /// One entry per option found, in order, so a list position equals the index stored on that
    /// option and used by SetBagGray and SetBagItem.
    /// </summary>
    private List<UIGrayWidget> m_grays = new List<UIGrayWidget>();


    public static event Action<int> Action_BagChanged;
    public static event Action Action_Buy;


    /// <summary>
    /// The m_Inited flag makes a second call, from Awake or elsewhere, skip the child lookups and
    /// handler setup.
    /// </summary>
    public void InitWidgets() {
        if (m_Inited)
            return;

        InitBag();
        InitItem();

        UIEventListener.Get(m_Close).onClick = delegate (GameObject go) {
            Close();
        };

        UIEventListener.Get(m_Buy).onClick = delegate (GameObject go) {
            Action_Buy();
        };

        m_Inited = true;
    }



    private void Buy(GameObject go) {
        Action_Buy();
    }

    private void InitBag() {

        m_BagToggle.Init(delegate (GameObject go2) {
            UserData userData = go2.GetComponent<UserData>();
            if (userData == null)
                return;
            // Reads the zero-based index that the scan below stored on the option.
            int index = (int)UserData.Get(go2).datas["index"];
            Action_BagChanged(index);
        });

        // Scans children named 1, 2, 3 and so on, stopping at the first missing name; child 2 gets
        // index 1, and with only 1, 2 and 4 present, 4 is never reached.
        for (int i = 0; i < 10000; i++) {
            Transform t_t = this.transform.Find("root/itemroot/option/" + (i + 1).ToString());
            if (t_t == null)
                break;
            UserData userData = UserData.Get(t_t.gameObject);
            userData.datas["index"] = i;

            UIGrayWidget uiGrayWidget = t_t.gameObject.GetComponent<UIGrayWidget>();
            m_grays.Add(uiGrayWidget);
        }

        // Selects the first option as the starting choice.
        m_BagToggle.ToggleButton(0);

    }

    private void InitItem() {

        m_Item.root = this.transform.Find("root/itemroot");
        m_Item.desc = m_Item.root.Find("desc").GetComponent<UILabel>();
        m_Item.moneyType = m_Item.root.Find("moneytype").GetComponent<UISprite>();
        m_Item.moneyValue = m_Item.root.Find("moneyvalue").GetComponent<UILabel>();
        m_Item.icon = m_Item.root.Find("icon").GetComponent<UITexture>();
        m_Item.rarity = m_Item.root.Find("rarity").GetComponent<UISprite>();
    }



    public void SetItem(String desc, String moneyType, String moneyValue, String raritySprite, String icon) {
        m_Item.desc.text = desc;
        m_Item.moneyType.spriteName = moneyType;
        m_Item.moneyValue.text = moneyValue;
        NGUIUtil.SetUITexturePath(m_Item.icon, icon);
        m_Item.rarity.spriteName = raritySprite;
    }

    public void SetBagGray(int index, bool gray) {
        if (index < 0 || index >= m_grays.Count)
            return;
        m_grays[index].Gray = gray;
    }

    public void SelectBag(int index) {
        m_BagToggle.ToggleButton(index);
    }

    /// <summary>
    /// Out-of-range indices are ignored; the id is kept in that option's UserData.obj.
    /// </summary>
    public void SetBagItem(int index, uint itemId) {
        if (index < 0 || index >= m_grays.Count)
            return;
        UserData.Get(m_grays[index].gameObject).obj = itemId;
    }

    public void SetBuyGray(bool gray) {
        m_BuyGray.Gray = gray;
    }

    #region mono

    protected override void Awake() {
        base.Awake();
        InitWidgets();
    }

    void Start() {

    }
    void Update() {

    }
    #endregion

    public class Item {

        public Transform root;

        public UILabel desc;

        public UISprite moneyType;
        public UILabel moneyValue;

        public UITexture icon;

        public UISprite rarity;

    }

}
