/*
 * Drives the on-screen side of a rhythm key-matching mini game: it shows each round's row of
 * direction keys, takes presses on the beat and direction buttons and passes them to an
 * AuNewMainCore, then plays particles, sounds and tweens for each key and round result. Awake
 * wires the buttons, audio and tweens and sets up a shared spawn pool; setCore and AuStart must
 * run before input or FixedUpdate do anything. Each round runs through layout, then setKeyState
 * and hitResults, then clear, and every spawned object comes from and goes back to that pool.
 * AUKeyUI wraps one spawned key and swaps its sprite between the undone and done looks.
 */
using System;
using UnityEngine;
using PathologicalGames;
using sdolib;
using RALSAVO;


public class AuNewBelroraPanel : BasePanel, IAUNewViewer
{
	public static string ms_PanelName = "UI/AuNewBelroraPanel";
	
	/// <summary>
	/// Static, so its value is shared by every panel instance.
	/// </summary>
	public static float TIME_TIME = 0;
	//particles
	public GameObject[] allPrefabs = new GameObject[10];

	public GameObject[] keySuccessParticlePrefabs = new GameObject[10];

	public GameObject flashKeyParticlePrefab;
	public GameObject beatKeyParticlePrefab;
	public GameObject hitKeyPrefab;

	public GameObject runningContainer;

	public UISprite bigBG;
	public UISprite levelTag;
	public UISprite levelValue;
	/// <summary>
	/// Key count of the current normal round; layout sets it and uses it to pick the level number
	/// sprite.
	/// </summary>
	int iLevel = 0;
	UIPlayTween _FadeLevel;

	public GameObject btns;
	public GameObject liziContainer;

	public AudioClip p1;
	public AudioClip p2;
	public AudioClip p3;
	public AudioClip p4;
	public AudioClip p5;

	public AudioClip great;
	public AudioClip good;
	public AudioClip miss;
	public AudioClip key_done;

	public AudioClip swipe;

	public GameObject gameMainCamera;

	public GameObject uiContainer;

	public GameObject KeyUI;

	public GameObject showBall;

	public GameObject main_ui;

	public GameObject resultUI;

	public GameObject runningBall;

	public GameObject keyContainer;

	public GameObject keyArea;

	public GameObject showtimeUI;

	public GameObject readyGoAnim;

	public GameObject resultAnim;

	public Transform trailObject;

	public GameObject beat;
	public GameObject hitUp;
	public GameObject hitLeft;
	public GameObject hitDown;
	public GameObject hitRoot;

	public GameObject hitUp2;
	public GameObject hitLeft2;
	public GameObject hitDown2;
	public GameObject hitRoot2;

	public GameObject switchHit;
	public UILabel modeLabel;
	
	//UI布局相关
	bool m_ControlSwitch = false;
	/// <summary>
	/// Pixel length of the progress bar that leftTimeProcess moves the running ball along.
	/// </summary>
	private const float _barWidth = 232f;
	private const float _pointBarWidth = 34f;
	private const float _keyContainerWidth = 720f;
	/// <summary>
	/// Spacing between neighbouring keys in the row; it matches the 70 per key that layout uses for
	/// ballsWidth.
	/// </summary>
	private const float _bigKeyBallWidth = 70f;
	private AuNewMainCore _auCore;
	private AUKeyUI[] _keys;
	private UIPlayTween _showBallPlayTween;

	public UIPlayTween FadeRunningContainer { get; private set; }
	public UIPlayTween RunningBallRunningTween { get; private set; }
	public UIPlayTween RunningBallRunningTweenToEnd { get; private set; }

	public System.Action RunningBallFinishedAction;

	private string[] _skinsNames;
	private int _comboCount;

	private InteractController _ic;

	private AudioClip[] _audioClips;

	private AudioSource _effectAc;
	private AudioSource _fingerAc;

	private ResultUI resultUIController;
	
	private bool _bShowTimeRound = false;

	private SpawnPool _pool;

	public readonly float Teach7Delay = 1.5f;

	public GameObject m_VoiceFilterRoot;

	public GameObject m_VoiceFilterPrefab;

	/// <summary>
	/// Counts PERFECT results in a row; every non-PERFECT result resets both counters, and
	/// _perfectShowCount picks the combo sound and particle tier.
	/// </summary>
	private int _perfectCount;
	private int _perfectShowCount;

	private int _bpm = 90;


	protected override void Awake()
	{
		base.Awake();
		
		// Only the length of this table (13) is read, in layout, as the upper bound on key type
		// values that get a key spawned.
		_skinsNames = new string[13];
		_skinsNames[0] = "up";
		_skinsNames[1] = "down";
		_skinsNames[2] = "left";
		_skinsNames[3] = "right";
		_skinsNames[4] = "v";
		_skinsNames[5] = "z";
		_skinsNames[6] = "s";
		_skinsNames[7] = "v2";
		_skinsNames[8] = "up_right";
		_skinsNames[9] = "up_left";
		_skinsNames[10] = "down_right";
		_skinsNames[11] = "down_left";
		_skinsNames[12] = "o";
		
		// playSound indexes this array with (int)SoundEffectEnum, so the enum's numbers must
		// follow this order: five perfect tiers, great, good, miss, swipe, key done.
		_audioClips = new AudioClip[ 11 ];
		_audioClips[0] = p1;
		_audioClips[1] = p2;
		_audioClips[2] = p3;
		_audioClips[3] = p4;
		_audioClips[4] = p5;
		
		_audioClips[5] = great;
		_audioClips[6] = good;
		_audioClips[7] = miss;
		_audioClips[8] = swipe;
		_audioClips[9] = key_done;

		// Two separate sources, so the swipe sound plays on its own source apart from the other
		// effects; both start at NGUI's global sound volume.
		_effectAc = gameObject.AddComponent<AudioSource>();
		_effectAc.volume = NGUITools.soundVolume;

		_fingerAc = gameObject.AddComponent<AudioSource>();
		_fingerAc.volume = NGUITools.soundVolume;

		resultUIController = new ResultUI(resultUI);

		_showBallPlayTween = showBall.GetComponent<UIPlayTween>();

		// The running ball holds two play tweens, told apart by tweenGroup: group 0 runs the
		// normal pass and group 1 runs the pass to the end.
		UIPlayTween[] tweens = runningBall.GetComponents<UIPlayTween>();
		foreach ( UIPlayTween tween in tweens )
		{
			if ( tween.tweenGroup == 0 )
				RunningBallRunningTween = tween;
			else if ( tween.tweenGroup == 1 )
				RunningBallRunningTweenToEnd = tween;
		}

		showBall.SetActive ( false );

		_ic = main_ui.GetComponent<InteractController> ();

		FadeRunningContainer = runningContainer.GetComponent<UIPlayTween> ();

		_FadeLevel = levelValue.GetComponent<UIPlayTween> ();
		levelValue.gameObject.SetActive (false);

		UIEventListener.Get( beat ).onPress = BeatDown;
		UIEventListener.Get( hitUp ).onPress = HitUp;
		UIEventListener.Get( hitLeft ).onPress = HitLeft;
		UIEventListener.Get( hitDown ).onPress = HitDown;

		// The one-button layout's buttons share the same handlers; each handler chooses where to
		// spawn the particle from m_ControlSwitch.
		UIEventListener.Get( hitUp2 ).onPress = HitUp;
		UIEventListener.Get( hitLeft2 ).onPress = HitLeft;
		UIEventListener.Get( hitDown2 ).onPress = HitDown;

		UIEventListener.Get( switchHit ).onPress = SwitchHit;

		uiContainer.SetActive ( false );
		
		InitPools();
	}

	void Start()
	{
	}

	public void SetVoiceFilterRootVisible(bool visible)
	{
		if (m_VoiceFilterRoot != null)
			m_VoiceFilterRoot.SetActive(visible);
	}

	/// <summary>
	/// Toggles the button layout only on press-down (state true) and never during teaching or the
	/// teach guide; the new choice is saved before the view refreshes.
	/// </summary>
	void SwitchHit(GameObject go, bool state)
	{
		if ( _auCore.IsTeaching || _auCore.IsTeachGuide )
			return;

		if ( !state )
			return;

		m_ControlSwitch = !m_ControlSwitch;

		GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_GamePlay_UI_AU,m_ControlSwitch,string.Empty);

		RefreshControlSwitch();
	}

	/// <summary>
	/// Shows one layout root and hides the other, sets the mode label from the string table, and
	/// turns DOWN keys 90 degrees in the one-button layout while keeping all other keys upright.
	/// </summary>
	private void RefreshControlSwitch()
	{
		if ( _auCore.IsTeaching || _auCore.IsTeachGuide )
			return;

		hitRoot.SetActive ( !m_ControlSwitch );
		hitRoot2.SetActive ( m_ControlSwitch );

		modeLabel.text = string.Format ( "{0}{1}",
		                                Singleton<StringTableReader>.instance.GetItem (m_ControlSwitch ? "au_one" : "au_three"),
		                                Singleton<StringTableReader>.instance.GetItem ("mode_1") );

		if ( _keys != null )
		{
			for ( int i = 0; i < _keys.Length; i++ )
			{
				if ( m_ControlSwitch &&
				    _keys[i].keyType == AUKeyTypeEnum.DOWN )
				{
					_keys[i].thego.transform.localEulerAngles = new Vector3( 0, 0, 90 );
				} else
				{
					_keys[i].thego.transform.localEulerAngles = new Vector3( 0, 0, 0 );
				}
			}
		}
	}

	/// <summary>
	/// Only press-down is acted on: the core gets the beat press and a beat particle spawns at the
	/// beat button.
	/// </summary>
	void BeatDown(GameObject go,bool state)
	{
		if ( _auCore == null )
			return;

		if ( state )
		{
			_auCore.onKeySpace2 ();
			_pool.Spawn (beatKeyParticlePrefab.transform, beat.transform.position, Quaternion.identity, keyContainer.transform );
		}
	}

	void HitUp(GameObject go,bool state)
	{
		if ( _auCore == null )
			return;
		
		// While teaching, direction presses are dropped unless all three first-layout direction
		// buttons are active in the hierarchy.
		if ( _auCore.IsTeaching && !DirectionKeyEnabled )
			return;

		if ( state )
		{
			_auCore.onHitKeyDown ( AUKeyTypeEnum.UP );
			_pool.Spawn ( hitKeyPrefab.transform, m_ControlSwitch ? hitUp2.transform.position : hitUp.transform.position, Quaternion.identity, keyContainer.transform );
		}
	}

	void HitLeft(GameObject go,bool state)
	{
		if ( _auCore == null )
			return;
		
		if ( _auCore.IsTeaching && !DirectionKeyEnabled )
			return;

		if ( state )
		{
			_auCore.onHitKeyDown ( AUKeyTypeEnum.LEFT );
			_pool.Spawn ( hitKeyPrefab.transform, m_ControlSwitch ? hitLeft2.transform.position : hitLeft.transform.position, Quaternion.identity, keyContainer.transform );
		}
	}

	void HitDown(GameObject go,bool state)
	{
		if ( _auCore == null )
			return;
		
		if ( _auCore.IsTeaching && !DirectionKeyEnabled )
			return;

		if ( state )
		{
			_auCore.onHitKeyDown ( AUKeyTypeEnum.DOWN );
			_pool.Spawn ( hitKeyPrefab.transform, m_ControlSwitch ? hitDown2.transform.position : hitDown.transform.position, Quaternion.identity, keyContainer.transform );
		}
	}

	/// <summary>
	/// Registers a prefab pool in the shared "AUGamePrefabs" spawn pool for each effect and key
	/// prefab, skipping any the pool already holds. limitInstances with limitFIFO caps how many
	/// live copies each prefab has; at the cap the oldest copy is reused. The allPrefabs combo
	/// effects are capped at one copy each.
	/// </summary>
	void InitPools()
	{
		_pool = PoolAdmin.instance.FetchSpawnPool("AUGamePrefabs");
		_pool.dontReparent = true;
		_pool.group.localPosition = new Vector3 (1f, 0f, 0f);
		_pool.group.localRotation = Quaternion.identity;

			if ( _pool.GetPrefab ( flashKeyParticlePrefab.transform ) == null )
			{
				PrefabPool prefabPool = new PrefabPool ( flashKeyParticlePrefab.transform );
				prefabPool.preloadAmount = 2;
				prefabPool.cullDespawned = false; // we don't want to cull this despawned instances
				prefabPool.cullAbove = 11;
				prefabPool.cullDelay = 1; // seconds
				prefabPool.limitInstances = true;
				prefabPool.limitAmount = 11;
				prefabPool.limitFIFO = true;
				_pool.CreatePrefabPool (prefabPool);
			}



			for ( int i = 0; i < allPrefabs.Length; i++ )
			{
				if ( _pool.GetPrefab ( allPrefabs[i].transform ) == null )
				{
					PrefabPool prefabPool = new PrefabPool ( allPrefabs[i].transform );
					prefabPool.preloadAmount = 1;
					prefabPool.cullDespawned = false; // we don't want to cull this despawned instances
					prefabPool.cullAbove = 0;
					prefabPool.cullDelay = 1; // seconds
					prefabPool.limitInstances = true;
					prefabPool.limitAmount = 1;
					prefabPool.limitFIFO = true;
					_pool.CreatePrefabPool (prefabPool);
				}
			}

			for ( int i = 0; i < keySuccessParticlePrefabs.Length; i++ )
			{
				if ( _pool.GetPrefab ( keySuccessParticlePrefabs[i].transform ) == null )
				{
					PrefabPool prefabPool = new PrefabPool ( keySuccessParticlePrefabs[i].transform );
					prefabPool.preloadAmount = 2;
					prefabPool.cullDespawned = false; // we don't want to cull this despawned instances
					prefabPool.cullAbove = 11;
					prefabPool.cullDelay = 1; // seconds
					prefabPool.limitInstances = true;
					prefabPool.limitAmount = 11;
					prefabPool.limitFIFO = true;
					_pool.CreatePrefabPool (prefabPool);
				}
			}

			if ( _pool.GetPrefab ( KeyUI.transform ) == null )
			{
				PrefabPool prefabPool = new PrefabPool ( KeyUI.transform );
				prefabPool.preloadAmount = 2;
				prefabPool.cullDespawned = false;
				prefabPool.cullAbove = 7;
				prefabPool.cullDelay = 1;
				prefabPool.limitInstances = true;
				prefabPool.limitAmount = 10;
				prefabPool.limitFIFO = true;
				_pool.CreatePrefabPool (prefabPool);
			}

			if ( _pool.GetPrefab ( beatKeyParticlePrefab.transform ) == null )
			{
				PrefabPool prefabPool = new PrefabPool ( beatKeyParticlePrefab.transform );
				prefabPool.preloadAmount = 3;
				prefabPool.cullDespawned = false;
				prefabPool.cullAbove = 3;
				prefabPool.cullDelay = 1;
				prefabPool.limitInstances = true;
				prefabPool.limitAmount = 3;
				prefabPool.limitFIFO = true;
				_pool.CreatePrefabPool (prefabPool);
			}

			if ( _pool.GetPrefab ( hitKeyPrefab.transform ) == null )
			{
				PrefabPool prefabPool = new PrefabPool ( hitKeyPrefab.transform );
				prefabPool.preloadAmount = 3;
				prefabPool.cullDespawned = false;
				prefabPool.cullAbove = 3;
				prefabPool.cullDelay = 1;
				prefabPool.limitInstances = true;
				prefabPool.limitAmount = 3;
				prefabPool.limitFIFO = true;
				_pool.CreatePrefabPool (prefabPool);
			}
	}

	/// <summary>
	/// Reverses InitPools, removing every prefab pool it may have added, and runs only from
	/// OnDestroy.
	/// </summary>
	void RecyclingPools()
	{

			for ( int i = 0; i < allPrefabs.Length; i++ )
			{
				_pool.RemovePrefabPool ( allPrefabs[i].transform );
			}

			for ( int i = 0; i < keySuccessParticlePrefabs.Length; i++ )
			{
				_pool.RemovePrefabPool ( keySuccessParticlePrefabs[i].transform );
			}

			_pool.RemovePrefabPool ( flashKeyParticlePrefab.transform );
			_pool.RemovePrefabPool ( KeyUI.transform );
			_pool.RemovePrefabPool ( beatKeyParticlePrefab.transform );
			_pool.RemovePrefabPool ( hitKeyPrefab.transform );

			_pool.DeAllReParent ();
	}


	/// <summary>
	/// Overload with a flag; the one with no parameters further down hides main_ui and detaches the
	/// core.
	/// </summary>
	public void hide( bool value )
	{
		runningBall.SetActive ( value );
		keyContainer.SetActive ( value );
		keyArea.SetActive ( value );

		showtimeUI.SetActive ( value );
		readyGoAnim.SetActive ( value );
	}

	public void setCore( AuNewMainCore core )
	{
		_auCore = core;
	}

	/// <summary>
	/// Registers this panel and the interaction controller with the manager. Outside teaching it
	/// loads the saved button layout; during teaching the layout switch stays hidden.
	/// </summary>
	public void AuStart()
	{
		SingletonMonoBehaviour<AuNewBelroraManager>.instance.setIView ( this , _ic );

		switchHit.SetActive ( !_auCore.IsTeaching && !_auCore.IsTeachGuide );

		if ( !_auCore.IsTeaching && !_auCore.IsTeachGuide )
		{
			m_ControlSwitch = GameSetting.GetBooleanSetting(GameSetting.SettingType.Setting_GamePlay_UI_AU,string.Empty);
			RefreshControlSwitch();
		}
	}

	/// <summary>
	/// Steps the core on Unity's fixed timestep; it stops once hide() clears _auCore.
	/// </summary>
	void FixedUpdate()
	{
		if ( _auCore == null )
			return;
		
		_auCore.update ();
	}

	void hideTrail()
	{
		trailObject.gameObject.SetActive ( false );
	}
	
	public void layout( RoundCollector rounds )
	{
		layout ( rounds.bpm, rounds.showtimeKeyCount, rounds.currentRound );
	}

	/// <summary>
	/// Tears down the previous row, then builds one key per entry of a normal round; other round
	/// types only reset buttons and fade the running container. The keyArea alpha tween lasts one
	/// beat, 60 / bpm seconds (bpm 90 gives about 0.67 s).
	/// </summary>
	public void layout( int bpm, int showtimeKeyCount, AuRound currentRound )
	{
		_bpm = bpm;

		TweenAlpha tweenAlpha = keyArea.GetComponent< TweenAlpha > ();
		tweenAlpha.duration = 60f / _bpm;

		clear();

		showBall.SetActive( false );

		btns.SetActive( true );

		switchHit.SetActive ( !_auCore.IsTeaching && !_auCore.IsTeachGuide );

		_bShowTimeRound = false;
		
		if ( currentRound.type == AURoundTypeEnum.NORMAL_ROUND )
		{
			keyContainer.transform.localScale = new Vector3 ( 1, 1, 1 );
			
			int j = 0;
			iLevel = currentRound.length;


			// A round is the show-time round when its key count equals showtimeKeyCount.
			_bShowTimeRound = iLevel == showtimeKeyCount ? true : false;

			_keys = new AUKeyUI[iLevel];
			int ballsWidth = 70 * iLevel;

			for(j=0; j<iLevel; j++)
			{
				AuKey auKey = currentRound.getKeyByIndex ( j );
				
				// Key type values run from 1, so index is the type value minus one. A key whose
				// type value is above 13 gets no object and leaves a null slot in _keys, which
				// clear skips.
				int index = (int)auKey.type - 1;
				
				if( index < _skinsNames.Length )
				{
					// Keys come from the pool under keyContainer and sit 70 units apart from left
					// to right.
					Transform key = _pool.Spawn ( KeyUI.transform, Vector3.zero, Quaternion.identity, keyContainer.transform, 0f );
					key.localPosition = new Vector3 ( j * _bigKeyBallWidth, 0, 0 );
					key.name = "key name = " + j;
					
					_keys[j] = new AUKeyUI ( key.gameObject, auKey.type );
					_keys[j].changeKeyWay(auKey.type);
					
					if ( m_ControlSwitch &&  auKey.type == AUKeyTypeEnum.DOWN )
					{
						key.transform.localEulerAngles = new Vector3 ( 0, 0, 90 );
					} else
					{
						key.transform.localEulerAngles = new Vector3 ( 0, 0, 0 );
					}

					if ( _bShowTimeRound )
						_keys[j].changeState ( false, auKey.type );
					else
						_keys[j].changeState ( false, auKey.type );
				}
			}


			// Centres the row: with 3 keys ballsWidth is 210, so x = -55 - 105 + 35 = -125, and
			// bigBG below becomes 245 wide.
			keyContainer.transform.localPosition = new Vector3( -55 - ballsWidth / 2 + 35, -90, 0 );

			levelValue.spriteName = "number_" + iLevel;
			levelTag.spriteName = "level";
			levelTag.MakePixelPerfect();
			levelValue.gameObject.SetActive(true);

			bigBG.width = ballsWidth + 35;

			_FadeLevel.resetOnPlay = true;
			_FadeLevel.Play (true);
		}

		FadeRunningContainer.resetOnPlay = true;
		FadeRunningContainer.Play ( false );
		bigBG.gameObject.SetActive ( true );
	}
	

	// 0 ~ 1
	public void leftTimeProcess( float time, float total )
	{
		// Turns remaining time into bar progress: time 1.5 of total 3 gives rate 0.5 and ball x =
		// 116. total must be non-zero.
		float rate = 1 - time / total;
		
		float barW = rate * _barWidth;

		runningBall.transform.localPosition = new Vector3( barW, -1, 0 );
	}
	
	/// <summary>
	/// Despawns every key object and its flash effect, then drops the array, so a second call
	/// returns at once. Miss also calls this by name through Invoke.
	/// </summary>
	public void clear()
	{
		if( _keys == null )
			return;
		
		for(int i=0; i<_keys.Length; i++)
		{
			if( _keys[i] == null )
				continue;

			_pool.Despawn ( _keys[i].thego.transform );

			if ( _keys[i]._FlashKeyEffect != null )
			{
				_pool.Despawn ( _keys[i]._FlashKeyEffect );
			}
		}
		
		_keys = null;
	}

	/// <summary>
	/// Reacts only to DONE; an index outside the current row is ignored. The flash effect is kept
	/// on the key so clear can despawn it and changeState(false) can hide it.
	/// </summary>
	public void setKeyState( int index, KEYState state, AUKeyTypeEnum ate, object sample )
	{
		if( state == KEYState.DONE && _keys != null )
		{
			if( index < 0 || index >= _keys.Length )
				return;

			_keys[index].thego.transform.localScale = new Vector3 ( 1f, 1f, 1f );

			UIPlayTween activeTween = _keys[index].thego.GetComponent<UIPlayTween> ();
			activeTween.Play ( true );
			
			playSound( SoundEffectEnum.KEY_DONE );
			
			if( this._bShowTimeRound )
				_keys[index].changeState ( true, ate );
			else
				_keys[index].changeState ( true, ate );

			_keys[index]._FlashKeyEffect = _pool.Spawn ( flashKeyParticlePrefab.transform, _keys[index].thego.transform.position, Quaternion.identity, keyContainer.transform );
		}
	}

	/// <summary>
	/// Puts every key back to its undone sprite; changeState(false) also hides any flash effect on
	/// it.
	/// </summary>
	public void keyReset()
	{
		if( _keys != null )
		{
			int i=0;
			int l=_keys.Length;
			
			for(i=0; i<l; i++)
			{
				if( this._bShowTimeRound )
					_keys[i].changeState ( false , _keys[i].keyType );
				else
					_keys[i].changeState ( false , _keys[i].keyType );
			}
		}
	}

	/// <summary>
	/// Any result other than MISS or NONE spawns success particles on each key and fades the
	/// running container. The success tier uses the streak from before this hit: after two earlier
	/// PERFECTs, _perfectShowCount is 2, so tier 1 is used, and this PERFECT then raises the count
	/// to 3, playing PERFECT_3 and combo effect 2.
	/// </summary>
	public void hitResults( RoundHitState state, AuRound round, float leftTime )
	{
		if ( state != RoundHitState.MISS &&
		     state != RoundHitState.NONE )
		{
			int prefabType = Mathf.Clamp ( _perfectShowCount - 1, 0, 4 );
			try
			{
				if( _keys != null )
				{
					for(int i=0; i<_keys.Length; i++)
					{
						// A missing reference exception is caught so that a destroyed key object
						// does not stop the rest of the result handling.
						_keys [i]._HitSuccessEffect = _pool.Spawn ( keySuccessParticlePrefabs [ prefabType ].transform, _keys[i].thego.transform.position, Quaternion.identity, keyContainer.transform, 1f );
					}
				}
			}catch( MissingReferenceException me ){
				DebugerLog.LogWarning( "missing:" + me.Message );
			}
						
			_showBallPlayTween.resetOnPlay = true;
	
			FadeRunningContainer.Play ( true );
	
			bigBG.gameObject.SetActive ( false );
		}
		
		// Goes up on every call, including NONE; MISS then sets it back to 0.
		_comboCount++;

		ShowShowBall ();
		
		if( state == RoundHitState.PERFECT )
		{
			if ( _perfectCount >= 5 )
			{
				_perfectCount = 0;
			}

			_perfectShowCount++;

			switch( _perfectShowCount )
			{
				case 1:
				{
					playSound( SoundEffectEnum.PERFECT_1 );
					break;
				}
				
				case 2:
				{
					playSound( SoundEffectEnum.PERFECT_2 );
					break;
				}	
				
				case 3:
				{
					playSound( SoundEffectEnum.PERFECT_3 );
					break;
				}
				
				case 4:
				{
					playSound( SoundEffectEnum.PERFECT_4 );
					break;
				}
				
				default:
				{
					playSound( SoundEffectEnum.PERFECT_5 );
					break;
				}
			}

			_perfectCount++;

			int comboIndex = Mathf.Clamp ( _perfectShowCount - 1, 0, 4 );

			GameObject go = _pool.Spawn ( allPrefabs[comboIndex].transform, Vector3.zero, Quaternion.identity, liziContainer.transform, 1f ).gameObject;
			// The pool is set with dontReparent, so the combo effect is parented and reset by hand
			// under liziContainer.
			go.transform.parent = liziContainer.transform;
			go.transform.localPosition = Vector3.zero;
			go.transform.localScale = Vector3.one;
		}
		else if( state == RoundHitState.GREAT ) 
		{
			playSound( SoundEffectEnum.GREAT );
		}
		else if( state == RoundHitState.GOOD ) 
		{
			playSound( SoundEffectEnum.GOOD );
		}
		else if( state == RoundHitState.MISS ) 
		{
			_comboCount = 0;
			playSound( SoundEffectEnum.MISS );
		}

		if ( state != RoundHitState.PERFECT )
		{
			_perfectCount = 0;
			_perfectShowCount = 0;
		}

		// Every result except MISS ends the round view: keys are cleared and the buttons and
		// layout switch are hidden.
		if ( state != RoundHitState.MISS )
		{
			clear ();
			btns.SetActive(false);
			switchHit.SetActive ( false );
		}
	}

	/// <summary>
	/// Starts the show ball tween from wherever the running ball is at that moment.
	/// </summary>
	public void ShowShowBall()
	{
		showBall.SetActive(true);
		
		showBall.transform.localPosition = runningBall.transform.localPosition;
		
		_showBallPlayTween.resetOnPlay = true;
		_showBallPlayTween.Play ( true );
	}

	public void RunRunningBall()
	{
		runningBall.SetActive ( true );

		RunningBallRunningTween.resetOnPlay = true;
		RunningBallRunningTween.Play ( true );

		// Also puts hitLeft's alpha tween back to its start value and stops it.
		TweenAlpha ta = hitLeft.GetComponent<TweenAlpha> ();
		ta.ResetToBeginning ();
		ta.value = ta.from;
		ta.enabled = false;
	}

	public void RunRunningBallToEnd()
	{
		runningBall.SetActive ( true );

		RunningBallRunningTweenToEnd.resetOnPlay = true;
		RunningBallRunningTweenToEnd.Play ( true );

		EnableBeat ();
	}
	
	/// <summary>
	/// Sounds play only while the panel is on screen. Result sounds also show the result display,
	/// with the current perfect streak, whether or not the panel is shown.
	/// </summary>
	public void playSound( SoundEffectEnum value )
	{
		if ( value == SoundEffectEnum.SWIPE )
		{
			if ( ShowInScreen )
			{
				_fingerAc.Play ();
				SingletonMonoBehaviour< AudioManager >.instance.BelroRaEffect ( _fingerAc, _audioClips[(int)value] );
			}
		} else
		{
			if ( ShowInScreen )
				SingletonMonoBehaviour< AudioManager >.instance.BelroRaEffect ( _effectAc, _audioClips[(int)value] );
		}

		if ( value == SoundEffectEnum.PERFECT_1 ||
		    value == SoundEffectEnum.PERFECT_2 ||
		    value == SoundEffectEnum.PERFECT_3 ||
		    value == SoundEffectEnum.PERFECT_4 ||
		    value == SoundEffectEnum.PERFECT_5 ||
		    value == SoundEffectEnum.GREAT ||
		    value == SoundEffectEnum.GOOD ||
		    value == SoundEffectEnum.MISS )
		{
			resultUIController.showReslut ( value, _perfectShowCount );
		}
	}
	
	public void Miss()
	{
		MissEffect miseff = (MissEffect)keyContainer.GetComponent<MissEffect>();
		miseff.play();
		
		// Invoke calls by method name, so renaming clear would quietly stop this delayed cleanup.
		Invoke( "clear", 0.5f );
	}

	/// <summary>
	/// count is in milliseconds; Invoke takes seconds, so 500 means 0.5 s.
	/// </summary>
	public void showFirstUI( float count )
	{
			Invoke( "shouFirst", count / 1000 );
	}

	private void shouFirst()
	{
		uiContainer.SetActive( true );
		UIPlayTween playtween = gameMainCamera.GetComponent< UIPlayTween >();
		if(playtween != null)
		{
			playtween.resetOnPlay = true;
			playtween.Play(true);
			
			DebugerLog.Log(" playtween.resetOnPlay = true; playtween.resetOnPlay = true; playtween.resetOnPlay = true;");
		}
	}
	
	public void ready( float count )
	{
		Invoke( "showReady",  count / 1000 );
	}
		
	private void showReady()
	{
		SingletonMonoBehaviour< AuBelroraManager >.instance.RealReadyGo ();
	}

	/// <summary>
	/// Moves the panel to x = 1000 for show time; showTimeOverHandler moves it back to the origin.
	/// </summary>
	public void showtime( int time )
	{
		SingletonMonoBehaviour<AuBelroraManager>.instance.RealShowTime( true );

		gameObject.transform.position = new Vector3 ( 1000, 0, 0 );
	}
	
	public void showTimeOverHandler()
	{
		gameObject.transform.position = new Vector3 ( 0, 0, 0 );

		SingletonMonoBehaviour<AuBelroraManager>.instance.RealShowTime( false );
	}
	
	/// <summary>
	/// Clearing _auCore turns FixedUpdate and the button handlers into no-ops.
	/// </summary>
	public void hide()
	{
		main_ui.SetActive( false );
		
		_auCore = null;
	}

	public void time( float value )
	{

	}
	
	/// <summary>
	/// Returns the pool entries, then drops references held by the panel.
	/// </summary>
	void OnDestroy()
	{
		RecyclingPools();

		flashKeyParticlePrefab = null;
		p1 = null;
		p2 = null;
		p3 = null;
		p4 = null;
		p5 = null;
		great = null;
		good = null;
		miss = null;
		key_done = null;
		swipe = null;
		KeyUI = null;
		showBall = null;
		main_ui = null;
		runningBall = null;
		keyContainer = null;
		keyArea = null;
		showtimeUI = null;
		readyGoAnim = null;
		resultAnim = null;
		trailObject = null;
		_auCore = null;
		_keys = null;
		_showBallPlayTween = null;
		_skinsNames = null;
		_ic = null;
		_audioClips = null;
		_effectAc = null;
		_fingerAc = null;
	}

	/// <summary>
	/// Builds one normal round from up to three level-1 keys in argument order, leaving out any
	/// that are NONE.
	/// </summary>
	private static AuRound TeachStep( int index, AUKeyTypeEnum key1, AUKeyTypeEnum key2, AUKeyTypeEnum key3 )
	{
		AuRound round = new AuRound ()
		{
			index = 1,
			roundTime = 0,
			state = RoundHitState.MISS,
			type = AURoundTypeEnum.NORMAL_ROUND
		};

		if ( key1 != AUKeyTypeEnum.NONE )
		{
			AuKey auKey = new AuKey ( 0 )
			{
				state = RoundHitState.MISS,
				isSpance = false,
				keysource = KeyInfo.NONE
			};
			
			round.addKey ( auKey, key1, KeyLevelEnum.LEVEL_1 );
		}

		if ( key2 != AUKeyTypeEnum.NONE )
		{
			AuKey auKey = new AuKey ( 0 )
			{
				state = RoundHitState.MISS,
				isSpance = false,
				keysource = KeyInfo.NONE
			};
			
			round.addKey ( auKey, key2, KeyLevelEnum.LEVEL_1 );
		}

		if ( key3 != AUKeyTypeEnum.NONE )
		{
			AuKey auKey = new AuKey ( 0 )
			{
				state = RoundHitState.MISS,
				isSpance = false,
				keysource = KeyInfo.NONE
			};
			
			round.addKey ( auKey, key3, KeyLevelEnum.LEVEL_1 );
		}

		return round;
	}

	/// <summary>
	/// Puts the teaching round in slot 0 of the manager's round list, resets the hit state to NONE,
	/// lays the round out and shows the UI with no delay.
	/// </summary>
	public void ShowTeachRound( int index, AUKeyTypeEnum key1, AUKeyTypeEnum key2 = AUKeyTypeEnum.NONE, AUKeyTypeEnum key3 = AUKeyTypeEnum.NONE )
	{
		RoundCollector collector = SingletonMonoBehaviour< AuNewBelroraManager >.instance.core.rounds;

		AuRound round = TeachStep ( index, key1, key2, key3 );
		collector.rounds[0] = round;
		SingletonMonoBehaviour< AuNewBelroraManager >.instance.core.currentRoundState = RoundHitState.NONE;

		layout ( collector.bpm, collector.showtimeKeyCount, round );

		showFirstUI ( 0 );
	}

	public void TeachStep7()
	{
		Invoke ( "RealTeachStep7", (float)Teach7Delay );
	}

	/// <summary>
	/// Runs Teach7Delay (1.5 s) after TeachStep7: it shows a DOWN, LEFT, UP round, sends the ball
	/// to the end (which also enables the beat button) and points the guide hand at hitDown.
	/// </summary>
	private void RealTeachStep7()
	{
		ShowTeachRound ( 7, AUKeyTypeEnum.DOWN, AUKeyTypeEnum.LEFT, AUKeyTypeEnum.UP );

		RunRunningBallToEnd ();

		uiContainer.SetActive ( true );

		Singleton< AUGuideProxy >.instance.ShowGuideHand ( hitDown.transform );
	}

	public void EnableBeat()
	{
		beat.SetActive ( true );
	}

	public void DisableBeat()
	{
		beat.SetActive ( false );
	}

	public void OnRunningBallToEndFinished()
	{
		SingletonMonoBehaviour<AuNewBelroraManager>.instance.core.SetHitState ( true, 1000 );
	}

	/// <summary>
	/// RunningBallFinishedAction must be assigned before the running ball's tween finishes, because
	/// it is called without a null check.
	/// </summary>
	public void OnRunningBallFinished()
	{
		RunningBallFinishedAction ();
	}

	/// <summary>
	/// True only when all three first-layout direction buttons are active in the hierarchy; the
	/// setter changes only those three, not the hitUp2, hitLeft2 and hitDown2 copies.
	/// </summary>
	public bool DirectionKeyEnabled
	{
		get {
			return hitLeft.activeInHierarchy &&
				hitDown.activeInHierarchy &&
					hitUp.activeInHierarchy;
		}

		set {
			hitLeft.SetActive ( value );
			hitDown.SetActive ( value );
			hitUp.SetActive ( value );
		}
	}
}

/// <summary>
/// Holds one spawned key object, its type and the effects spawned on it, and sets its background
/// sprite.
/// </summary>
public class AUKeyUI
{
	public AUKeyTypeEnum keyType;

	public GameObject thego;

	private UISprite _uiBg;

	public Transform _HitSuccessEffect;
	public Transform _FlashKeyEffect;
	
	public AUKeyUI( GameObject go, AUKeyTypeEnum type )
	{
		keyType = type;
		
		thego = go;
		// The key prefab must have a child named "auKeyBg" that carries a UISprite.
		_uiBg = GameUtils.FindGameObjectInChildrenByName ( go, "auKeyBg" ).GetComponent< UISprite > ();

		UIWidget widget = thego.GetComponent< UIWidget > ();
		widget.depth = 1;
	}

	/// <summary>
	/// Sets the undone colour sprite for UP, DOWN and LEFT; any other type gets an empty sprite
	/// name.
	/// </summary>
	public void changeKeyWay( AUKeyTypeEnum key )
	{
		string spriteName = string.Empty;

		switch ( key )
		{
		case AUKeyTypeEnum.UP:
		{
			spriteName = "blue_up";
			break;
		}
		
		case AUKeyTypeEnum.DOWN:
		{
			spriteName = "pink_down";
			break;
		}
		
		case AUKeyTypeEnum.LEFT:
		{
			spriteName = "yellow_left";
			break;
		}

		}
		
		_uiBg.spriteName = spriteName;
	}
	
	/// <summary>
	/// Done keys turn green in their direction, while undone keys go back to their colour sprite
	/// and have any flash effect hidden.
	/// </summary>
	public void changeState( bool isDone,AUKeyTypeEnum key )
	{
		if ( isDone )
		{
			string spriteName = string.Empty;

			switch ( key )
			{
			case AUKeyTypeEnum.UP:
			{
				spriteName = "green_up";
				break;
			}

			case AUKeyTypeEnum.DOWN:
			{
				spriteName = "green_down";
				break;
			}

			case AUKeyTypeEnum.LEFT:
			{
				spriteName = "green_left";
				break;
			}

			}

			_uiBg.spriteName = spriteName;
		} else
		{
			changeKeyWay ( key );
		}

		if ( !isDone &&
		    _FlashKeyEffect != null )
		{
			_FlashKeyEffect.gameObject.SetActive ( false );
		}
	}
}
