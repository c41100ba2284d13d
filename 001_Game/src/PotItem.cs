/*
 * Controls one garden pot: SetFlower and SetUnPlanted set its look from data, while water, seed,
 * gather and clear play timed effect sequences as coroutines. Stored coroutine handles tie these
 * together: while seeding plays, SetFlower keeps the flower hidden until the sequence shows it,
 * and the ripe-time loop runs at most once at a time, restarted by SetFlower after it ends. Clicks
 * report the pot's index and parent position through Action_ClickPot, and a finished gather raises
 * the static Action_SuccessGather.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class PotItemVo
{
	public uint id ;
	public string pot;
	public string spritename;
	public string flower;
	public bool planted;
	public bool ripe ;
	public bool towater;
	public int watering;
	public bool treasure;
	public int reapTime;
	public bool isTreasure;
}

public class PotItem : MonoBehaviour 
{
	public static Action<uint , Vector3> Action_ClickPot = null ;
	public static Action Action_SuccessGather = null;
	public UnityEngine.GameObject m_Root = null ;
	public UISprite m_Pot = null;
	public UISprite m_Flower = null ;
	public UISprite m_Water = null ;
	public UISprite m_Gather = null ;
	public UILabel label = null ;
	public GameObject bozhong = null;
	public GameObject grow = null;
	public GameObject jiaoshui = null;
	public GameObject shouhuo = null;
	public GameObject chanchu = null;
	public GameObject icon = null;
	public UISprite growPic = null;
	public UISprite gatherPic = null;
	public UISprite Seed = null;
	public UILabel potInfo = null;
	public GameObject m_TreasureEffect = null;
	/// <summary>
	/// Server-second time at which the plant ripens; 0 or less starts no countdown.
	/// </summary>
	private int ripeTimestamp = 0;
	/// <summary>
	/// Non-null while ReapTimeRefresh runs, which stops SetFlower from starting a second loop.
	/// </summary>
	private Coroutine reapTimeCoroutine = null;

	//收获相关
	// 获取分数图片
	public UITexture m_gainTex ;
	// 获取分数位置轨迹
	public TweenPosition m_gainPosTween;
	public UIPlayTween m_gainTween;
	public UITexture m_gainEffectTex;
	public Animation m_WaterAnim;
	/// <summary>
	/// Non-null while the seed or water sequence is playing.
	/// </summary>
	private Coroutine m_seedCoroutine = null; 
	private Coroutine m_waterCoroutine = null; 

	void Start()
	{
		UIEventListener.Get(m_Root).onClick = delegate(GameObject go) 
		{
			// The index was stored by GardenPanel.InitFlower; the parent's local position goes
			// along with it.
			int i = (int)UserData.Get(m_Root).obj;
			if(Action_ClickPot != null)
			{
				Action_ClickPot((uint)i , m_Root.transform.parent.localPosition) ;
			}
		}
		; 	
	}

	public void SetUnPlanted(int index ,bool flag)
	{
		// Resets the pot to empty: hides effects, flower and icons, stops the countdown and shows
		// potInfo with "VIP" plus the level GardenReader returns for this index, or empty when it
		// returns -1.
		m_TreasureEffect.SetActive(false);
		m_Root.gameObject.SetActive(true);
		m_Flower.gameObject.SetActive(false);
		m_Gather.gameObject.SetActive(false);
		m_Water.gameObject.SetActive(false);
		label.gameObject.SetActive(flag);
		potInfo.gameObject.SetActive(true);
		m_Pot.spriteName = "flowerpot_2";
		if (reapTimeCoroutine != null)
		{
			StopCoroutine(reapTimeCoroutine);
			reapTimeCoroutine = null;
		}

		int vipLevel = Singleton<GardenReader>.instance.GetPotVipLevel(index);
		if (vipLevel != -1)
		{
			potInfo.text = "VIP" + vipLevel.ToString();
		}
		else
		{
			potInfo.text = string.Empty;
		}
	}
	
	public void SetFlower(PotItemVo vo)
	{	
		m_Pot.spriteName = vo.pot ;

		m_Flower.spriteName = vo.spritename ;
		m_Root.SetActive(true);
		m_Flower.gameObject.SetActive(vo.planted);
		
		// A running seed sequence shows the flower at its end, so it stays hidden here until then.
		if (m_seedCoroutine != null)
		{
			m_Flower.gameObject.SetActive(false);
		}
	
		// Gather icon only when planted, ripe and not needing water; a ripe pot that needs water
		// shows only the water icon.
		if (vo.ripe && !vo.towater && vo.planted)
		{
			m_Gather.gameObject.SetActive(true);
		}
		else
		{
			m_Gather.gameObject.SetActive(false);
		}
		if(vo.towater && vo.planted)
		{
			m_Water.gameObject.SetActive(true);
		}
		else
		{
			m_Water.gameObject.SetActive(false);	
		}
		
		m_TreasureEffect.SetActive(vo.isTreasure);
		
		ripeTimestamp = vo.reapTime;
		// Unplanted pots stop the countdown and clear the text; planted pots with a positive
		// reapTime start the loop if none is running.
		if (!vo.planted)
		{
			if (reapTimeCoroutine != null)
			{
				StopCoroutine(reapTimeCoroutine);
				reapTimeCoroutine = null;
			}
			potInfo.text = string.Empty;
		}
		else if (ripeTimestamp > 0 && reapTimeCoroutine == null)
		{
			reapTimeCoroutine = StartCoroutine(ReapTimeRefresh());
		}
	}

	/// <summary>
	/// Once per second compares ripeTimestamp with server seconds; e.g. ripe at 1000 with the
	/// server at 995 keeps looping, and at 1000 or later it shows the "ripe" text, clears its
	/// handle and ends.
	/// </summary>
	private IEnumerator ReapTimeRefresh()
	{
		while(true)
		{
			int iServerTick = Singleton<TimeManager>.instance.GetServerSeconds();
			if(ripeTimestamp > iServerTick)
			{
				string sTime = DateTimeUtils.TimeFormat3(ripeTimestamp - iServerTick);
				potInfo.text = string.Empty;
			}
			else 
			{
				potInfo.text = Singleton<StringTableReader>.instance.GetItem("ripe");
				reapTimeCoroutine = null;
				yield break;
			}
			yield return new WaitForSeconds(1);		
		}
	}

	public void water() //显示浇水动画
	{
		// A running water effect is stopped first, so a repeat call restarts the full 1.8 s and an
		// earlier coroutine can't hide jiaoshui mid-play.
		if (m_waterCoroutine != null)
		{
			m_WaterAnim.Stop();
			StopCoroutine(m_waterCoroutine);
		}

		m_waterCoroutine = StartCoroutine(watered());
	}
	public void seed(uint seedid)
	{
		// Sprites are named by seed id; growPic for seed 7 becomes "7_1".
		Seed.spriteName = seedid.ToString();
		growPic.spriteName = string.Format("{0}_{1}", seedid, 1);
		m_seedCoroutine = StartCoroutine(SeedingAndGrowing());
	}

	public void gather(string fileName,Vector3 pos)
	{
		StartCoroutine (gatheringing(fileName, pos));
	}
	public void clear()
	{
		StartCoroutine(clearing());
	}

	IEnumerator watered() 
	{
		jiaoshui.SetActive(true);
		m_WaterAnim.Play();
		yield return new WaitForSeconds(1.8f);
		jiaoshui.SetActive(false);
		m_waterCoroutine = null;
	}
	
	/// <summary>
	/// 1.65 s sowing effect, then 1.65 s growth effect, then the flower shows and the handle
	/// clears: 3.3 s in all.
	/// </summary>
	IEnumerator SeedingAndGrowing() //播种成长
	{
		bozhong.SetActive(true);
		yield return new WaitForSeconds(1.65f);
		bozhong.SetActive(false);
		grow.SetActive(true);
		yield return new WaitForSeconds(1.65f);
		grow.SetActive(false);
		m_Flower.gameObject.SetActive(true);
		m_seedCoroutine = null;

	}

	/// <summary>
	/// 0.9 s gather effect showing the flower sprite, then the item texture and flight start, and
	/// 1.9 s later Action_SuccessGather fires: 2.8 s in all.
	/// </summary>
	IEnumerator gatheringing(string fileName,Vector3 pos) //收获
	{
		shouhuo.SetActive(true);
		gatherPic.spriteName = m_Flower.spriteName;
		yield return new WaitForSeconds(0.9f);
		shouhuo.SetActive(false);
		//把道具貼圖套上去
		NGUIUtil.SetUITexturePath(m_gainEffectTex, fileName).IsTemp = true;
		// pos comes from GardenPanel.ReapShow as the bag's world position, and the flight tween
		// targets that point.
		PlayGainAnimation(fileName, pos);
		yield return new WaitForSeconds(1.9f);
		if(Action_SuccessGather != null)
		{
			Action_SuccessGather();
		}

	}

	/// <summary>
	/// 2 s uproot effect.
	/// </summary>
	IEnumerator clearing() //铲除
	{
		chanchu.SetActive(true);
		yield return new WaitForSeconds(2);
		chanchu.SetActive(false);
	}

	// 设置获取动画
	private void PlayGainAnimation(string itemPath, Vector3 position)
	{
		//把道具貼圖套上去
		NGUIUtil.SetUITexturePath(m_gainTex, itemPath).IsTemp = true;
		// 把顯示位子設為跟樹位子一樣
		m_gainTex.gameObject.transform.position = position;
		// 目的設為背包的位子
		m_gainPosTween.to = m_gainTex.gameObject.transform.localPosition;
		// 解決重複呼叫要重播的問題
		m_gainTween.resetOnPlay = true;
		// 播放貨幣移動的效果
		m_gainTween.Play(true);
		// 初始化大小
		m_gainTex.gameObject.transform.localScale = Vector3.one;
	}
}
