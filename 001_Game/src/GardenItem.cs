/*
 * Displays one garden owner in a reusable wrap-list row. SetItem fills the photo, gender icon and
 * name, and stores the role id on the row root. The click handler, bound once in Start, reads that
 * stored id, so a reused row acts on the data it currently shows. A click drives GardenProxy to
 * select that garden, exit, start it and close the pot operation.
 */
using UnityEngine;

public class GardenItemVo : WrapVo
{
    public long roleId;
    public uint gender;
    public uint level;
    public bool selected;
}

public class GardenItem : WrapItem
{
    public UITexture m_Photo;
    public UISprite m_Gender;
    public UILabel m_Namex;
    public GameObject m_Select;

    public override void SetItem(WrapVo vo_)
    {
        GardenItemVo vo = (GardenItemVo)vo_;
        // The id lives on the row root rather than in a field, because the click handler below
        // reads it back at click time.
        UserData.Get(root).obj = vo.roleId;
        m_Select.SetActive(vo.selected);
        NGUIUtil.SetRolePhotoIcon(m_Photo, (long)vo.roleId);
        // Gender 1 shows "boy", 2 shows "girl", and 0 looks the gender up by role id. Any other
        // value returns early, so the name label is left unchanged.
        if (vo.gender == (uint)1)
            m_Gender.spriteName = "boy";
        else if (vo.gender == (uint)2)
            m_Gender.spriteName = "girl";
        else if (vo.gender == 0)
            NGUIUtil.SetRoleGender(m_Gender, (long)vo.roleId, "boy", "girl");
        else
            return;
        NGUIUtil.SetRoleName(m_Namex, (long)vo.roleId);
    }

    void InitItem()
    {
        UIEventListener.Get(root).onClick = delegate (GameObject go)
        {
            // The cast unboxes a long, which matches the type of roleId stored in SetItem.
            long roleid = (long)UserData.Get(root).obj;
            // The proxy calls run in this order: select, exit, start with the id, then close the
            // pot.
            Singleton<GardenProxy>.instance.SelectGardenList (roleid);
			Singleton<GardenProxy>.instance.ActionExit ();
            Singleton<GardenProxy>.instance.start(roleid);
            Singleton<GardenProxy>.instance.CloseOperatePot();
        };
    }

    void Start()
    {
        InitItem();
    }

}
