/*
 * Shows a dialog for selling one item, with a quantity control. Its buttons raise static events
 * for exit, sell, +1 and -1 count steps, and a request to start number input at the input box's
 * position. Listeners push values back through SetItem, SetPrice and SetCount. InitWidgets runs
 * once from Awake.
 */
using System;
using UnityEngine;

public class DestroyItemPanel : BaseDialogPanel
{
	public class Item
	{
		public Transform root;

		public UILabel name;

		public UISprite moneyType;

		public UILabel moneyValue;

		public UISprite moneyType2;

		public UILabel moneyValue2;

		public UISprite rarity;

		public UITexture icon;
	}

	public GameObject m_Exit;

	public UIButton m_Cancel;

	public UIButton m_Sell;

	public GameObject m_CountRoot;

	public GameObject m_Bg;

	public UILabel m_Count;

	public GameObject m_add;

	public GameObject m_mius;

	public GameObject m_inputbk;

	private Item m_Item = new Item();

	public static event Action Action_Exit;

	public static event Action Action_Sell;

	public static event Action<int> Action_CountChanged;

	public static event Action<Vector3> Action_BegingInputCount;

	public void InitWidgets()
	{
		if (m_Inited)
		{
			return;
		}
		UIEventListener.Get(m_Exit).onClick = delegate
		{
			if (DestroyItemPanel.Action_Exit != null)
			{
				DestroyItemPanel.Action_Exit();
			}
			Close();
		};
		UIEventListener.Get(m_Cancel.gameObject).onClick = delegate
		{
			if (DestroyItemPanel.Action_Exit != null)
			{
				DestroyItemPanel.Action_Exit();
			}
			Close();
		};
		UIEventListener.Get(m_Sell.gameObject).onClick = delegate
		{
			// The panel does not close on sell; the listener decides.
			DestroyItemPanel.Action_Sell();
		};
		UIEventListener.Get(m_add).onClick = delegate
		{
			// Only the step is sent; the listener keeps the count and shows it through SetCount.
			DestroyItemPanel.Action_CountChanged(1);
		};
		UIEventListener.Get(m_mius).onClick = delegate
		{
			DestroyItemPanel.Action_CountChanged(-1);
		};
		UIEventListener.Get(m_inputbk).onClick = delegate(GameObject go1)
		{
			// The input box's world position is converted to this panel's local space for the
			// listener.
			Vector3 arg = base.transform.InverseTransformPoint(go1.transform.position);
			DestroyItemPanel.Action_BegingInputCount(arg);
		};
		InitItem();
		m_Inited = true;
	}

	private void InitItem()
	{
		// These child paths must exist under the panel, because each lookup is used directly.
		m_Item.root = base.transform.Find("root/itemarea/itemroot");
		m_Item.name = m_Item.root.Find("name").GetComponent<UILabel>();
		m_Item.moneyType = m_Item.root.Find("moneytype").GetComponent<UISprite>();
		m_Item.moneyValue = m_Item.root.Find("moneyvalue").GetComponent<UILabel>();
		m_Item.moneyType2 = m_Item.root.Find("moneytype2").GetComponent<UISprite>();
		m_Item.moneyValue2 = m_Item.root.Find("moneyvalue2").GetComponent<UILabel>();
		m_Item.icon = m_Item.root.Find("icon").GetComponent<UITexture>();
		m_Item.rarity = m_Item.root.Find("rarity").GetComponent<UISprite>();
	}

	public void SetPrice(string value)
	{
		m_Item.moneyValue.text = value;
	}

	public void SetItem(ulong itemInsId, int iItemId, string name, string moneyType, string moneyValue, string moneyType2, string moneyValue2, string icon, string rarity, string count)
	{
		m_Item.name.text = name;
		m_Item.moneyType.spriteName = moneyType;
		m_Item.moneyValue.text = moneyValue;
		// The second currency and its value are shown only when a sprite name is given.
		bool active = !string.IsNullOrEmpty(moneyType2);
		m_Item.moneyValue2.gameObject.SetActive(active);
		m_Item.moneyValue2.text = moneyValue2;
		m_Item.moneyType2.gameObject.SetActive(active);
		m_Item.moneyType2.spriteName = moneyType2;
		m_Item.rarity.spriteName = rarity;
		NGUIUtil.SetUITexturePath(m_Item.icon, icon);
		m_Count.text = count;
		// The item instance id is stored on the background object.
		UserData.Get(m_Bg).obj = itemInsId;
	}

	public void SetCountRootActive(bool bActive)
	{
		m_CountRoot.SetActive(bActive);
	}

	public void SetCount(string count)
	{
		m_Count.text = count.ToString();
	}

	protected override void Awake()
	{
		base.Awake();
		InitWidgets();
	}

	private void Start()
	{
	}

	private void Update()
	{
	}
}
