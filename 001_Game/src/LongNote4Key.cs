/*
 * Runs one long (hold) note. SetKey, SetPos, SetTrack and SetTrackTotalTime configure the mesh,
 * track, hint and hold effects. Play then starts the sibling LongNoteCheck4Key and a delayed
 * auto-stop coroutine. The checker reports judgments through OnDone: the first hit grade switches
 * State to Hold, parks the track and starts the hold effect, while Miss marks the mesh and track
 * and halts checking, and Lost stops the note. When the delay ends, a note still in Hold raises
 * OnHitNote with its stored grade, then Stop raises OnRemoveNote and the object is destroyed.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(NoteMesh4Key), typeof(LongNoteCheck4Key))]
public class LongNote4Key : MonoBehaviourBase
{
	//持續長押
	public enum KeyState
    {
		None,
		Enter,		//進入判定
		Hold		//長押
	};

	public Key4.LongKey key;
	public Key4.KeyPos keyPos;

	private NoteMesh4Key noteMesh;
	private LongNoteCheck4Key noteCheck;

	public NoteHintEffect4Key hintEffect;
	public NoteTrack4Key track;
    public LongNoteHoldEf holdEffect;

	/// <summary>
	/// Same units as the check times; SetTrackTotalTime divides it by 1000 for the track and hint,
	/// and Play adds it to the hold span for the auto-stop delay.
	/// </summary>
	private float fCheckTime = 0.0f;		//時間判定差距
	private float fBeatTime = 0.0f;		//打一次節拍的時間

	/// <summary>
	/// Enter after Play, Hold after the first accepted grade; LongNoteCheck4Key reads it through
	/// IsHold to freeze its judgment.
	/// </summary>
	private KeyState mState = KeyState.None;
	public KeyState State
    {
		set
        {
			mState = value;
        }
		get
        {
			return mState;
        }
    }

	/// <summary>
	/// Grade that started the hold; reported by OnHitNote when the auto-stop fires.
	/// </summary>
	private CheckType checkType;
	public float CheckTime
	{
		set
		{
			fCheckTime = value;
		}
		get
		{
			return fCheckTime;
		}
    }

	public float BeatTime
    {
		set
        {
			fBeatTime = value;
        }
		get
        {
			return fBeatTime;
        }
    }

	public bool IsHold()
	{
		return State == KeyState.Hold;
	}

	// Use this for initialization
	void Awake()
    {
		noteMesh = GetComponent<NoteMesh4Key>();
		noteCheck = GetComponent<LongNoteCheck4Key>();
	}

	void Start()
    {
		// Subscribed in Start because noteCheck is only assigned in Awake.
		noteCheck.OnDone += new LongNoteCheck4Key.DoneHandler(noteCheck_OnDone);
	}

	void OnDestroy()
    {
		StopAutoStopTask();
	}

	void noteCheck_OnDone(CheckType t)
    {
		switch (t)
		{
			case CheckType.Miss:  //miss
				{
					PlayMiss();
					break;
				}
			case CheckType.Lost:
				{
					Stop();
					break;
				}
			case CheckType.None:
				{
						
					break;
				}
			default:
				{
					// The !IsHold guard matters: while held, the checker keeps calling Done with
					// the stored grade every frame the pointer stays on target, so without it the
					// hold effect would restart each frame.
					if (!IsHold() && t != CheckType.None && t != CheckType.Miss && t != CheckType.Lost)
					{
							
						State = KeyState.Hold;
						checkType = t;

						//判定正確呼叫播放
						track.Stay();
						hintEffect.Stop();

						float fTotalTime = GetTotalTime();
						holdEffect.Play(BeatTime, fTotalTime);
					}

					break;
				}
		}
    }

	void PlayMiss()
    {
		noteMesh.Miss();
		track.Miss();

		noteCheck.Stop();
		hintEffect.Stop();
		holdEffect.Stop();
	}

	public void SetKey(Key4.LongKey _key)
	{
		key = _key;
		keyPos = NotePos4Key.GetKeyPosBy(key.key, true);
		SetType(key.key);
	}
	
	public void SetType(Key4.KeyValue key)
    {
		noteMesh.SetMesh(key);
		hintEffect.SetType(key);
    }

	public void SetTrackTotalTime(float fTime)
	{
		fCheckTime = fTime;
		// For example 1500 becomes 1.5 for the track and hint effect.
		track.SetTotalTime((float)(fTime / 1000));
		hintEffect.SetTotalTime((float)(fTime / 1000));
	}

	public void SetPos(Vector3 pos)
    {
		hintEffect.SetPos(pos);
		holdEffect.SetPos(pos);

		track.SetEnd(pos);
    }

	public void SetTrack(Vector3 start, Vector3 auxiliary)
    {
		//初始位置
		track.SetStart(start);
	
		//中心位置
		track.SetAuxiliary(auxiliary);
	}

	public void SetCheckTarget(Transform target)
    {
		noteCheck.target = target;
	}

	public void Play()
    {
		Utility.Show(gameObject);

		noteCheck.Play(fCheckTime);
		track.Play();
		hintEffect.Play();

		float fTotalTime = GetTotalTime();
		// Delay is (CheckTime + hold span) / 1000 for WaitForSeconds; with CheckTime 2000, check
		// times 500 to 1500 and BeatTime 400, the span is 1000 + 50 and the delay 3.05.
		StartAutoStopTask((fCheckTime + fTotalTime) / 1000);

		State = KeyState.Enter;

		// Keeps the hold effect off until a grade turns State to Hold.
		holdEffect.Stop();
	}

	public void Stop()
    {
		noteCheck.Stop();
		track.Stop();
		hintEffect.Stop();
		holdEffect.Stop();
		Utility.Hide(gameObject);

		//把物件記錄刪除
		if (OnRemoveNote != null)
			OnRemoveNote(this, keyPos);

		StopAutoStopTask();
	}

	public bool IsRunning()
    {
		return track.IsRunning();
	}

	IEnumerator AutoStop(float fDelay)
    {
		yield return new WaitForSeconds(fDelay);

		// Notes that were missed or never judged stay in Enter, so they stop without reporting a
		// hit.
		if (IsHold())
		{
			if (OnHitNote != null)
			{
				OnHitNote(keyPos, checkType);
			}
		}

		Stop();

		Destroy(gameObject);
	}

	public delegate void RemoveNoteHandler(LongNote4Key note, Key4.KeyPos pos);
	public event RemoveNoteHandler OnRemoveNote;

	public delegate void HitNoteHandler(Key4.KeyPos pos, CheckType type);
	public event HitNoteHandler OnHitNote;

	public float GetTotalTime()
    {
        if (key.checkTimes.Count == 0)
            return 0;

		// Hold span is last minus first check time plus an eighth of a beat; an empty list gives
		// 0.
		return key.checkTimes[key.checkTimes.Count - 1] - key.checkTimes[0] + BeatTime / 8f;
    }

	void StartAutoStopTask(float fDelay)
	{
		// Cancelling first keeps a single pending auto-stop when Play is called again.
		StopAutoStopTask();
		autoStopTask = new Task(AutoStop(fDelay));
	}

	void StopAutoStopTask()
	{
		if (autoStopTask != null)
		{
			autoStopTask.Stop();
			autoStopTask = null;
		}
	}

	Task autoStopTask;
}
