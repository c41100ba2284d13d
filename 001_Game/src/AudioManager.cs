/*
 * Plays background music on one AudioSource and sound effects through three routes. An effect can
 * play on a throwaway GameObject removed after its clip length, on one reused common effect
 * object, or through a spawn pool for clips listed in the sound effect table. Volumes and mute
 * toggles load in Awake and then follow setting changes. Background volume drops further during
 * voice chat. Playing an effect can duck the background until the clip ends, with the earlier
 * volume restored by a coroutine or by StopBG. The pool is fetched in Start, before which pooled
 * playback cannot work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using PathologicalGames;
using UnityEngine;

public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
	public AudioSource m_Bg;

	/// <summary>
	/// Name of the file now on the background source. PlayBG and PlayOtherBG compare against it to
	/// avoid reloading the same track, and StopBG clears it.
	/// </summary>
	private string m_BgFile = string.Empty;

    /// <summary>
    /// Clips are kept here by name only when PlaySoundEnum is asked to cache them. CleanCache is
    /// the only thing that empties it.
    /// </summary>
    private Dictionary<string, AudioClip> audioClipCaches = new Dictionary<string, AudioClip>();
	
	/// <summary>
	/// 播放特效声音时原总背景声音大小
	/// </summary>
	float _bgOldVolume = 1.0f;

	public float SoundEffectVolume
	{
		// Effect volume as heard is the setting times the temporary scale set by ReduceSEVolume,
		// for example 0.8 * 0.1 = 0.08.
		get { return seVolume * seScale; }
	}

	public float BelroRaSEVolume
	{
		get { return belroRaSEVolume * seScale; }
	}

	public float BgVolume
	{
		get{ return bgVolume; }
	}

	private float bgVolume = 1.0f;
	private float seVolume = 1.0f;
	private float belroRaSEVolume = 1.0f;
	/// <summary>
	/// Multiplier on effect volumes. ReduceSEVolume sets it, and ResetSEVolume puts it back to 1.
	/// </summary>
	private float seScale = 1.0f;

	protected override void Awake()
	{
		base.Awake();
		SetBGVolume(GameSetting.GetBGVolume());
		WeakAction.Add<float>(GameSetting.OnSetBGVolume, new Action<float>(SetBGVolume));
		SetSEVolume(GameSetting.GetSEVolume());
		WeakAction.Add<float>(GameSetting.OnSetSEVolume, new Action<float>(SetSEVolume));
		// Keeps NGUI's sound volume in line with the effect volume.
		NGUITools.soundVolume = seVolume;

		SetBelroRaSEVolume(GameSetting.GetBelroRaSEVolume());
		WeakAction.Add<float>(GameSetting.OnSetBelroRaSEVolume, new Action<float>(SetBelroRaSEVolume));
		// Toggle states are stored as integers, and any nonzero value counts as paused.
		bPauseMusic = PlayerPrefs.GetInt("musicTog", 0) == 0 ? false : true;
		bPauseSound = PlayerPrefs.GetInt("soundTog", 0) == 0 ? false : true;
		bPauseBelroRaSound = PlayerPrefs.GetInt("belroRaSoundTog", 0) == 0 ? false : true;
		NGUITools.mPauseSound = bPauseSound;

		// Adds a background source when none was assigned, so later uses of m_Bg have one after
		// Awake.
		if (m_Bg == null)
		{
			m_Bg = this.gameObject.AddComponent<AudioSource>();
		}
		m_Bg.mute = bPauseMusic;
	}

	/// <summary>
	/// Scales effect volume for sources created afterwards and for NGUI sounds. Sources already
	/// playing keep the volume they were given.
	/// </summary>
	public void ReduceSEVolume(float scale = 0.1f)
    {
        seScale = scale;
        float volume = GameSetting.GetSEVolume();
		NGUITools.soundVolume = volume * scale;
    }
    
    public void ResetSEVolume()
	{
		seScale = 1.0f;
		float volume = GameSetting.GetSEVolume();
		NGUITools.soundVolume = volume;
	}

	/// <summary>
	/// An anchor uses the given scale, any other voice room member a fixed 0.1, and everyone else
	/// the given scale. SetBGVolume then applies its own voice reduction on top. For example, in a
	/// voice room with a setting of 1.0, 0.1 is passed in and ends up as 0.01.
	/// </summary>
	public void ReduceBGVolume(float scale = 0.2f)
    {
		if (SingletonBehaviour<GVoiceManager>.instance != null && SingletonBehaviour<GVoiceManager>.instance.IsAnchor())
		{
			SetBGVolume(GameSetting.GetBGVolume() * scale);
		}
		else if (SingletonBehaviour<GVoiceManager>.instance != null && SingletonBehaviour<GVoiceManager>.instance.JoinedVoiceRoom())
		{
			SetBGVolume(GameSetting.GetBGVolume() * 0.1f);
		}
		else
		{
			SetBGVolume(GameSetting.GetBGVolume() * scale);
		}
	}

	/// <summary>
	/// Restores the un-ducked level: the setting times 0.2 for an anchor, times 0.1 in a voice
	/// room, and otherwise the setting itself. SetBGVolume then reduces each of these again.
	/// </summary>
	public void ResetBGVolume()
	{
		if (SingletonBehaviour<GVoiceManager>.instance != null && SingletonBehaviour<GVoiceManager>.instance.IsAnchor())
		{
			SetBGVolume(GameSetting.GetBGVolume() * 0.2f);
		}
		else if (SingletonBehaviour<GVoiceManager>.instance != null && SingletonBehaviour<GVoiceManager>.instance.JoinedVoiceRoom())
		{
			SetBGVolume(GameSetting.GetBGVolume() * 0.1f);
		}
		else
		{
			SetBGVolume(GameSetting.GetBGVolume());
		}
	}

	/// <summary>
	/// While the player is an anchor or in a voice room, the stored volume is a tenth of the input.
	/// This stored value is what BgVolume returns and what the source gets.
	/// </summary>
	public void SetBGVolume(float volume)
	{
		if (SingletonBehaviour<GVoiceManager>.instance != null && SingletonBehaviour<GVoiceManager>.instance.IsAnchor())
		{
			bgVolume = volume* 0.1f;
		}
		else if (SingletonBehaviour<GVoiceManager>.instance != null && SingletonBehaviour<GVoiceManager>.instance.JoinedVoiceRoom())
		{
			bgVolume = volume * 0.1f;
		}
		else
		{
			bgVolume = volume;
		}
		if (m_Bg != null)
		{
			m_Bg.volume = bgVolume;
		}
	}

	public bool IsBGPlaying()
	{
		if (m_Bg == null)
		{
			return false;
		}
		return m_Bg.isPlaying;
	}

    public void SetSEVolume(float volume)
    {
        seVolume = volume;
    }

	public void SetBelroRaSEVolume(float volume)
	{
		belroRaSEVolume = volume;
	}

    /// <summary>
    /// Unused assets are unloaded and a GC is forced on every call, even when no song matches the
    /// ID.
    /// </summary>
    public void PlayMusicBG(int musicId, bool loop = false)
    {
		SongInfo song = Singleton<MusicInfoManager>.instance.GetSongInfoByMusicId(musicId);
		if (song != null)
    	{	
        	PlayBG(song.fileName, loop);
		}
        
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

	public AudioClip LoadOtherBG(string fileName)
	{	
        //文件加载调用Resource的接口 (资源管理由Resource)
		return Singleton<ResourceManager>.instance.LoadForFile<UnityEngine.Object>(GetMusicOtherFilePath(fileName), fileName) as AudioClip;
	}

	public static string GetMusicOtherFilePath(string fileName)
	{
		return string.Format("assets/customassets/sound/audio/other/" + "{0}", fileName);//dir + other + filename；
	}

	public void PlayOtherBG(string fileName, bool loop = false)
	{
		// If the same file is already playing, only the loop flag is updated, so the track does
		// not restart.
		if (fileName.Equals(m_BgFile) && IsBGPlaying())
		{
			m_Bg.loop = loop;
			return;
		}
		AudioClip clip = LoadOtherBG(fileName);
		PlayBG(clip, loop);
		
		m_BgFile = fileName;
	}

	public AudioClip LoadBG(string fileName)
	{
        //文件加载调用Resource的接口 (资源管理由Resource)
		return Singleton<ResourceManager>.instance.LoadForFile<UnityEngine.Object>(GetMusicFilePath(fileName), fileName) as AudioClip;
	}

	public static string GetMusicFilePath(string fileName)
	{
		return string.Format("assets/customassets/sound/audio/" + "{0}", fileName);//dri + music|cdng|news + filename；
	}

	public void PlayBG(string fileName, bool loop = false)
	{
		//音乐区分大小写
		if (fileName.Equals(m_BgFile) && IsBGPlaying())
		{
			m_Bg.loop = loop;
			return;
		}
		AudioClip clip = LoadBG(fileName);
		PlayBG(clip, loop);
		
		m_BgFile = fileName;
	}

    public void ToggleMusic()
    {
        bPauseMusic = !bPauseMusic;
		PlayerPrefs.SetInt("musicTog", bPauseMusic ? 1 : 0);
        if (m_Bg != null)
        {
            m_Bg.mute = bPauseMusic;
        }
    }

    public void ToggleSound()
    {
        bPauseSound = !bPauseSound;
		PlayerPrefs.SetInt("soundTog", bPauseSound ? 1 : 0);
		NGUITools.mPauseSound = bPauseSound;
    }

	public void ToggleBelroRaSound()
	{
		bPauseBelroRaSound = !bPauseBelroRaSound;
		PlayerPrefs.SetInt("belroRaSoundTog", bPauseBelroRaSound ? 1 : 0);
	}

	public void PauseBG()
	{
		if (m_Bg != null)
		{
			m_Bg.Pause();
		}
    }

	public void ResumeBG()
	{
		if (m_Bg != null)
		{
			m_Bg.UnPause();
		}
    }

	public void PlayBG(AudioClip clip, bool loop = false)
	{
		if (clip == null)
		{
			return;
		}

		if (m_Bg != null)
		{
			m_Bg.clip = clip;
			m_Bg.Play();

			m_Bg.loop = loop;
			// Marks a fresh start so that MusicTime reports 0 until the source's time moves
			// forward.
			MusicStart = true;
        }
    }

	/// <summary>
	/// Seconds into the background clip. Right after a start it reads 0 until time leaves 0. After
	/// that, a time of 0 is treated as the end and returns the clip length. For example, a 120 s
	/// clip reads 0 at first, and once time has advanced and later reads 0 again, it reads 120.
	/// </summary>
	public float MusicTime
	{
		get
		{
			if (m_Bg != null && m_Bg.clip != null)
			{
				if (MusicStart)
				{
					if (m_Bg.time == 0)
					{
						return 0;
					}
					MusicStart = false;
				}
				
				if (m_Bg.time == 0)
				{
					return m_Bg.clip.length;
				}
				
				return m_Bg.time;
			}
			return 0;
		}
	}

	bool MusicStart = false;

	public void StopBG()
	{
		// This also cancels any pending background restore from Play(clip, emitter, true), so the
		// volume from before the duck is put back here.
		if (_reduceCoroutine != null)
		{
			m_Bg.volume = _bgOldVolume;
			_reduceCoroutine = null;
			_currentReduceSource = null;
		}
		// This also halts WaitForSetBgVolume, whose restore would otherwise run later against the
		// stopped source.
		StopAllCoroutines();

		m_Bg.Stop();
		m_Bg.clip = null;
		m_BgFile = string.Empty;

		MusicStart = false;
	}

    /// <summary>
    /// 播放特效声音并降低背景音乐音量
    /// </summary>
    public AudioSource Play(AudioClip clip, Transform emitter, bool reduceBgvolume)
    {
        if (bPauseSound)
        {
            return null;
        }
        // Returns null when sound is muted or the clip is null, and in that case the background is
        // not ducked.
        AudioSource source = Play(clip, emitter, 1.0f, 1.0f);

        //背景音乐降低音量
        if (reduceBgvolume && source != null)
        {
            //上一个音效
            if (_currentReduceSource != null)
            {
                _currentReduceSource.Stop();

                //中断协程
                if (_reduceCoroutine != null)
                    StopCoroutine(_reduceCoroutine);

				m_Bg.volume = _bgOldVolume;
            }

			// The volume is saved only after any earlier duck has been undone, so the level
			// restored later is the un-ducked one.
			_bgOldVolume = m_Bg.volume;

            _currentReduceSource = source;

            //this flag maybe that _currentReduceSource have be free while playing 
            _reduceCoroutine = StartCoroutine(WaitForSetBgVolume(source.clip.length));
        }
        
        return source;
    }

	void Start()
	{
		InitSoundPool();
	}

    public bool IsCommonSoundPlaying()
    {
        if (m_CommonSoundEffect == null)
        {
			return false;
		}
        return m_CommonSoundEffect.IsPlaying();
	}

    SoundEffect m_CommonSoundEffect = null;
    
    public void PlayCommonSoundEffect(string clipName, bool reduceBg = true, Action<float> OnLoadedSoundEffect = null)
    {
        if (bPauseSound)
        {
            return;
        }
        // A single shared object plays common effects. A different clip stops the current one,
        // while the same clip with its object still active is ignored.
        if (m_CommonSoundEffect == null)
        {
            GameObject go = new GameObject("CommonSoundEffect");
            m_CommonSoundEffect = go.AddComponent<SoundEffect>();
        }
        else
        {
            if (m_CommonSoundEffect.clipName == clipName && m_CommonSoundEffect.gameObject.activeSelf)
            {
                return;
            }
            m_CommonSoundEffect.Stop();
        }
        m_CommonSoundEffect.reduceBGVolume = reduceBg;
        m_CommonSoundEffect.clipName = clipName;
        string url = "Sound/" + clipName;
        StartCoroutine(PlayCommonSoundEffect_I(url, OnLoadedSoundEffect));
    }

    /// <summary>
    /// Loads the clip asynchronously, then plays it with an auto-stop after its length. The
    /// callback receives the clip length, or 0 when loading fails or the asset is not an AudioClip.
    /// </summary>
    IEnumerator PlayCommonSoundEffect_I(string url, Action<float> OnLoadedSoundEffect)
    {
        string fileName = Path.GetFileNameWithoutExtension(url);
        RefData<UnityEngine.Object> data = new RefData<UnityEngine.Object>();
        yield return StartCoroutine(Singleton<ResourceManager>.instance.LoadObject(url, fileName, data));
        if (data.data != null)
        {
            AudioClip clip = data.data as AudioClip;
            if (clip == null)
            {
                if (OnLoadedSoundEffect != null)
                    OnLoadedSoundEffect(0.0f);
            }
            else
            {
                m_CommonSoundEffect.Reset(null, clip, 1.0f, 1.0f);
                m_CommonSoundEffect.clip = clip;
                m_CommonSoundEffect.gameObject.SetActive(true);
                m_CommonSoundEffect.AutoStop((float)clip.length);
                m_CommonSoundEffect.Play();
                if (OnLoadedSoundEffect != null)
                    OnLoadedSoundEffect(clip.length);
            }
        }
        else
        {
            if (OnLoadedSoundEffect != null)
                OnLoadedSoundEffect(0.0f);
        }
    }

    /// <summary>
    /// nIndex is unused, and the single common effect is always the one stopped.
    /// </summary>
    public void StopSoundEffect(int nIndex)
    {
        if (m_CommonSoundEffect != null)
        {
            m_CommonSoundEffect.Stop();
        }
    }
	
	/// <summary>
	/// 播放特效声音
	/// </summary>
	public void PlayInCache(string clipName, Transform emitter, bool saveInCache)
	{
		Play(clipName, 0, false, saveInCache, emitter);
	}

	/// <summary>
	/// 播放特效声音
	/// </summary>
	public void Play(string clipName, float delayTime = 0.0f, bool reduceBg = false, bool saveInCache = false, Transform emitter = null)
	{
		// When sound is muted, both the effect and the background ducking are skipped.
		if (bPauseSound)
		{
            return;
        }
        // The background is ducked immediately rather than after the delay, and nothing in this
        // method restores it.
        StartCoroutine(PlaySoundEnum(clipName, delayTime, saveInCache, emitter));

        //背景音乐降低音量
        if (reduceBg)
            ReduceBGVolume();
		
	}

    /// <summary>
    /// 清空声音缓冲 切换场景时
    /// </summary>
    public void CleanCache() 
    {
        audioClipCaches.Clear();
    }

    IEnumerator PlaySoundEnum(string clipName, float delayTime = 0.0f, bool saveInCache = false, Transform emitter = null)
    {

        yield return new WaitForSeconds(delayTime);

        // Cached clips skip loading and always play at this manager's transform, ignoring the
        // emitter.
        if (saveInCache && audioClipCaches.ContainsKey(clipName))
        {
            Play(audioClipCaches[clipName], this.transform, 1.0f, 1.0f);
            yield break;
        }

        RefData<UnityEngine.Object> data = new RefData<UnityEngine.Object>();

        string url = "Sound/" + clipName;
        var fileName = Path.GetFileNameWithoutExtension(url);

        yield return StartCoroutine(Singleton<ResourceManager>.instance.LoadObject(url, fileName, data));

        if (data.data != null && data.data is AudioClip)
        {
        	AudioClip clip = (AudioClip)data.data;

        	if (emitter == null)
        	{
        		emitter = this.transform;
        	}
        	
        	Play(clip, emitter, 1.0f, 1.0f);
            
            if (saveInCache)
            {
                audioClipCaches.TryAddValue(clipName, clip);
            }
        }
 
    }

	/// <summary>
	/// 播放特效声音(不降低背景音乐)
	/// </summary>
	public AudioSource Play(AudioClip clip, Transform emitter = null, float volume = 1.0f, float pitch = 1.0f)
	{
		if (bPauseSound)
		{
			return null;
		}
		
		if (clip == null)
		{
			return null;
		}

        // Each call creates a new GameObject, attaches it to the emitter when one is given, and
        // schedules its removal after the clip length through Destroy below.
        GameObject soundObj = new GameObject("Audio: " + clip.name);

		if (emitter != null)
		{
			Utility.Attach(emitter.gameObject, soundObj);
		}
		
		AudioSource source = soundObj.AddComponent<AudioSource>();
		source.clip = clip;
		// Final volume is the caller's volume times the effect setting times the scale, for
		// example 1.0 * 0.8 * 0.1 = 0.08.
		source.volume = volume * seVolume * seScale;
		source.pitch = pitch;
		
		source.Play();

		Destroy(soundObj, clip.length);

		return source;
	}

	/// <summary>
	/// Plays on a source the caller supplies, using its own volume setting. It checks only the
	/// BelroRa toggle, not the general sound toggle.
	/// </summary>
	public void BelroRaEffect(AudioSource asx, AudioClip clip)
	{
		if (bPauseBelroRaSound)
		{
			return;
		}

		if (asx == null || clip == null)
		{
			return;
		}

		asx.clip = clip;
		asx.volume = belroRaSEVolume * seScale;
		asx.Play();
	}

	/// <summary>
	/// Calls to Destroy with a GameObject inside this class resolve here, so removal goes through a
	/// DelayDestroy component. A null object is ignored.
	/// </summary>
	public void Destroy(GameObject obj, float delay)
	{
		if (obj == null)
		{
			return;
		}

        DelayDestroy cmp = obj.AddComponent<DelayDestroy>();
        cmp.DelayTime = delay;

	}
	
	//等待播放音乐完毕  暂不考虑多个音效的到达顺序问题
	IEnumerator WaitForSetBgVolume(float len)
	{
		// Ducks the background to 0.01 for the given length, then restores the volume it read on
		// entry and clears the duck state. If the source has no clip, nothing is ducked.
		if (m_Bg != null && m_Bg.clip != null)
		{
			float oldVolume = m_Bg.volume;
			m_Bg.volume = 0.01f;
            
            yield return new WaitForSeconds(len);
            
            m_Bg.volume = oldVolume;

            _currentReduceSource = null;

            _reduceCoroutine = null;
		}
    }

	#region Sound Pool

	/// <summary>
	/// Removes every pooled template from the spawn pool and destroys it, then clears the map. Null
	/// entries, left by clips that failed to load, are skipped.
	/// </summary>
	public void PurgeAllPools()
	{
		foreach (KeyValuePair<string, GameObject> kvp in m_SounedEffects) 
		{
			if (kvp.Value == null)
			{
				continue;
			}
			_pool.RemovePrefabPool(kvp.Value.transform);
			UnityEngine.Object.Destroy(kvp.Value);
		}

		m_SounedEffects.Clear ();
	}

	public void PurgePool(string clipName)
	{
		if (m_SounedEffects.ContainsKey (clipName) && m_SounedEffects[clipName] != null) 
		{
			_pool.RemovePrefabPool(m_SounedEffects[clipName].transform);
			UnityEngine.Object.Destroy(m_SounedEffects[clipName]);

			m_SounedEffects.Remove (clipName);
		}
	}

	private void InitSoundPool()
	{
		// Pool settings: despawn errors are not logged and spawned objects are not reparented.
		_pool = SingletonBehaviour<PoolAdmin>.instance.FetchSpawnPool("SoundEffectPool");
		
		_pool.errorLogWhenDespawn = false;
		_pool.dontReparent = true;
		_pool.group.localPosition = new Vector3(1, 0, 0);
		_pool.group.localRotation = Quaternion.identity;
	}

	public void PlayEffectSound(string clipName)
	{
		if (bPauseSound)
		{
			return;
		}
		// 从数据表判断是否需要进入对象池
		// 没有找到对应效果的声音不进入池子
		SoundEffectReader.TInfo temp = Singleton<SoundEffectReader>.instance.GetItem(clipName);
		// Clips missing from the sound effect table go through the common single-object path
		// without ducking. Only clips listed in the table use the pool.
		if (temp == null)
		{
			PlayCommonSoundEffect(clipName,false,null);
			return;
		}

		StartCoroutine(SpawnSound(clipName));
	}

	IEnumerator GetPoolSoundPrefab(string clipName, RefData<GameObject> prefab)
	{
		// On the first request, a null entry is stored before loading, so the clip counts as
		// registered even if loading fails. Later requests take whatever entry exists, which stays
		// null after a failed load and then plays nothing.
		if (!m_SounedEffects.ContainsKey (clipName))
		{
			// 之前未进入过预加载流程 添加声音的预加载
			// 实例化声音的池子
			// 尝试播放，判断是否成功添加播放 
			m_SounedEffects.Add (clipName, null);

			var soundEffectTable = Singleton<SoundEffectReader>.instance.GetItem(clipName);
			if (soundEffectTable != null)
			{
				// 2014.08.25 搁置了外部可以定制声音范围进入池子的功能
				// 改为根据音效是否配置进入池子，所有读取到的声音都将进入池子
				// 可能会造成的干扰是，以前接入到频繁播放声音管理器的音效，
				// 这次也会被接入池子管理，这次会更新这些音效
				prefab.data = new GameObject (clipName + "_prefab");
				
				SoundEffect se = prefab.data.AddComponent<SoundEffect>();
				se.index = SoundEffect.Invalid_Index;
				se.name = clipName;
				
				string url = string.Empty;
				
				if(string.IsNullOrEmpty(soundEffectTable.path) == true)
				{
					url = "Sound/" + clipName;
				}
				else
				{
					url = "Sound/" + soundEffectTable.path + "/" + clipName;
				}

				string fileName = Path.GetFileNameWithoutExtension(url);
				RefData<UnityEngine.Object> data = new RefData<UnityEngine.Object>();
				yield return StartCoroutine(Singleton<ResourceManager>.instance.LoadObject(url, fileName, data));
				if (data.data != null)
				{
					AudioClip clip = data.data as AudioClip;
					se.reduceBGVolume = false; //不改变播放声音时的音量而进行播放
					se.Reset(null, clip, 1.0f, 1.0f);
					se.clip = clip;
					// The newly loaded template plays once here so the first request is heard. It
					// is then deactivated and parented under the pool group to serve as the spawn
					// source.
					se.Play();
					
					m_SounedEffects[clipName] = prefab.data;
					prefab.data.gameObject.SetActive(false);
					prefab.data.transform.parent = _pool.group;
					if (_pool.GetPrefab(prefab.data.transform) == null)
					{
						PrefabPool singlePool = new PrefabPool(prefab.data.transform);
						singlePool.preloadAmount = 1;
						// The pool size is capped by the table's limitCount, with one instance
						// preloaded.
						singlePool.limitAmount = soundEffectTable.limitCount;
						_pool.CreatePrefabPool(singlePool);
					}
				}
			}
		}
		
		if(m_SounedEffects.ContainsKey (clipName))
		{
			prefab.data = m_SounedEffects[clipName];
		}
	}
	
	//准备生成特效音乐
	IEnumerator SpawnSound(string clipName)
	{
		RefData<GameObject> prefab = new RefData<GameObject>();
		yield return StartCoroutine(GetPoolSoundPrefab(clipName, prefab));
		if (prefab != null && prefab.data != null)
        {
            SoundEffect soundEffectPrefab = prefab.data.GetComponent<SoundEffect>();
			if (soundEffectPrefab != null)
			{
				float clipLen = soundEffectPrefab.clip.length;
                clipLen = 0;    // 传0正常释放，不要强制销毁，第二个参数是延迟回收时间，该方法暂时舍弃
				// Spawned instances play at the origin with no parent.
				Transform go = _pool.Spawn (prefab.data.transform,Vector3.zero,Quaternion.identity,null,clipLen);
				if (go != null)
				{
					SoundEffect script = go.GetComponent<SoundEffect>();
					if(script != null)
					{
						script.Play();
					}
				}
				yield return null;			
			}
		}
	}
	#endregion

    public bool bPauseMusic = false;

    public bool bPauseSound = false;

	public bool bPauseBelroRaSound = false;

	/// <summary>
	/// Maps a clip name to its pool template. A null value marks a clip whose load was tried but
	/// produced no template.
	/// </summary>
	Dictionary<string, GameObject> m_SounedEffects = new Dictionary<string, GameObject>();

	/// <summary>
	/// The effect now ducking the background. _reduceCoroutine is the coroutine that will restore
	/// the volume. Both are cleared when the restore runs or by StopBG.
	/// </summary>
	AudioSource	_currentReduceSource = null;

    Coroutine _reduceCoroutine = null;

	/// <summary>
	/// 音效管理器对象池
	/// </summary>
	private SpawnPool _pool;
}
