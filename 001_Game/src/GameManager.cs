using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using sdolib;

/// <summary>
/// The object the first scene holds and the engine starts: it makes the managers, joins the
/// proxies to their messages and runs the game states (Login, Register, WorldMap, GamePlay ...),
/// each through its BaseStateChangeControl.
/// </summary>
public class GameManager : SingletonBehaviour<GameManager>
{
	public bool standAlone;

	/// <summary>
	/// The managers' prefab; when none is set, the managers are made on one object here.
	/// </summary>
	public GameObject ManagerPrefab;

	public GameObject LuaManagerPrefab;

	public GameState DefaultState = GameState.Login;

	public bool BgMusic;

	public bool ShowLogoMovie;

	/// <summary>
	/// Called with (old, new) once a state has been entered and shown.
	/// </summary>
	public List<Action<GameState, GameState>> GameStateChangeAction = new List<Action<GameState, GameState>>();

	/// <summary>
	/// Called with (old, new) before the old state is left.
	/// </summary>
	public List<Action<GameState, GameState>> PreGameStateChangeAction = new List<Action<GameState, GameState>>();

	private GameState mState = GameState.None;

	private GameState mLastState = GameState.None;

	private bool mStatePending;

	private BaseStateChangeControl mCurrentState;

	public GameState state
	{
		get { return mState; }
	}

	public GameState lastState
	{
		get { return mLastState; }
	}

	public bool statePending
	{
		get { return mStatePending; }
	}

	public BaseStateChangeControl CurrentState
	{
		get { return mCurrentState; }
	}

	protected override void Awake()
	{
		base.Awake();
		// Every table or bundle read asks the package list about its file first.
		ResourceManager.MultiPackagePathFunction = Singleton<MultiPackageFileManager>.instance.AddFile;
		DontDestroyOnLoad(gameObject);
		Const.standAlone = standAlone;
		CreateManagers();
		Singleton<EventManager>.instance.gameStateChange = SetState;
		RegisterProxies();
		// The Lua state: the binders register the classes, then "game/base" runs.
		if (LuaManagerPrefab != null)
		{
			DontDestroyOnLoad(Instantiate(LuaManagerPrefab));
		}
		LuaManager.instance.CreateLuaMgr();
	}

	/// <summary>
	/// NetworkManager comes first: NetMessageManager.Awake reads it.
	/// </summary>
	private void CreateManagers()
	{
		GameObject managers;
		if (ManagerPrefab != null)
		{
			managers = Instantiate(ManagerPrefab);
		}
		else
		{
			managers = new GameObject("Managers");
			managers.AddComponent<NetworkManager>();
			managers.AddComponent<NetMessageManager>();
			managers.AddComponent<UIManager>();
			managers.AddComponent<GVoiceManager>();
			managers.AddComponent<LanguageManager>();
			managers.AddComponent<EntityManager>();
			// The scene's main camera, which CameraManager takes from its children.
			new GameObject("MainCamera", typeof(Camera)).transform.parent = managers.transform;
			managers.AddComponent<CameraManager>();
			managers.AddComponent<GamePlayManager>();
			managers.AddComponent<PoolAdmin>();
			// The voice recorder: the Speex record and its audio source beside it.
			GameObject microPhone = new GameObject("MicroPhone", typeof(AudioSource), typeof(libSpeex.SpeexRecord));
			microPhone.transform.parent = managers.transform;
			microPhone.AddComponent<MicroPhoneRecordManager>();
		}
		DontDestroyOnLoad(managers);
	}

	/// <summary>
	/// The proxies listen to their server messages from the start.
	/// </summary>
	private void RegisterProxies()
	{
		// Proxies whose constructor registers (StoreProxy, SearchProxy ...) are made on first use;
		// NoticProxy registers HintProxy and LockGuiProxy, SpritePetProxy its SpritePetManager; the
		// activity pages register once the role's activities have arrived (ActProxy).
		Singleton<LoginProxy>.instance.RegisterEvent();
		Singleton<ForceUpdateProxy>.instance.RegisterEvent();
		Singleton<NoticProxy>.instance.RegisterEvent();
		Singleton<SpritePetProxy>.instance.RegisterEvent();
		Singleton<MissionProxy>.instance.RegisterEvent();
		Singleton<QuestChainProxy>.instance.RegisterEvent();
		Singleton<GuildTaskPanelProxy>.instance.RegisterEvent();
		Singleton<LoverTaskPanelProxy>.instance.RegisterEvent();
		Singleton<ChanelMngProxy>.instance.RegisterEvent();
		Singleton<ItemDropProxy>.instance.RegisterEvent();
		Singleton<CustomEffectProxy>.instance.RegisterEvent();
		Singleton<RedpointProxy>.instance.RegisterEvent();
		Singleton<DailyActiveProxy>.instance.RegisterEvent();
		Singleton<RaffleProxy>.instance.RegisterEvent();
		Singleton<ReChangeGiftProxy>.instance.RegisterEvent();
		Singleton<RandGiftProxy>.instance.RegisterEvent();
		Singleton<MarryActProxy>.instance.RegisterEvent();
		Singleton<AutumnFestivityProxy>.instance.RegisterEvent();
		Singleton<ActivityCumulativeLoginProxy>.instance.RegisterEvent();
		Singleton<ActivityLimitTimeBuyProxy>.instance.RegisterEvent();
		Singleton<ActivityVIPBuyPackageProxy>.instance.RegisterEvent();
		Singleton<ActivityVIPWeekBuyProxy>.instance.RegisterEvent();
		Singleton<SpritePetSmashEggProxy>.instance.RegisterEvent();
		SingletonMonoBehaviour<PhysicalBuyProxy>.instance.RegisterEvent();
		Singleton<TransactionProxy>.instance.TransRegister();
		SingletonMonoBehaviour<ChatManager>.instance.RegisterEvent();
		AnchorProxy.instance.RegisterEvent();
		SingletonBehaviour<GVoiceManager>.instance.RegisterEvent();
	}

	private void Start()
	{
		SetState(DefaultState);
	}

	public void SetState(GameState newState)
	{
		StartCoroutine(ChangeState(newState));
	}

	public IEnumerator WaitForSetState(GameState newState)
	{
		yield return StartCoroutine(ChangeState(newState));
	}

	/// <summary>
	/// Back to the state before this one.
	/// </summary>
	public void PreState()
	{
		SetState(mLastState);
	}

	public IEnumerator PreStateCoroutine()
	{
		yield return StartCoroutine(ChangeState(mLastState));
	}

	/// <summary>
	/// Sets the state that PreState goes back to.
	/// </summary>
	public void PreEnterState(GameState preState)
	{
		mLastState = preState;
	}

	/// <summary>
	/// One change at a time: a change asked for while another runs waits for it.
	/// </summary>
	private IEnumerator ChangeState(GameState newState)
	{
		while (mStatePending)
		{
			yield return null;
		}
		mStatePending = true;
		GameState oldState = mState;
		WeakAction.Execute(PreGameStateChangeAction, oldState, newState);
		if (mCurrentState != null)
		{
			mCurrentState.Quit();
		}
		mCurrentState = CreateControl(newState, oldState);
		mLastState = oldState;
		mState = newState;
		mCurrentState.Enter();
		yield return StartCoroutine(mCurrentState.Load());
		mStatePending = false;
		WeakAction.Execute(GameStateChangeAction, oldState, newState);
	}

	private BaseStateChangeControl CreateControl(GameState newState, GameState oldState)
	{
		switch (newState)
		{
			case GameState.Login:
				return new RegisterManager.LoginChageStateControl(oldState);
			case GameState.Register:
				return new RegisterManager.RegisterChangeStateControl(oldState);
			case GameState.WorldMap:
				return new WorldMapManager.ChageStateControl(oldState);
			case GameState.GamePlay:
				return new GamePlayManager.ChageStateControl(oldState);
			case GameState.WaitingRoom:
				return new WaitingRoomManager.ChageStateControl(oldState);
			default:
				return new BaseStateChangeControl(newState, oldState);
		}
	}
}
