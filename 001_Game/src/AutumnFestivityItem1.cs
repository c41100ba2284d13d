/*
 * Fills one entry of an autumn festivity list, keeping the list index on the root and the item id
 * on both the icon and ItemRoot for later reward requests. On first use the icon gets a collider,
 * a tip bridge and a drag-scroll component.
 */
using UnityEngine;

public class AutumnFestivityItem1Vo : WrapVo
{
    public uint itemId;
    public string info;
    public string name;
    public string nameColor;
    public bool hasSign;
    public string btnLabel;
    public string icon;
}

public class AutumnFestivityItem1 : WrapItem
{
    public GameObject ItemRoot;
    public UISprite Info;
    public UILabel Name;
    public GameObject Sign;
    public UILabel BtnLabel;
    public UITexture Icon;

    public override void SetItem(WrapVo vo_)
    {
        var vo = vo_ as AutumnFestivityItem1Vo;

        if (vo == null)
        {
            return;
        }

        //当前所在的排中位置
        UserData.Get(root).obj = vo.index;

        Info.spriteName = vo.info;
        Name.text = vo.name;
        Color c;
        // If the colour string does not parse, the label keeps its previous colour, which on a
        // reused entry is the last row's.
        if (ColorUtility.TryParseHtmlString(vo.nameColor, out c))
        {
            Name.color = c;
        }

        Sign.SetActive(vo.hasSign);
        BtnLabel.text = vo.btnLabel;

        // Checking for ItemTipsBridge makes this setup run once per icon object; the collider
        // matches the texture's width and height.
        if (Icon.gameObject.GetComponent<ItemTipsBridge>() == null)
        {
            var collider = Icon.gameObject.AddComponent<BoxCollider>();
            collider.size = new Vector3(Icon.width, Icon.height, 1);
            Icon.gameObject.AddComponent<ItemTipsBridge>().m_AvatarView = true;
            Icon.gameObject.AddComponent<UIDragScrollView>();
            Icon.gameObject.GetComponent<ItemTipsBridge>().m_RegardObject = Icon.gameObject;
        }
        NGUIUtil.SetUITexturePath(Icon, vo.icon);
        UserData.Get(Icon.gameObject).obj = System.Convert.ToUInt32(vo.itemId);

        //对Item添加记录id的数据(领取奖励的时候，要根据Item进行请求)
        UserData.Get(ItemRoot).obj = vo.itemId;
    }
}
