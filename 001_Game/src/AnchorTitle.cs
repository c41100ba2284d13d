/*
 * Drives the anchor header: the anchor's name and icon, the listener count, and a strip of top
 * fans with the local player's own like count. Awake finds widgets by child path, builds one
 * AnchorPlayerRender per child of Rank/Grid plus MyRender for Rank/MyRank, and subscribes the
 * refresh methods to anchor and voice events. OnEnable runs both refreshes. UpdateTitle decides
 * whether the rank strip is visible and, if so, calls UpdateRank to fill it from AnchorProxy data.
 * OnDestroy removes the click handlers of the rank entries.
 */
using System.Collections.Generic;

using UnityEngine;

public class AnchorTitle : ObserverMonoBehaviour {

	public UITexture AnchorIcon;
	public UILabel AnchorName;
	public UILabel AnchorTime;
	public UILabel ListenerCount;
	GameObject RankPart;
	AnchorPlayerRender MyRender;
	
	AnchorInfo anchorInfo;

	public List<AnchorPlayerRender> RankPlayerList = new List<AnchorPlayerRender>();


	void Awake()
	{
		AnchorName = transform.Find ("Anchor/AnchorName").GetComponent<UILabel> ();
		AnchorTime = transform.Find ("Anchor/Time").GetComponent<UILabel> ();
		ListenerCount = transform.Find ("Anchor/ListenerNum").GetComponent<UILabel> ();

		AnchorIcon = transform.Find ("Anchor/HeadBox/Texture").GetComponent<UITexture> ();

		RankPart = transform.Find ("Rank").gameObject;

		Transform gridT = RankPart.transform.Find ("Grid");
		// Child index i must match a child named "Rank_" + i. For example, a grid with 3 children
		// needs Rank_0 to Rank_2, or Find returns null and the next line throws.
		for (int i =0;i<gridT.childCount;i++) {
			AnchorPlayerRender render = new AnchorPlayerRender ();
			GameObject rankgo = gridT.transform.Find("Rank_" + i).gameObject;
			render.Icon = rankgo.transform.Find("Texture").GetComponent<UITexture>();
			render.go = rankgo;
			render.nameLabel = rankgo.transform.Find ("Label").GetComponent<UILabel> ();
			RankPlayerList.Add(render);
		}

		MyRender = new AnchorPlayerRender ();
		MyRender.go = RankPart.transform.Find ("MyRank").gameObject;
		MyRender.Icon = MyRender.go.transform.Find("Texture").GetComponent<UITexture>();
		MyRender.nameLabel = MyRender.go.transform.Find ("Label").GetComponent<UILabel> ();
		// UpdateTitle is registered for two events: anchor info updates and starting to listen to
		// an anchor.
		observer.Add (AnchorProxy.AnchorInfoUpdate, UpdateTitle);
		observer.Add (GVoiceManager.ListenAnchor, UpdateTitle);
		observer.Add (GVoiceManager.ListenerCountUpdate, UpdateListenerNum);

	}

	// Use this for initialization
	void Start () {
	}

	void OnEnable()
	{
		UpdateTitle ();
		UpdateListenerNum ();
	}

	void SetAnchorInfo()
	{
	}

	void UpdateListenerNum()
	{
        ListenerCount.text = SingletonMonoBehaviour<AnchorProxy>.instance.ListenerCount.ToString();
	}

	/// <summary>
	/// 更新页签
	/// </summary>
	void UpdateTitle()
	{
        anchorInfo = SingletonMonoBehaviour<AnchorProxy>.instance.AnchorInfo;
        // The anchor section is filled only when AnchorInfo exists and GVoiceManager reports the
        // anchor as working. Otherwise it shows default text, icon 0, and hides the rank strip.
        if (anchorInfo != null && SingletonBehaviour<GVoiceManager>.instance.AnchorWorking())
        {
			AnchorInfoVO anchor = Singleton<AnchorReader>.instance.GetVO (anchorInfo.anchorid);
			if(anchor != null)
			{
				AnchorName.text = LanguageManager.Get("AnchorPrizeAlert_0", anchor.name);
				UISetUITexturePath.Get(AnchorIcon.gameObject).SetPath(string.Format(PathSetting.AnchorIconPath, anchor.pic));
			}

            // The rank strip needs at least one fan, an Anchor voice room and ShowPrizeFlag. If
            // any of these fails, it is hidden.
            if (anchorInfo.anchorLike.arrFans.Count > 0 && SingletonBehaviour<GVoiceManager>.instance.curVoiceType == VoiceRoomType.Anchor && AnchorProxy.ShowPrizeFlag)
            {  // 更新Anchor头衔上显示的前5名信息
                Utility.Show(RankPart, true);
                UpdateRank();
            }
            else
            {
                Utility.Hide(RankPart);
            }
        }
        else
        {
            AnchorName.text = LanguageManager.Get("AnchorPrizeAlert_1");
            UISetUITexturePath.Get(AnchorIcon.gameObject).SetPath(string.Format(PathSetting.AnchorIconPath, 0));
            Utility.Hide(RankPart);
		}

	}


	void UpdateRank()
	{
		// 检查对主播头衔中排名前5的设置是否打开
		if ( ! AnchorProxy.ShowPrizeFlag ) return;

        List<FansPlayerInfo> playerList = SingletonMonoBehaviour<AnchorProxy>.instance.AnchorInfo.anchorLike.FansInfos;
		List<FansInfo> fanslist = SingletonMonoBehaviour<AnchorProxy>.instance.AnchorInfo.anchorLike.arrFans;

		for(int i = 0; i < RankPlayerList.Count; i++)
		{
			AnchorPlayerRender render = RankPlayerList[i];
			// Fan details and like counts are paired by index, so fanslist needs at least as many
			// entries as playerList. With 5 entries and 3 fans, entries 3 and 4 are hidden.
			if(i < playerList.Count)
			{
				Utility.Show(render.go, true);
				render.SetData(playerList[i]);
				render.SetNum(fanslist[i].nLike);
			}
			else
			{
				Utility.Hide(render.go);
			}
		}

		int myLike = SingletonMonoBehaviour<AnchorProxy>.instance.GetMyAnchorLike();
        // MyRender is filled directly rather than through SetData, so it never gets a click
        // handler.
        NGUIUtil.SetRolePhotoIcon(MyRender.Icon, SingletonMonoBehaviour<RoleManager>.instance.RoleId, false);
        MyRender.nameLabel.text = myLike.ToString();
	}

	protected override void OnDestroy()
	{
		base.OnDestroy ();
		// Each rank entry removes its click handler from the UI listener.
		for(int i = 0; i < RankPlayerList.Count; i++)
		{
			RankPlayerList[i].Clear();
		}
	}
}
