/*
 * Binds one player entry (an icon and a label) to either a PlayerPublicInfo or a FansPlayerInfo,
 * and makes the entry's GameObject open that player's info when clicked. Each SetData call runs
 * Init, fills the icon and label, and keeps the info for OnGoClick. Clear removes the click
 * handler. The go field must be assigned before SetData or Clear is called.
 */
using UnityEngine;
using RALSAVO;

public class AnchorPlayerRender
{

	public UITexture Icon;

	public GameObject bottom;
	public UISprite box;

	public UILabel nameLabel;
	public GameObject go;
	bool inited = false;
	object roleinfo;
	/// <summary>
	/// 初始化一些事件
	/// </summary>
	void Init()
	{
		roleinfo = null;
		if (inited) {
			return;
		}
 
		// The click handler is added only when go has a BoxCollider, which is the same condition
		// Clear checks before removing it.
		if (go.GetComponent<BoxCollider> () != null) {
			UIEventListener.Get (go).onClick += OnGoClick;
		}
		inited = true;
	}

    public void SetData(PlayerPublicInfo info)
	{
		if (info == null) {
			return;
		}

		Init ();
		NGUIUtil.SetRolePhotoIcon (Icon, info.RoleID, false);
		nameLabel.text = info.Nick;
        roleinfo = info;
	}

	public void SetData(FansPlayerInfo info)
	{
		if (info == null) {
			return;
		}
		
		Init ();
        UISetUITexturePath setter = UISetUITexturePath.Get(Icon.gameObject);
        string style = setter.Style;
        // Custom head pictures are loaded by file id and url, using "scale64" when the setter has
        // no Style. Otherwise a non-zero nPicID selects a photo by gender, and a zero nPicID
        // leaves the previous texture in place.
        if (info.stHeadPic.picType == PicType.picon)
        {
            if (string.IsNullOrEmpty(style))
            {
                style = "scale64";
            }
            setter.SetPic(info.stHeadPic.szFileID, info.stHeadPic.szFileUrl, style);
        }
        else
        {
            if (info.stHeadPic.nPicID != 0)
            {
                setter.SetPath(PlayerPublicInfo.GetPhotoUrl(info.gender, info.stHeadPic.nPicID));
            }
        }

        roleinfo = info;
	}

    public void SetNum(int num)
	{
		// Replaces the name text with the number, so call it after SetData.
		nameLabel.text = num.ToString();
	}
 

	void OnGoClick(GameObject go)
	{
		if (roleinfo == null) {
			return ;
		}
		if (roleinfo is PlayerPublicInfo) {
			PlayerPublicInfo pInfo = (PlayerPublicInfo)roleinfo;
            SingletonMonoBehaviour<RoleManager>.instance.ShowPlayerInfo(pInfo.RoleID);
		}
		else if (roleinfo is FansPlayerInfo) {
			FansPlayerInfo pInfo = (FansPlayerInfo)roleinfo;
			//查看跨区角色信息
			if(SingletonMonoBehaviour<RoleManager>.instance.InSameZone(pInfo.zoneid))
            {
				SingletonMonoBehaviour<RoleManager>.instance.ShowPlayerInfo(pInfo.roleid);
			}
			else{
				Singleton<MessageBoxManager>.instance.ShowMessage(LanguageManager.Get("AnchorPrizeAlert_4"));
			}
		}
	}

	public void Clear()
	{
		if (go.GetComponent<BoxCollider>() != null) {
			UIEventListener.Get (go).onClick -= OnGoClick;
		}
	}


}
