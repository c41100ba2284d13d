/*
 * Wraps the E7.Native NativeAudio plugin. Load fills a list of pointers, indexed by position in
 * the given sound names. Play starts one of them on one of three tracks, and each track holds at
 * most one controller; starting a track stops its previous controller first. UnLoad frees all
 * pointers and forgets the controllers, and Load calls it first, so each Load replaces the whole
 * set.
 */
using System.Collections.Generic;
using E7.Native;

public class NativeAudioManager : Singleton<NativeAudioManager>
{
	public enum EAudioTrack
	{
		Track0 = 0,
		Track1 = 1,
		Track2 = 2
	}

	/// <summary>
	/// Index i matches soundList[i] from the last Load. Failed loads are stored as null so that
	/// later indices do not shift.
	/// </summary>
	private List<NativeAudioPointer> m_nativeAudioList = new List<NativeAudioPointer>();

	/// <summary>
	/// One slot per EAudioTrack value, from Track0 to Track2.
	/// </summary>
	private NativeAudioController[] m_nativeAudioController = new NativeAudioController[3];

	private void Start()
	{
		Initialize();
	}

	private void OnDestroy()
	{
		UnLoad();
	}

	public void Initialize()
	{
		NativeAudio.Initialize();
	}

	private NativeAudioPointer LoadAudio(string name)
	{
		// Names resolve under SoundEffect/ through PathSetting.
		string text = PathSetting.GetRealPathFunction("SoundEffect/" + name);
		NativeAudioPointer nativeAudioPointer = NativeAudio.Load(text);
		if (nativeAudioPointer == null)
		{
			UnityEngine.Debug.LogError((object)("# " + text + " You have either Load-ed a nonexistent audio file or allocated over the Android's AudioTrack hard limit. Check your StreamingAssets folder for the correct name, or call nativeAudioPointer.Unload() to free up the quota."));
			return null;
		}
		return nativeAudioPointer;
	}

	/// <summary>
	/// Reads the first iSize names from soundList.
	/// </summary>
	public void Load(string[] soundList, int iSize)
	{
		UnLoad();
		for (int i = 0; i < iSize; i++)
		{
			m_nativeAudioList.Add(LoadAudio(soundList[i]));
		}
	}

	public void Play(int index, float volume, EAudioTrack track)
	{
		string text = "\n##########Start Play##########\n";
		// An index whose load failed is still in range but holds null, so it is skipped as well.
		if (index < 0 || index >= m_nativeAudioList.Count || m_nativeAudioList[index] == null)
		{
			return;
		}
		// Also rejects integers cast to EAudioTrack that fall outside 0 to 2.
		if (track < EAudioTrack.Track0 || track > EAudioTrack.Track2)
		{
			return;
		}
		NativeAudioController nativeAudioController = m_nativeAudioController[(int)track];
		if (nativeAudioController != null)
		{
			text = text + "Stop Track:" + nativeAudioController.GetInstanceIndex() + "\n";
			nativeAudioController.Stop();
		}
		// The new controller replaces the old one in the slot, so later IsPlaying, SetVolume and
		// Stop calls act on it.
		m_nativeAudioController[(int)track] = m_nativeAudioList[index].Play(volume);
		text = text + "Play Track:" + m_nativeAudioController[(int)track].GetInstanceIndex() + "\n";
		text += "##########End Play##########\n";
	}

	public bool IsPlaying(EAudioTrack track)
	{
		if (track < EAudioTrack.Track0 || track > EAudioTrack.Track2)
		{
			return false;
		}
		if (m_nativeAudioController[(int)track] == null)
		{
			return false;
		}
		return m_nativeAudioController[(int)track].IsPlaying();
	}

	public void SetVolume(EAudioTrack track, float volume, float pan)
	{
		if (track < EAudioTrack.Track0 || track > EAudioTrack.Track2)
		{
			return;
		}
		if (m_nativeAudioController[(int)track] == null)
		{
			return;
		}
		m_nativeAudioController[(int)track].SetVolume(volume, pan);
	}

	public void Stop(EAudioTrack track)
	{
		if (track >= EAudioTrack.Track0 && track <= EAudioTrack.Track2 && m_nativeAudioController[(int)track] != null)
		{
			UnityEngine.Debug.LogError((object)("###Stop:" + track));
			m_nativeAudioController[(int)track].Stop();
			// After the slot is cleared, IsPlaying returns false and SetVolume does nothing until
			// the next Play on that track.
			m_nativeAudioController[(int)track] = null;
			UnityEngine.Debug.LogError((object)("###Stop End:" + track));
		}
	}

	public void UnLoad()
	{
		if (m_nativeAudioList != null)
		{
			for (int i = 0; i < m_nativeAudioList.Count; i++)
			{
				if (m_nativeAudioList[i] != null)
				{
					m_nativeAudioList[i].Unload();
				}
			}
			m_nativeAudioList.Clear();
		}
		// Controllers are only dropped here, not stopped.
		for (int j = 0; j < m_nativeAudioController.Length; j++)
		{
			m_nativeAudioController[j] = null;
		}
	}
}
