/*
 * Purchase dialog with a list of quantity choices and exit, buy and vow buttons under bg. Awake
 * builds it once: InitPrice tags each quantity option with its index, InitItem caches the goods
 * label, icon and price widgets, and button clicks are forwarded to static events that a
 * controller subscribes to. SetItem then fills in the displayed goods.
 */
using System;
using System.Collections;

using RALSAVO;

using UnityEngine;

public class BuyPanel : BaseDialogPanel{

    private Item m_Item = new Item();

    public static event Action<Hashtable> Action_PriceChanged;
    public static event Action Action_Exit;
    public static event Action Action_Buy;
    public static event Action Action_Vow;

    public void InitWidgets() {
        if (m_Inited)
            return;

        InitPrice();
        InitItem();

        Transform t_t = null;

        t_t = base.transform.Find("bg/exit");
        UIEventListener.Get(t_t.gameObject).onClick = Exit;

        t_t = base.transform.Find("bg/bottom/buy");
        UIEventListener.Get(t_t.gameObject).onClick = Buy;

        t_t = base.transform.Find("bg/bottom/vow");
        UIEventListener.Get(t_t.gameObject).onClick = Vow;

        m_Inited = true;
    }

    private void Buy(GameObject go) {
        Action_Buy();
    }

    private void Vow(GameObject go) {
	    Action_Vow();
    }

    private void Exit(GameObject go) {
        Action_Exit();
    }

    private void InitPrice() {
        // Walks children quantity1, quantity2 and so on until the first missing name; quantity1 is
        // stored with index 0.
        for (int i = 0; i < 10000; i++) {
            Transform t_t = base.transform.Find("bg/goods/grid/quantity" + (i + 1));
            if (t_t == null)
                break;
            // AddComponent attaches a new UserData on each run, so this setup relies on the
            // one-time m_Inited guard.
            UserData userData = t_t.gameObject.AddComponent<UserData>();
            userData.datas["index"] = i;
            UIEventListener.Get(t_t.gameObject).onClick = SelectedPrice;
        }
    }

    private void SelectedPrice(GameObject go) {
        UserData userData = go.GetComponent<UserData>();
        if (userData == null)
            return;
        // Passes the whole datas table, so listeners read the chosen position from its index key.
        Action_PriceChanged(userData.datas);
    }

    private void InitItem(){
		
		m_Item.root = base.transform.Find("bg/goods");
		m_Item.name = m_Item.root.Find("name").GetComponent<UILabel>();
		m_Item.moneyType = m_Item.root.Find("moneytype").GetComponent<UISprite>();
		m_Item.moneyValue = m_Item.root.Find("moneyvalue").GetComponent<UILabel>();
		m_Item.icon = m_Item.root.Find("icon").GetComponent<UITexture>();

	}
	

	/// <summary>
	/// Fills the widgets cached by InitItem; the icon is loaded through NGUIUtil from the given
	/// path.
	/// </summary>
	public void SetItem(uint iItemId, String name, String moneyType, String moneyValue, String icon){
		m_Item.name.text = name;
		m_Item.moneyType.spriteName = moneyType;
		m_Item.moneyValue.text = moneyValue;
		NGUIUtil.SetUITexturePath(m_Item.icon, icon);
	}

	#region mono
	
	protected override void Awake(){
		base.Awake();
		InitWidgets();
	}	
	
	void Start () {
		
	}
	void Update () {
		
	}
	#endregion





	public class Item{

		public Transform root;

		public UILabel name;

		public UISprite moneyType;
		public UILabel moneyValue;

		public UITexture icon;

	}

}
