using UnityEngine;

/// <summary>
/// The prize confirm dialog (UIPath.DailyActiveConfirmPanel): the prize's title and text and its
/// items; OK takes the prize through the gift's callback, if it has one, and closes.
/// </summary>
public class DailyActiveConfirmPanel : BaseDialogPanel
{
    public UILabel m_Title;
    public UILabel m_Desc;
    public UIGrid m_Prizes;
    /// <summary>One prize: its icon (UITexture) and a "num" label.</summary>
    public GameObject m_PrizePrefab;
    public GameObject m_Ok;
    public GameObject m_Close;

    private ConfirmGift mGift;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_Ok).onClick = OnOk;
        UIEventListener.Get(m_Close).onClick = (GameObject go) => Close();
    }

    public void SetInfo(ConfirmGift gift)
    {
        mGift = gift;
        m_Title.text = gift.ttl;
        m_Desc.text = gift.desc;
        for (int i = m_Prizes.transform.childCount - 1; i >= 0; i--)
        {
            Destroy(m_Prizes.transform.GetChild(i).gameObject);
        }
        if (gift.list != null)
        {
            foreach (ItemBase item in gift.list)
            {
                GameObject go = NGUITools.AddChild(m_Prizes.gameObject, m_PrizePrefab);
                UISetUITexturePath.Get(go).SetPath(StoreProxy.GetItemIconPath((uint)item.nItemID), true);
                go.transform.Find("num").GetComponent<UILabel>().text = item.nQuantity.ToString();
            }
        }
        m_Prizes.Reposition();
    }

    void OnOk(GameObject go)
    {
        if (mGift != null && mGift.CallBackInfo != null)
        {
            mGift.CallBackInfo(mGift.ID);
        }
        Close();
    }
}
