/*
 * Shows a dialog for breaking down or selling one item. The panel only displays data and raises
 * static events; listeners supply the content. InitWidgets runs once from Awake and wires the
 * buttons, the tab toggle and a pool of 12 material cells in a wrapping list. When the list
 * recycles a cell, OnMaterialItem records the data index it now shows and raises
 * Action_ShowMaterialItem. The listener answers by calling SetMaterialItem with that index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DestroyItemExPanel : BaseDialogPanel
{
	/// <summary>
	/// Holds one pooled cell's widgets and the data index the cell currently shows.
	/// </summary>
	private class MaterialItem
	{
		public GameObject root;

		public UISprite rarity;

		public UITexture icon;

		public UILabel count;

		public int index;
	}

	public GameObject m_Exit;

	public GameObject m_Cancel;

	public GameObject m_OK;

	public SimpleToggle m_DestroyToggle;

	public UITable m_ToggleTable;

	public GameObject m_Decom;

	public GameObject m_Sell;

	private const int ms_MaterialCount = 12;

	public UIWrapContentEx m_MaterialList;

	public GameObject m_MaterialPrefab;

	public UILabel m_ItemName;

	public UITexture m_ItemIcon;

	public UISprite m_Rarity;

	public UILabel m_Level;

	public UILabel m_Rank;

	public GameObject m_CostRoot;

	public UILabel m_NeedMoney;

	/// <summary>
	/// The first map is keyed by cell object. The second maps a data index to the cell showing it
	/// now.
	/// </summary>
	private Dictionary<GameObject, MaterialItem> m_MaterialItems = new Dictionary<GameObject, MaterialItem>();

	private Dictionary<int, GameObject> m_MaterialItemIndexs = new Dictionary<int, GameObject>();

	/// <summary>
	/// These events are static, so they are shared by every panel instance.
	/// </summary>
	public static event Action Action_OK;

	public static event Action Action_Exit;

	public static event Action<DestroyPage> Action_DestroyPage;

	public static event Action<int, int> Action_ShowMaterialItem;

	public void InitWidgets()
	{
		if (m_Inited)
		{
			return;
		}
		UIEventListener.Get(m_Exit).onClick = delegate
		{
			if (DestroyItemExPanel.Action_Exit != null)
			{
				DestroyItemExPanel.Action_Exit();
			}
			Close();
		};
		UIEventListener.Get(m_Cancel).onClick = delegate
		{
			if (DestroyItemExPanel.Action_Exit != null)
			{
				DestroyItemExPanel.Action_Exit();
			}
			Close();
		};
		// OK does not close the panel; the listener decides what happens next.
		UIEventListener.Get(m_OK).onClick = delegate
		{
			if (DestroyItemExPanel.Action_OK != null)
			{
				DestroyItemExPanel.Action_OK();
			}
		};
		InitPageToggle();
		InitMaterial();
		m_Inited = true;
	}

	private void InitPageToggle()
	{
		m_DestroyToggle.Init(delegate(GameObject go)
		{
			SetDestroyToggle((DestroyPage)UserData.Get(go).obj);
		});
		// Each tab stores its array position as its value, and the toggle callback casts that to
		// DestroyPage, so the child order must match. A missing child stops the loop.
		string[] array = new string[2] { "decom", "sell" };
		for (int i = 0; i < array.Length; i++)
		{
			Transform transform = m_DestroyToggle.gameObject.transform.Find(array[i]);
			if (null == transform)
			{
				break;
			}
			UserData.Get(transform.gameObject).obj = i;
		}
		// Choosing the first tab here already raises Action_DestroyPage during setup.
		SetDestroyToggle(DestroyPage.DeCom);
	}

	public void SetDestroyToggle(DestroyPage tab)
	{
		m_DestroyToggle.ToggleButton((int)tab);
		if (DestroyItemExPanel.Action_DestroyPage != null)
		{
			DestroyItemExPanel.Action_DestroyPage(tab);
		}
	}

	public void SetToggleActive(bool decomp, bool sell)
	{
		m_Decom.SetActive(decomp);
		m_Sell.SetActive(sell);
		// Repositioning closes the gap left by a hidden tab.
		m_ToggleTable.Reposition();
	}

	public void SetCostActive(bool active)
	{
		m_CostRoot.SetActive(active);
	}

	public void SetItem(ulong itemInsId, string itemName, string icon, string rarity, string lv, string rank, string needCoin)
	{
		m_ItemName.text = itemName;
		NGUIUtil.SetUITexturePath(m_ItemIcon, icon);
		m_Rarity.spriteName = rarity;
		m_Level.text = lv;
		m_Rank.text = rank;
		m_NeedMoney.text = needCoin;
		UserData.Get(m_Rarity.gameObject).obj = itemInsId;
	}

	private void InitMaterial()
	{
		for (int i = 0; i < ms_MaterialCount; i++)
		{
			MaterialItem materialItem = new MaterialItem();
			// The prefab itself becomes cell 0 and the other 11 cells are copies under the list,
			// named "0" to "11".
			if (i == 0)
			{
				materialItem.root = m_MaterialPrefab;
			}
			else
			{
				materialItem.root = NGUITools.AddChild(m_MaterialList.gameObject, m_MaterialPrefab);
			}
			materialItem.root.name = i.ToString();
			materialItem.rarity = materialItem.root.transform.Find("rarity").GetComponent<UISprite>();
			materialItem.icon = materialItem.root.transform.Find("icon").GetComponent<UITexture>();
			materialItem.count = materialItem.root.transform.Find("count").GetComponent<UILabel>();
			m_MaterialItems.Add(materialItem.root, materialItem);
		}
		m_MaterialList.onInitializeItem = OnMaterialItem;
	}

	public void ResetMaterials(int iCount, bool bRePos)
	{
		// iCount sets how many data rows the wrapping list scrolls through with its 12 cells.
		m_MaterialList.ResetContent(iCount, bRePos, false);
	}

	private void OnMaterialItem(GameObject go, int realIndex, int rowIndex)
	{
		if (go == null)
		{
			return;
		}
		// The value sent to the listener as the second argument is the index the cell showed
		// before, or 0 for a cell not yet used.
		int arg = -1;
		if (m_MaterialItems.ContainsKey(go))
		{
			arg = m_MaterialItems[go].index;
		}
		// Only the latest index for a cell maps to it; the index it showed before is dropped.
		GameObject prev;
		if (m_MaterialItemIndexs.TryGetValue(arg, out prev) && prev == go)
		{
			m_MaterialItemIndexs.Remove(arg);
		}
		m_MaterialItemIndexs[realIndex] = go;
		m_MaterialItems[go].index = realIndex;
		DestroyItemExPanel.Action_ShowMaterialItem(realIndex, arg);
	}

	public void SetMaterialItem(int iIndex, uint itemId, string icon, string rarity, string count)
	{
		// An index that no cell currently shows is ignored, so late replies for rows scrolled away
		// do nothing.
		if (!m_MaterialItemIndexs.ContainsKey(iIndex))
		{
			return;
		}
		if (!m_MaterialItems.ContainsKey(m_MaterialItemIndexs[iIndex]))
		{
			return;
		}
		MaterialItem materialItem = m_MaterialItems[m_MaterialItemIndexs[iIndex]];
		NGUIUtil.SetUITexturePath(materialItem.icon, icon);
		materialItem.count.text = count;
		materialItem.rarity.spriteName = rarity;
		UserData.Get(materialItem.rarity.gameObject).obj = itemId;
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
