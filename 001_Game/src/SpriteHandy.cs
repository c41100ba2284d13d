/*
 * Attaches a companion sprite, either pet or hand-held, to an Actor from an item id and drives its
 * animations. TryInit checks the item and the sprite table and refuses hosts that already carry
 * that kind of sprite. It then instantiates at once from the avatar cache, or queues the request
 * in a static list until the loader reports the asset, when AvatarLoadCompleted runs DoInit.
 * Animations missing locally are queued per instance and replayed when AnimationManager reports
 * them loaded. Update counts down the current clip and picks the next idle or dance when it runs
 * out, and while dancing keeps the sprite beside the host's Bip01.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

public class SpriteHandy : BaseAnimationController
{
	/// <summary>
	/// Shared by all hosts; entries leave it when their asset finishes loading or when
	/// RemovePendingByHost drops them.
	/// </summary>
	private static List<PendingSpriteInfo> PendingWears = new List<PendingSpriteInfo>();
	private SpriteHandyReader.TInfo m_infoTable;
	/// <summary>
	/// Seconds left in the current clip; looping clips set float.MaxValue so Update never replaces
	/// them on its own.
	/// </summary>
	private float m_CurClipLength;
	/// <summary>
	/// Side offset from the host; Init overwrites it with -0.4 or 0.4 from the table's direction.
	/// </summary>
	public float m_offX = -0.4f;
	public float m_offY = 0.0f;
	private Actor m_host;
	private Transform m_HostBip01;
	private bool m_Dancing;

	private class PendingSpriteInfo
	{
		public string pendingAsset;

		public int itemId;

		public Actor host;

		public GameObject asset;

		public Action<SpriteHandy> success;
	}

	private class PendingAnimationInfo
	{
		public string nAnimationID;
		
		public bool bCrossFade;
		
		public uint uGender = GenderPolicy.FEMALE;
		
		public int layer;
		
		public float fOffset;
		
		public bool manual = true;
		
		public float fadeInTime = 0.1f;
		
		public float fadeOutTime = 0.1f;
		
		public float stayTime = 0.2f;

		public PlayMode playMode;
	}

	/// <summary>
	/// Keyed by animation name, so repeated requests for a clip that is still loading keep only the
	/// first request's settings.
	/// </summary>
	private Dictionary<string, PendingAnimationInfo> PendingAnimations = new Dictionary<string, PendingAnimationInfo>();

	public static void TryInit(int itemId, Actor host, Action<SpriteHandy> cbSuccess)
	{
		ItemData item = Singleton<ItemReader>.instance.GetItem((uint)itemId);
		if (null == item)
		{
			return ;
		}

		SpriteHandyReader.TInfo info = Singleton<SpriteHandyReader>.instance.GetItem(itemId);
		if (null == info)
		{
			return ;
		}

		//类型为宠物则检查控制特效是否加到宠物身上
		if (item.isPet && null != host.spritePet)
		{
			return ;
		}	

		if ((!item.isPet) && (null != host.spriteHand))
		{
			return ;
		}

		PendingSpriteInfo pendingInfo = new PendingSpriteInfo();
		pendingInfo.itemId = itemId;
		pendingInfo.host = host;
		pendingInfo.success = cbSuccess;

		// A single static handler serves every pending entry, so it is registered only if the
		// loader's AssetLoaded list does not already contain it.
		if (!SingletonMonoBehaviour<AvatarLoader>.instance.AssetLoaded.Contains(AvatarLoadCompleted))
		{
			WeakAction.Add<string>(SingletonMonoBehaviour<AvatarLoader>.instance.AssetLoaded, AvatarLoadCompleted);
		}
		
		string strPendingAsset = "assets/avatar/" + info.spriteName;
		// On a cache hit, DoInit runs synchronously and cbSuccess fires before TryInit returns;
		// otherwise a load is requested and the entry waits in PendingWears.
		pendingInfo.asset = SingletonMonoBehaviour<AvatarLoader>.instance.GetAssetFromCaches(strPendingAsset);
		if (null == pendingInfo.asset)
		{
			//本地资源不存在则去下载
			SingletonMonoBehaviour<AvatarLoader>.instance.AddPendingLoad(strPendingAsset, false);
			pendingInfo.pendingAsset = strPendingAsset;
			PendingWears.Add(pendingInfo);
			return;
		}

		DoInit(pendingInfo);
	}

	private static void AvatarLoadCompleted(string name)
	{
		List<PendingSpriteInfo> pendingList = null;

		// Every entry waiting on the loaded asset is initialised, so several hosts sharing one
		// asset all get sprites from one completion. Removal is deferred to the second loop,
		// because removing while indexing forward would skip the next entry.
		for (int i=0; i<PendingWears.Count; ++i)
		{
			if (PendingWears[i].pendingAsset == name)
			{
				PendingWears[i].asset = SingletonMonoBehaviour<AvatarLoader>.instance.GetAssetFromCaches(name);
				SpriteHandy script = DoInit(PendingWears[i]);
				if (null == pendingList)
				{
					pendingList = new List<PendingSpriteInfo>();
				}
				pendingList.Add(PendingWears[i]);
			}
		}

		if (null != pendingList)
		{
			for (int i=0; i<pendingList.Count; ++i)
			{
				PendingWears.Remove(pendingList[i]);
			}
		}
	}

	public static void RemovePendingByHost(Actor host)
	{
		// Lets a host drop its queued requests, so a later load completion creates no sprite for
		// it.
		List<PendingSpriteInfo> pendingList = null;
		
		for (int i=0; i<PendingWears.Count; ++i)
		{
			if (PendingWears[i].host == host)
			{
				if (null == pendingList)
				{
					pendingList = new List<PendingSpriteInfo>();
				}
				pendingList.Add(PendingWears[i]);
			}
		}
		
		if (null != pendingList)
		{
			for (int i=0; i<pendingList.Count; ++i)
			{
				PendingWears.Remove(pendingList[i]);
			}
		}
	}

	private static SpriteHandy DoInit(PendingSpriteInfo info)
	{
		// Returns null without calling the success callback when the host, asset or table entry is
		// missing.
		if (null == info.host || null == info.asset)
		{
			return null;
		}


		SpriteHandyReader.TInfo tinfo = Singleton<SpriteHandyReader>.instance.GetItem(info.itemId);

		if (null == tinfo)
		{
			return null;
		}
		GameObject go = GameObject.Instantiate(info.asset) as GameObject;

		Utility.Attach(info.host.EntityRoot, go);
		// The instance is attached under the host's entity root and reset to the root's origin
		// before Init applies the side offset.
		CSTransform.Reset(go.transform);
		// 特效控制自身只需要第一层级的动画树
		CSTransform.Reset(AvatarTool.FindChildByName(go.transform, "BoneRoot"));
		// AddComponent runs Awake and the first OnEnable immediately; m_infoTable is still null
		// then, so that OnEnable plays nothing and Start plays the first idle after Init.
		SpriteHandy script = go.AddComponent<SpriteHandy>();
		if (null != script)
		{
			script.Init(info);
		}

		if (null != info.success)
		{
			// The callback receives the new component only after Init, so its table, host and
			// offset are already set.
			info.success(script);
		}

		return script;
	}

	private void Init(PendingSpriteInfo info)
	{

		AddAnimationComponent();
		// One layer is enough because every sprite animation is played on layer 0.
		this.SetLayerCount(1);



		if (SingletonMonoBehaviour<AnimationManager>.hasInstance())
		{
			// Subscribes only when the manager already exists; without it, queued animations are
			// never replayed.
			observer.Add<string>(SingletonMonoBehaviour<AnimationManager>.instance.OtherAssetLoaded, AnimationLoadCompleted);
		}
		m_infoTable = Singleton<SpriteHandyReader>.instance.GetItem(info.itemId);

		m_host = info.host;

		// 设置层级
		this.transform.SetLayer(m_host.gameObject.layer, true);

		// Direction 0 places the sprite 0.4 to the host's negative x side, and any other value
		// places it 0.4 to the positive side.
		m_offX = m_infoTable.direction==0? -0.4f:0.4f;

		this.transform.localPosition = new Vector3(m_offX, m_offY, 0.0f);
		
		m_HostBip01 = m_host.GetBone("Bip01");
	}

	protected override void AddAnimationComponent()
	{
		base.AddAnimationComponent();
		
		if (null != anim)
		{
			// AlwaysAnimate keeps the sprite animating even when it is off-screen.
			anim.cullingType = AnimationCullingType.AlwaysAnimate;
		}
	}

	void OnEnable()
	{
		this.PlaySpecIdle();
	}

	void Awake()
	{
		m_CurClipLength = 0;
		for (int i = 0; i < this.gameObject.transform.childCount; ++i)
		{
			Transform child = this.gameObject.transform.GetChild(i);
			// Children start hidden and are shown 0.35 s after Start, once the first idle has
			// begun.
			child.gameObject.SetActive(false);
		}
	}

	void Start()
	{
		this.PlaySpecIdle();
		// Invoke looks the method up by its string name, so renaming ShowGameObject silently stops
		// the children from appearing.
		this.Invoke("ShowGameObject", 0.35f); 
	}

	private void ShowGameObject()
	{
		for (int i = 0; i < this.gameObject.transform.childCount; ++i)
		{
			Transform child = this.gameObject.transform.GetChild(i);
			child.gameObject.SetActive(true);
		}
	}

	public void PlayAnimation(string animName, int layer, bool bCrossFade = true, float offset = 0.0f, PlayMode playMode = PlayMode.StopSameLayer,
	                          float fadeInTime = 0.25f, bool manual = false, float fadeOutTime = 0.1f, float stayTime = 0.2f)
	{
		if (!SingletonMonoBehaviour<AnimationManager>.hasInstance())
		{
			return;
		}
		bool bGender = true;
		
		AnimationClip clip = SingletonMonoBehaviour<AnimationManager>.instance.GetOtherAnimationClip(animName);

		if (null != clip)
		{
			// The clip is registered as an animation state on first use before it is played.
			if (null == this.GetAnimationState(animName)) 
			{   //动画可能是外部添加的，则重新添加
				this.AddAnimationState(animName, clip);
			}

			
			if (bCrossFade)
			{
				base.PlayAnimation(animName, layer,offset, fadeInTime, playMode);
			}
			else
			{
				// The non-crossfade path ignores playMode and always stops the same layer.
				this.PlayAnimationImmediately(animName, layer, offset, PlayMode.StopSameLayer);
			}
			if (clip.wrapMode == WrapMode.Loop)
			{
				m_CurClipLength = float.MaxValue;
			}
			else
			{
				m_CurClipLength = clip.length;
			}
		}
		else
		{
			//动画资源可能还没有下载到本地
			if (!PendingAnimations.ContainsKey(animName))
			{
				PendingAnimationInfo info = new PendingAnimationInfo();
				info.nAnimationID = animName;
				info.bCrossFade = bCrossFade;
				info.uGender = bGender ? GenderPolicy.MALE : GenderPolicy.FEMALE;
				info.layer = layer;
				info.manual = manual;
				info.fadeInTime = fadeInTime;
				info.fadeOutTime = fadeOutTime;
				info.stayTime = stayTime;
				info.playMode = playMode;
				
				PendingAnimations.Add(animName, info);
			}
			
			SingletonMonoBehaviour<AnimationManager>.instance.LoadOtherAnimationClip(animName);
		}
	}

	private void AnimationLoadCompleted(string animName)
	{
		if (PendingAnimations.ContainsKey(animName)) 
		{
			PendingAnimationInfo info = PendingAnimations[animName];
			// Replays the queued request with its stored settings, then drops the entry.
			PlayAnimation(animName,info.layer, info.bCrossFade, info.fOffset, info.playMode,
			              info.fadeInTime, info.manual, info.fadeOutTime, info.stayTime);
			PendingAnimations.Remove(animName);
		}
	}

	public AnimationClip GetAnimationClipBy(int id)
	{
		AnimationClip clip = null;
		if(!SingletonMonoBehaviour<AnimationManager>.hasInstance())
		{
			return clip;
		}
		// The clip is always looked up in the manager's male actor table by numeric id; without a
		// manager the result is null.
		clip = SingletonMonoBehaviour<AnimationManager>.instance.GetMaleActorAnimationClip(id);	

		return clip;
	}

	public void PlaySpecIdle()
	{
		if (null != m_infoTable)
		{
			string strAnimPath = "SpriteHandy/";
			int nRand = UnityEngine.Random.Range(0, 100);
			if (m_infoTable.specidle.Count > 0)
			{
				// A number from 0 to 99 is taken modulo the list size; with 3 entries, 47 picks
				// index 2. Nothing plays if the list is empty.
				int nIdx = nRand%m_infoTable.specidle.Count;
				strAnimPath += m_infoTable.specidle[nIdx];
				this.PlayAnimation(strAnimPath, 0, true, 0.0f, PlayMode.StopSameLayer, 0.25f, false, 0.1f, 0.2f);
			}
		}
	}

	public void PlayRun()
	{
		if (null != m_infoTable)
		{
			string strAnimPath = "SpriteHandy/" + m_infoTable.run;
			this.PlayAnimation(strAnimPath, 0, true, 0.0f, PlayMode.StopSameLayer, 0.25f, false, 0.1f, 0.2f);
		}
		
	}

	public void PlayDance()
	{
		if (null != m_infoTable)
		{
			string strAnimPath = "SpriteHandy/" + m_infoTable.dance;
			this.PlayAnimation(strAnimPath, 0, true, 0.0f, PlayMode.StopSameLayer, 0.25f, false, 0.1f, 0.2f);
		}
	}

	public void PlaySpecialIdle()
	{
		if (null != m_infoTable && m_infoTable.specidle.Count > 0)
		{
			string strAnimPath = "SpriteHandy/";
			// Always plays the first special idle, with no random choice.
			strAnimPath += m_infoTable.specidle[0];
			this.PlayAnimation(strAnimPath, 0, true, 0.0f, PlayMode.StopSameLayer, 0.25f, false, 0.1f, 0.2f);
		}
	}
	/// <summary>
	/// 播放站立动画
	/// </summary>
	public void PlayIdle()
	{
		if (null != m_infoTable)
		{
			int nRand = UnityEngine.Random.Range(0, 100);
			string strAnimPath = "SpriteHandy/";
			// 10 of the 100 possible values pass this test, so a special idle is chosen about 10%
			// of the time; with 3 entries, a roll of 7 picks index 1.
			if (nRand < 10 && m_infoTable.specidle.Count > 0)
			{
				int nIdx = nRand%m_infoTable.specidle.Count;
				strAnimPath += m_infoTable.specidle[nIdx];
				this.PlayAnimation(strAnimPath, 0, true, 0.0f, PlayMode.StopSameLayer, 0.25f, false, 0.1f, 0.2f);
			}
			else
			{
				strAnimPath += m_infoTable.idle;
				this.PlayAnimation(strAnimPath, 0, true, 0.0f, PlayMode.StopSameLayer, 0.25f, false, 0.1f, 0.2f);
			}
		}
	}

	void Update()
	{
		// While any clip is still loading, both the countdown and the dance repositioning stop.
		if (0 != PendingAnimations.Count)
		{
			return;
		}
		m_CurClipLength -= Time.deltaTime;
		if (m_Dancing)
		{
			// x and z follow Bip01, shifted by m_offX on x; the local y assignment that follows
			// replaces this y with -m_host.Height.
			transform.position = new Vector3(m_HostBip01.position.x + m_offX, -m_host.EntityRoot.transform.position.y, m_HostBip01.position.z);
			transform.localPosition = new Vector3(transform.localPosition.x, -m_host.Height, transform.localPosition.z);
		}
		// A non-looping 2 s clip triggers the next choice about 2 s after it starts; looping clips
		// never do.
		if (m_CurClipLength <= 0.0f)
		{
			if (m_Dancing)
			{
				PlayDance();
			}
			else
			{
				PlayIdle();
			}
		}
		
	}

	void LateUpdate()
	{
		if (null != m_HostBip01 &&  m_Dancing)
		{
		}
	}

	public void RefreshPosition()
	{
		// Requires Init to have found Bip01; the placement matches the per-frame dance positioning
		// in Update.
		transform.position = new Vector3(m_HostBip01.position.x + m_offX, -m_host.EntityRoot.transform.position.y, m_HostBip01.position.z);
		transform.localPosition = new Vector3(transform.localPosition.x, -m_host.Height, transform.localPosition.z);
	}

	public void HostBeginDance()
	{
		// The flag is set first so that Update keeps picking dance clips and tracking the host.
		m_Dancing = true;
		PlayDance();
		transform.position = new Vector3(m_HostBip01.position.x + m_offX, -m_host.EntityRoot.transform.position.y, m_HostBip01.position.z);
		transform.localPosition = new Vector3(transform.localPosition.x, -m_host.Height, transform.localPosition.z);
	}

	public void HostEndDance()
	{
		m_Dancing = false;
		// Clearing the flag stops the repositioning; the sprite keeps its last position and
		// returns to idle choices.
		PlayIdle();
	}

	public void HostDacne(int id)
	{
	}
}
