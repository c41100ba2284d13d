using UnityEngine;

/// <summary>
/// The prizes of one layer of the KiKi board game: its big prizes and its small prizes, from the
/// board game sheet.
/// </summary>
public class FlayStepShowGiftPanel : BaseDialogPanel
{
    public UILabel m_Layer;
    public UIGrid m_BigGrid;
    public UIGrid m_SmallGrid;
    public GameObject m_ItemTemplate;
    public GameObject m_Close;

    protected override void Awake()
    {
        base.Awake();
        m_ItemTemplate.SetActive(false);
        UIEventListener.Get(m_Close).onClick = go => Close();
    }

    public void InitInfo(int layer)
    {
        m_Layer.text = layer.ToString();
        FlayGameStepGoods goods;
        if (!Singleton<FlayGameStepTable>.instance.datagoods.TryGetValue(layer, out goods))
        {
            return;
        }
        SeeGiftView.ShowItems(m_BigGrid, m_ItemTemplate, goods.BigItem);
        SeeGiftView.ShowItems(m_SmallGrid, m_ItemTemplate, goods.SmallItem);
    }
}
