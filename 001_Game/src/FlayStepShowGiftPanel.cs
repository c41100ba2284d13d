using UnityEngine;

/// <summary>
/// The prizes of one layer of the KiKi board game: its big prizes and its small prizes, from the
/// board game sheet.
/// </summary>
public class FlayStepShowGiftPanel : SeeGiftView
{
    public void InitInfo(int layer)
    {
        FlayGameStepGoods goods;
        if (!Singleton<FlayGameStepTable>.instance.datagoods.TryGetValue(layer, out goods))
        {
            return;
        }
        InitView(goods.BigItem, goods.SmallItem, layer.ToString(), string.Empty, string.Empty);
    }
}
