/*
 * Drives the garden screen: at Awake it builds the pot and seed-slot widgets once, then routes
 * each button click to a static Action hook that outside code assigns, and it exposes setters that
 * outside code calls to redraw pots, the per-pot operation popup, the seed page and the one-key
 * buttons. Pots live in m_Flowers indexed from 0, and each pot's root carries its index in
 * UserData so PotItem can report which pot was clicked. The two popups m_OpRoot and m_SeedRoot
 * start hidden and are closed again by their own clicks, by returning home and by CloseOperatePot.
 * The message board button reads the garden owner id that SetGardenName stores on it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine ;
public class GardenPanel : BaseDialogPanel
{	
	/// <summary>
	/// Static hooks are shared by every instance and stay null until outside code assigns them;
	/// most click handlers below check them for null before calling.
	/// </summary>
	public static System.Action Action_Water = null;
	public static System.Action Action_Gather = null ;
	public static System.Action Action_Out = null ;
	public static System.Action Action_SpeedUp = null ;
	public static System.Action Action_ClickRoot = null ;
	public static System.Action Action_RuleInfo = null ;
	public static System.Action Action_ExitOpRoot = null ;
	public static System.Action Action_ShowBag = null ;
	public static System.Action Action_ClearAll = null ;
	public static System.Action Action_SeedAll = null ;
	public static System.Action Action_WaterAll = null ;
	public static System.Action Action_ReapAll = null ;
	public static System.Action Action_Exit = null ;
	public static System.Action Action_GardenName = null ;
	public static System.Action Action_Page = null ;
	public static System.Action <uint >water = null;

	public UnityEngine.GameObject m_OpRoot = null ;
	public UnityEngine.GameObject m_OpWater = null;
	public UnityEngine.GameObject m_OpReap = null ;
	public UnityEngine.GameObject m_OpOut = null ;
	public UnityEngine.GameObject m_OpSpeedUp = null ;
	public UILabel m_WaterTime = null ;
	public UILabel m_Speed = null ;
	public UILabel m_ReapTime = null ;
	public UnityEngine.GameObject Seed_all = null ;
	public UnityEngine.GameObject Water_all = null ;
	public UnityEngine.GameObject Gain_all = null ;
	/// <summary>
	/// These three are found by path in InitWidgets rather than set in the inspector, and
	/// ChangeGarden shows, hides and moves them.
	/// </summary>
	private UnityEngine.GameObject Seed_Area = null ;
	private UnityEngine.GameObject Water_Area = null ;
	private UnityEngine.GameObject Gain_Area = null ;
	public UnityEngine.GameObject m_Bag = null ;
	public UIPlayTween m_BagTween = null;
	
	/// <summary>
	/// Pot widgets in index order; the index matches the value stored on each pot root and the
	/// potid taken by WaterShow, SeedShow, ReapShow and ClearShow.
	/// </summary>
	private List<PotItem> m_Flowers = new List<PotItem>() ;
	public UnityEngine.GameObject m_RuleInfo = null ;

	public UnityEngine.GameObject m_FlowerRoot = null ;
	public UnityEngine.GameObject m_SeedRoot = null ;
	public UnityEngine.GameObject m_Grid = null ;
	public UnityEngine.GameObject m_FlowerPrefab = null;
	public UnityEngine.GameObject m_SeedPrefab = null ;
	public UnityEngine.GameObject m_Fresh = null;
	public UnityEngine.GameObject m_Reap = null ;
	public UnityEngine.GameObject m_Water = null;
	public UILabel m_page = null ;
	public static int ms_SeedPageCount = 4;
	/// <summary>
	/// Seed slot widgets filled by InitSeed; SetSeedInfo writes into them by slot index.
	/// </summary>
	private List<SeedItem> m_Seeds = new List<SeedItem>() ;
	public SeedPanel m_SeedPanel = null ;
	public UnityEngine.GameObject m_GardenEvent = null;
	public UnityEngine.GameObject m_ReturnGarden = null;
	public UnityEngine.GameObject m_MessageBoard = null;
	private List<GardenItem> m_FGardenList = new List<GardenItem>() ;
	public static System.Action Action_ClearGarden = null;
	public static System.Action<RelationVO> Action_GardenUpdateFriend = null;
	/// <summary>
	/// Guarded by m_Inited so pots are cloned and listeners attached only once, even if this is
	/// called again after Awake.
	/// </summary>
	public void InitWidgets()
	{
		if (m_Inited)
		{
			return ;
		}
		m_Inited = true ;
		// These must run before any setter is used, since the setters index into the lists they
		// fill.
		InitFlower() ;
		InitSeed() ;
		Seed_Area = transform.Find("root/opall/seed_btn").gameObject;
		Water_Area = transform.Find("root/opall/water_btn").gameObject;
		Gain_Area = transform.Find("root/opall/gain_btn").gameObject;

		//秒播
		UIEventListener.Get(Seed_all).onClick = delegate(GameObject go)
		{
			if(Action_SeedAll != null)
			{
				Action_SeedAll();
			}			
		};

		//去选种育种点击确定
		UIEventListener.Get(m_SeedPanel.gameObject).onClick = delegate(GameObject go)
		{
			m_SeedPanel.gameObject.SetActive(false);		
		};
		
		//秒浇水
		UIEventListener.Get(Water_all).onClick = delegate(GameObject go)
		{
			if(Action_WaterAll != null)
			{
				Action_WaterAll();
			}			
		};

		//秒收获
		UIEventListener.Get(Gain_all).onClick = delegate(GameObject go)
		{
			if(Action_ReapAll != null)
			{
				Action_ReapAll();
			}			
		};
		
		// The water, reap and uproot buttons close the popup after running their hook; the
		// speed-up and rule buttons below leave it open.
		UIEventListener.Get(m_OpWater).onClick = delegate(GameObject go){
			if(Action_Water != null)
			{
				Action_Water() ;
			}
			m_OpRoot.SetActive(false);
		}
		;
		UIEventListener.Get(m_OpReap).onClick = delegate(GameObject go){
			if(Action_Gather != null)
			{
				Action_Gather() ;
			}
			m_OpRoot.SetActive(false);
		}
		;
		UIEventListener.Get(m_OpOut).onClick = delegate(GameObject go){
			if(Action_Out != null)
			{
				Action_Out() ;
			}
			m_OpRoot.SetActive(false);
		}
		;
		UIEventListener.Get(m_OpSpeedUp).onClick = delegate(GameObject go)
		{
			if(Action_SpeedUp != null)
			{
				Action_SpeedUp() ;
			}
		} ;
		UIEventListener.Get(m_RuleInfo).onClick = delegate(GameObject go)
		{
			if(Action_RuleInfo != null)
			{
				Action_RuleInfo() ;
			}
		} ;
		// Clicking the popup background hides it first and then notifies outside code through
		// Action_ExitOpRoot.
		UIEventListener.Get(m_OpRoot).onClick = delegate(GameObject go){
			m_OpRoot.SetActive(false);
			if(Action_ExitOpRoot != null)
			{
				Action_ExitOpRoot() ;
			}
		}
		;
		UIEventListener.Get(m_SeedRoot).onClick = delegate(GameObject go){
			m_SeedRoot.SetActive(false);
		}
		;
		UIEventListener.Get(m_Bag).onClick = delegate(GameObject go)
		{
			if(Action_ShowBag != null)
			{
				Action_ShowBag() ;
			}
		} ;	

		UIEventListener.Get(m_Fresh).onClick = delegate(GameObject go)
		{
			if(Action_Page != null)
			{
				Action_Page() ;
			}
		} ;
		// Both popups start hidden once their listeners are attached.
		m_SeedRoot.SetActive(false);
		m_OpRoot.SetActive(false);

        UIEventListener.Get(m_GardenEvent).onClick = delegate(GameObject go)
        {
            Singleton<GardenEventProxy>.instance.start();
        };

		//返回自己花园
        UIEventListener.Get(m_ReturnGarden).onClick = delegate(GameObject go)
        {
			// Order: leave the current garden via Action_Exit, start GardenProxy with id 0, reset
			// its garden list, leave event mode, then hide both popups so nothing from the visited
			// garden stays open.
			Action_Exit();
            Singleton<GardenProxy>.instance.start(0);
			Singleton<GardenProxy>.instance.ResetGardenList();
            Singleton<GardenEventProxy>.instance.Action_Exit();
			m_SeedRoot.SetActive(false);
			m_OpRoot.SetActive(false);
        };

		UIEventListener.Get(m_MessageBoard).onClick = delegate(GameObject go)
		{
			// The owner id is put there by SetGardenNameDelay, so SetGardenName must have run and
			// finished its frame delay before this click reads it as a long.
			Singleton<MessageBoardProxy>.instance.ShowBoard((long)UserData.Get(m_MessageBoard).obj);
		};

		// This is a static hook on PotItem, so the most recently initialized GardenPanel receives
		// every pot's gather-finished callback.
		PotItem.Action_SuccessGather = Action_SuccessGather;
		

	}

	/// <summary>
	/// Called by PotItem when a gather sequence ends; resetOnPlay makes the bag tween restart from
	/// its beginning on each gather.
	/// </summary>
	private void Action_SuccessGather()
	{
		m_BagTween.enabled = true;
		m_BagTween.resetOnPlay = true;
		m_BagTween.Play(true);
	}

	/// <summary>
	/// Builds up to 12 pots: pot 0 is the prefab instance itself, and pot i (1 to 11) is a copy
	/// added under the child of m_FlowerRoot named i+1, so names run "2" to "12". A missing child
	/// stops the loop and leaves fewer pots. Every pot object is deactivated here.
	/// </summary>
	void InitFlower()
	{
		for(int i = 0 ; i < 12 ; ++i)
		{
			GameObject Flower_next = null ;
			if(i == 0)
			{
				Flower_next = m_FlowerPrefab ;
			}else
			{
				Transform lParent = m_FlowerRoot.gameObject.transform.Find((i+1).ToString());
				if(lParent == null)
				{
					break ;
				}
				Flower_next = NGUITools.AddChild(lParent.gameObject,m_FlowerPrefab) as GameObject;
			}
			PotItem lItem = Flower_next.GetComponent<PotItem>() ;
			m_Flowers.Add(lItem) ;
			// PotItem's click handler casts this back to int and passes it to Action_ClickPot.
			UserData.Get(lItem.m_Root).obj = i ;
			Flower_next.SetActive(false);
		}
	}
	/// <summary>
	/// Same pattern for 4 seed slots: slot 0 is m_SeedPrefab itself, slots 1 to 3 are copies under
	/// m_Grid children "2" to "4", and a missing child stops the loop. Slots are not hidden here;
	/// ResetSeedInfos does that.
	/// </summary>
	void InitSeed()
	{
		for(int i = 0 ; i < 4 ; ++i)
		{
			GameObject Seed_next = null ;
			if(i == 0)
			{
				Seed_next = m_SeedPrefab ;
			}else
			{
				Transform lParent = m_Grid.gameObject.transform.Find((i+1).ToString());
				if(lParent == null)
				{
					break;
				}
				Seed_next = NGUITools.AddChild(lParent.gameObject,m_SeedPrefab) as GameObject;
			}
			
			SeedItem lItem = Seed_next.GetComponent<SeedItem>() ;
			m_Seeds.Add(lItem) ;
		}
	}
	
	protected override void Awake()
	{
		base.Awake() ;
		InitWidgets() ;
	}
	
	public override void Close()
	{
		// Action_Exit runs before Action_ClearGarden, and both before base.Close.
		if(Action_Exit != null)
		{
			Action_Exit() ;
		}
		if(Action_ClearGarden != null)
		{
			Action_ClearGarden();
		}
		base.Close(); 
		
	}
	
	void Start () 
	{
		// Registers Action_GardenUpdateFriend for friendship changes and relation removal, only
		// when a GardenProxy instance exists. The delegate's value at this moment is what gets
		// passed, so it must be assigned before Start runs.
		if(Singleton<GardenProxy>.instance != null)
		{
			//获取亲密度
			observer.Add<RelationVO> (SingletonMonoBehaviour<FriendManager>.instance.OnFriendShipChangedAction, Action_GardenUpdateFriend);
			observer.Add<RelationVO> (SingletonMonoBehaviour<FriendManager>.instance.OnRemoveRelationAction, Action_GardenUpdateFriend);
		}
	}
	
	
	public void SetFlower(int index , PotItemVo vo )
	{
		// Out-of-range indexes are ignored; with 12 pots, index 12 or -1 does nothing.
		if(index < 0 || index >= m_Flowers.Count)
		{
			return ;
		}
		m_Flowers[index].SetFlower(vo) ;
	}

	public void SetGardenName(long id)
	{
		StartCoroutine(SetGardenNameDelay(id));
	}

	/// <summary>
	/// Writes the title one frame after SetGardenName is called: "{0}" comes first so the role name
	/// precedes the table text, then the owner id is stored for the message board click handler.
	/// </summary>
	IEnumerator SetGardenNameDelay(long id)
	{
		yield return null;
		string format = "{0}" + Singleton<StringTableReader>.instance.GetItem("garden_name");
		NGUIUtil.SetRoleName(transform.GetComponentInChildren<TopMenuTigger>().GetDialogNameLabel(), id, format, false);
		UserData.Get(m_MessageBoard).obj = id;
	}

	//是否是在别人的花园显示
	public void GardenChange(bool flag)
	{
		// With flag true the event button is hidden and the return button shown; ChangeGarden then
		// rearranges the one-key buttons.
		m_GardenEvent.SetActive(!flag);
		m_ReturnGarden.SetActive(flag);
		ChangeGarden(flag);
	}
	//用于设置加速卡的数量
	public void SetSpeedContent(int sum)
	{
		m_Speed.text = string.Format(Singleton<StringTableReader>.instance.GetItem("speed") , sum ) ;
	}
	//用于设置右键操作按钮的自显示
	public void ShowOpRoot(bool active , Vector3 pos , bool water , bool reap , bool rootCut , bool speedUp )
	{
		// When active is false only the popup is hidden and the other arguments are ignored;
		// otherwise each false flag grays its button.
		m_OpRoot.SetActive(active);
		if(!active)
		{
			return ;
		}
		m_OpRoot.transform.localPosition =pos;
		UIGrayWidget.Get(m_OpWater).Gray = !water;
		UIGrayWidget.Get(m_OpReap).Gray = !reap;
		UIGrayWidget.Get(m_OpOut).Gray = !rootCut;
		UIGrayWidget.Get(m_OpSpeedUp).Gray = !speedUp;
	}
	//更新加速卡的显示
	public void SetSpeedCard(bool flag)
	{
		// Here flag true grays the speed-up button, the opposite sense of ShowOpRoot's speedUp
		// argument.
		UIGrayWidget.Get(m_OpSpeedUp).Gray = flag;	
	}

	public void SetReapTime(string time, bool flag)
	{
		// In SetReapTime and SetWater, flag true grays the button; SetWater also hides m_Water
		// when flag is true.
		m_ReapTime.text = time;
		UIGrayWidget.Get(m_OpReap).Gray = flag;
	}

	public void SetWater(bool flag, string time)
	{
		m_WaterTime.text = time;
		UIGrayWidget.Get(m_OpWater).Gray = flag;
		m_Water.SetActive(!flag);
	}
	//显示花种面板
	public void ShowSeedRoot(bool active , Vector3 pos)
	{
		m_SeedRoot.SetActive(active);
		m_SeedRoot.transform.localPosition = pos;
	}
	public void ShowSpeedUpRoot(bool flag)
	{
		// Only toggles the popup; position and grayed buttons stay as ShowOpRoot last set them.
		m_OpRoot.SetActive(flag);
	}
	public void ResetSeedInfos()
	{
		// Hides every slot; SetSeedInfo later shows those that get data.
		for(int i = 0 ; i < m_Seeds.Count ; ++ i)
		{
			m_Seeds[i].gameObject.SetActive(false);
		}
	}
	//设置花种面板上的信息
	public void SetSeedInfo(int k , int page , int pagesum , SeedItemVo vo ,bool flag)
	{
		// Only negative k is rejected, so k must also be below m_Seeds.Count (at most 4). The page
		// text, e.g. "2/3" for page 2 of 3, is rewritten for each slot set.
		if(k < 0)
		{
			return ;
		}
		m_Seeds[k].ChangeSeedItem(vo,flag);
		m_page.text = string.Format("{0}/{1}",page,pagesum);
	}
	//显示有花种选择面板
	public void ShowSeedListPanel(bool active )
	{

		m_SeedPanel.gameObject.SetActive(active);

	}

	//根据处理的花盆个数将后续的改为未播种
	public void ShowUnPlanted(int m)
	{
		// Pots below m keep their state with their label hidden. From m on, pot m is unplanted
		// with its label shown and later pots without it; e.g. m = 5 with 12 pots labels pot 5 and
		// leaves pots 6 to 11 plain. If m is below 3, the first pass shows a message box and stops
		// without changing any pot; if m is at or past the count, the second loop does nothing.
		for(int i = 0 ; i < m ; ++ i)
		{
			m_Flowers[i].label.gameObject.SetActive(false);
		}
		for(int i = m; i< m_Flowers.Count; ++ i)
		{
			if(i < 3)
			{
				Singleton<MessageBoxManager>.instance.ShowMessage("Error") ;
				break;
			}
			else if(i == m)
			{
				m_Flowers[i].SetUnPlanted(i,true);
			}else
			{
				m_Flowers[i].SetUnPlanted(i,false);
			}
		}
	}

	public void SetOneKeyWater(bool waterflag)
	{
		// flag true grays the one-key water button, and likewise for one-key reap below.
		UIGrayWidget.Get(Water_all).Gray = waterflag;
	}

	public void SetOneKeyReap(bool reapflag)
	{
		UIGrayWidget.Get(Gain_all).Gray = reapflag;
	}

	public void WaterShow(int potid)	//显示浇水动画
	{
		// WaterShow, SeedShow and ClearShow index without checks, so potid must be from 0 to
		// m_Flowers.Count - 1; only ReapShow ignores bad indexes.
		m_Flowers[potid].water();
	}
	public void SeedShow(int potid , uint seedid)
	{
		m_Flowers[potid].seed(seedid);
	}

	public void ReapShow(int potid, string filePath)
	{
		if (potid < 0 || potid >= m_Flowers.Count)
			return ;

		// The bag's world position is passed as the point the gained item flies to.
		m_Flowers[potid].gather(filePath, m_Bag.transform.position);
	}
	public void ClearShow(int potid)
	{
		m_Flowers[potid].clear() ;
	}

	//播种收获是否可点击
	private void ChangeGarden(bool flag)
	{
		// Visiting (flag true) hides seed-all and puts water at x = 100, gain at x = 0; at home
		// water sits at x = 0 and gain at x = -100.
		Seed_Area.SetActive(!flag);
		if(flag)
		{
			Water_Area.transform.localPosition = new Vector3(100f,0f,0f);
			Gain_Area.transform.localPosition = new Vector3(0f,0f,0f);
		}
		else
		{
			Water_Area.transform.localPosition = new Vector3(0f,0f,0f);
			Gain_Area.transform.localPosition = new Vector3(-100f,0f,0f);
		}
	}

	public void CloseOperatePot()
	{
		// Hides both popups, as the return-home handler does.
		m_SeedRoot.SetActive(false);
		m_OpRoot.SetActive(false);
	}

}
