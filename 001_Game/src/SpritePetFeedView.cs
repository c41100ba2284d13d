/*
 * Dialog view for feeding a sprite pet: it shows a growth bar, a second bar shared by the other
 * feed states, two wrap lists of feed items, a feed-count label and a cooldown label. Button
 * clicks go out to listeners through static events. Start calls InitWidgets, which finds the
 * labels that setNumberTime and the cooldown text write to, and then sizes both lists to PETCOUNT
 * slots. Other code pushes state in through SetProcess, SetFeedItem, setNumberTime and
 * setColdCDCard. Toggle changes come back out through onToggleChange.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpritePetFeedView : BaseDialogPanel {
	#region Fields
	/// <summary>
	/// Number of slots each wrap list is initialised with.
	/// </summary>
	private static int PETCOUNT = 5;
	private int currentBarValue = 0;
	private PetFeedState currentPetFeedState = PetFeedState.PetGrowValue;
	#endregion

	#region Events
	public static event System.Action<PetFeedState> Action_ChoosePetFeed;
	#endregion

	#region GameObj Fields
	public GameObject m_Exit;
	public GameObject m_reSetCD;
	public GameObject m_SystemTips;
	public GameObject m_SystemMoodTips;
	public GameObject m_PetMaxLevel;
	public GameObject m_Grow;
	public GameObject m_Other;
	public UIWrapContentEx m_wrap;
	public GameObject m_spritFeedItem;
	public UIWrapContentEx m_moodwrap;
	public GameObject m_spritMoodItem;
	public UISlider m_slidergrow;
	public UISlider m_sliderother;
	public UISprite m_sliderSprite;
	public UILabel m_growlabel;
	public UILabel m_otherlabel;
	public UILabel m_otherTag;
	private UILabel TipsLabel;
	private UILabel TipsCount;
	#endregion

	#region Public Fields
	public List<GameObject> m_AllToggle;
	public UILabel tips;
	public UILabel title;
	public WrapContentImpl<SpriteFeedItem> wrapImpl = new WrapContentImpl<SpriteFeedItem>();
	public WrapContentImpl<SpriteMoodItem> wrapMoodImpl = new WrapContentImpl<SpriteMoodItem>();

	#endregion 

	#region Constructor
	public SpritePetFeedView()
	{
	}
	#endregion

	#region Public Methods
	void Start()
	{
		InitWidgets();
		wrapImpl.Init(PETCOUNT, m_spritFeedItem, m_wrap);
		wrapMoodImpl.Init(PETCOUNT, m_spritMoodItem, m_moodwrap);
	}

	void Update()
	{
		// A new coroutine starts every frame. Each one waits one second, then writes the
		// remaining-time text from SpriteFeedProxy.
		SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(setTimeCDTip());
	}

	public void setBottomTipsView(bool isSelf, string tipsText) {
		if (m_AllToggle == null) return;
		// The first toggle is left as it is, and the rest show only when isSelf is true. The title
		// follows SpritePetProxy's isSelf, not the argument.
		for (int i = 1; i < m_AllToggle.Count; i++) {
			if (i > 0)
				m_AllToggle[i].SetActive(isSelf);
		}
		title.text = Singleton<SpritePetProxy>.instance.isSelf ? Singleton<StringTableReader>.instance.GetItem("SpritePet_PetFeed") : Singleton<StringTableReader>.instance.GetItem("SpritePet_PetLoverFeed");
		tips.text = tipsText;
	}

	public void InitWidgets()
	{
		// Both labels are found by child name under m_Grow. Until then, setNumberTime and the
		// cooldown text do nothing.
		TipsCount = GameUtils.GetComponentInChildrenByName<UILabel>(m_Grow, "feed_count");
		TipsLabel = GameUtils.GetComponentInChildrenByName<UILabel>(m_Grow, "feedtime_cd");
		setNumberTime(Singleton<SpriteFeedProxy>.instance.feedNumberTimes);
		UIEventListener.Get(m_Exit).onClick = (go) =>
		{
			if (Action_ClosePanel != null) {
				// Listeners receive SpriteFeedProxy's misUpdatePet flag before the panel closes.
				Action_ClosePanel(Singleton<SpriteFeedProxy>.instance.misUpdatePet);
			}
			Close();
		};

		UIEventListener.Get(m_reSetCD).onClick = (go) =>
		{
			if (Action_ClearCD != null) {
				Action_ClearCD();
			}
		};

		UIEventListener.Get(m_SystemTips).onClick = (go) =>
		{
			Singleton<SystemProxy>.instance.ShowCommonRule("pet_grow_desc");
		};

		UIEventListener.Get(m_SystemMoodTips).onClick = (go) =>
		{
			if (SpritePetFeedView.Action_SystemMoodTips != null)
			{
				SpritePetFeedView.Action_SystemMoodTips();
			}
		};
	}

	public void setNumberTime(int number) {
		if (TipsCount == null) return;
		TipsCount.text = number + Singleton<StringTableReader>.instance.GetItem("MarryWekfare_10");
	}

	IEnumerator setTimeCDTip() {
		yield return new WaitForSeconds(1.0f);
		string leftDesc = Singleton<SpriteFeedProxy>.instance.UpdatePanelTime();
		if (TipsLabel != null) {
			TipsLabel.text = leftDesc;
		}
	}

	public void onToggleChange()
	{
		Debug.Log( UIToggleGroup.current.SelecedIndex);
		if(Action_ChoosePetFeed!=null)
		{
			// Toggle position 0 maps to PetFeedState value 1, so toggle order must match the enum
			// order starting from 1. The panels switch only when a listener is subscribed.
			PetFeedState newState = (PetFeedState)( UIToggleGroup.current.SelecedIndex + 1);
			m_Grow.SetActive(newState == PetFeedState.PetGrowValue);
			m_Other.SetActive(newState != PetFeedState.PetGrowValue);
			// Any non-growth state other than PetPowerValue gets the SpritePet_Breast tag.
			m_otherTag.text = (newState == PetFeedState.PetPowerValue) ? Singleton<StringTableReader>.instance.GetItem("SpritePet_Physical") : Singleton<StringTableReader>.instance.GetItem("SpritePet_Breast");

			Action_ChoosePetFeed(newState);
		}
	}

	public static event System.Action Action_ClearCD;

	public static event System.Action Action_SystemMoodTips;

	public static event System.Action<bool> Action_ClosePanel;

	public void SetProcess(PetFeedState state,int barv,int total)
	{
		// A zero total returns before the division and leaves the stored state unchanged.
		if(total  == 0)
		{
			return;
		}

		currentBarValue = barv;

		currentPetFeedState = state;

		if( state == PetFeedState.PetGrowValue)
		{
			// Example: barv 30 of total 100 sets the slider to 0.3 and the label to 30/100.
			m_slidergrow.value = ((float)barv / (float)total);

			// At the table's maxFeedValue the count label is hidden and the max-level marker is
			// shown instead.
			if (barv == Singleton<SpritePetTable>.instance.maxFeedValue)
			{
				m_growlabel.gameObject.SetActive(false);
				m_PetMaxLevel.SetActive(true);
			}
			else
			{
				m_growlabel.text = barv + "/" + total;
			}
		}
		else
		{

			m_sliderSprite.spriteName = (state == PetFeedState.PetPowerValue) ? "Bg_progress_yellow" : "Bg_progress_perple";
			m_sliderother.value = ((float)barv / (float)total);

			m_otherlabel.text = barv + "/" + total;
		}
	}


	public void SetFeedItem(int index,uint itemID, RALSAVO.SpriteFeedWay way)
	{
		// Growth feeding targets the growth list, and every other way goes to the mood list. Slots
		// that are not found are ignored.
		if(way == RALSAVO.SpriteFeedWay.enmGrowthWay)
		{
			SpriteFeedItem item = wrapImpl.GetItem(index);
			if(item == null)
			{
				return;
			}

			item.SetFeedItem(itemID);
		}
		else
		{
			SpriteMoodItem item = wrapMoodImpl.GetItem(index);
			if(item == null)
			{
				return;
			}

			item.SetFeedItem(itemID);
		}
	}
	public void setColdCDCard(int num, string path) {
		UITexture icon = GameUtils.GetComponentInChildrenByName<UITexture>(m_reSetCD, "sprite");
		UILabel count = GameUtils.GetComponentInChildrenByName<UILabel>(m_reSetCD, "count");
		NGUIUtil.SetUITexturePath(icon, path);
		// A num of 3 shows as x3.
		count.text = "x" + num;
	}
	#endregion

}
