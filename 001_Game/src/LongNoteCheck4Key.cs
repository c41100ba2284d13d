/*
 * Judges the start of a long note once per frame in a coroutine. Play records the start time and
 * the expected hit offset. CheckImpl grades the elapsed time against nested windows around
 * CheckTime and sends that grade through OnDone only when the pointer's ray hits target on the
 * Notes layer, or for Perfect alone when autoHit is set. Once the owning LongNote4Key is in Hold,
 * the stored grade is re-sent each frame the pointer stays on target and Lost once it leaves;
 * passing the whole window raises Miss.
 */
using UnityEngine;
using System.Collections;
using sdolib;

//持續長按
public class LongNoteCheck4Key : MonoBehaviourBase
{
	[HideInInspector]
	public float CheckTime;	//判定時間
	public float BeatTime;	//打一次節拍的時間

	/// <summary>
	/// Must shrink from Miss to Perfect, or the else-if chain in CheckImpl can never reach the
	/// smaller grades.
	/// </summary>
	public float MissTime = 110;
	public float GoodTime = 80;
	public float GreatTime = 50;
	public float PerfectTime = 20;

	public Transform target;
	public Camera notesCamera;
	public bool autoHit = false;

	public delegate void DoneHandler(CheckType t);
	public event DoneHandler OnDone;

	Task taskCheck;
	private float StartTime;

	CheckType checkType = CheckType.None;

	private LayerMask mask;
	private LongNote4Key note;

	// Use this for initialization
	void Start()
    {
		note = GetComponent<LongNote4Key>();

		// Bit mask holding only the Notes layer, so raycasts ignore other colliders.
		mask = (1 << LayerMask.NameToLayer("Notes"));
	}

	void OnDestroy()
	{
		StopCheckTask();
	}

	public bool IsHold()
    {
		return note.IsHold();
	}

	//開始檢查
	public void Play(float fCheckTime)
	{
		StartCheckTask();

		CheckTime = fCheckTime;
		// StartTime is set before the coroutine's first check, since Check yields a frame before
		// calling CheckImpl.
		StartTime = MusicTime.time * 1000;
	}

	public void Stop()
    {
		StopCheckTask();
	}

	/// <summary>
	/// 自動miss
	/// </summary>
	void AutoMiss()
    {
		Done(CheckType.Miss);
	}

	void Done(CheckType type)
    {
		// Only grades received before the hold are stored, so a later Lost does not overwrite the
		// grade the hold began with.
		if (!IsHold())
		    checkType = type;

		if (OnDone != null)
			OnDone(type);
	}

	void CheckImpl()
    {
		CheckType checkType = CheckType.None;

		//已經判定過
		if (IsHold())
		{
			checkType = this.checkType;
		}
		else
		{
			float diffTime = MusicTime.time * 1000 - StartTime;
			// With CheckTime 1000 and the default windows: 889 gives None, 900 Miss, 940 Good, 975
			// Great, 990 Perfect and 1110 AutoMiss.
			if (diffTime <= (CheckTime - MissTime))
			{
				checkType = CheckType.None;
			}
			else if (diffTime >= (CheckTime + MissTime))
			{
				// The local grade stays None here, so input is skipped; LongNote4Key answers Miss
				// by stopping this check task.
				AutoMiss();
			}
			else if (diffTime <= (CheckTime - GoodTime) || diffTime >= (CheckTime + GoodTime))
			{
				checkType = CheckType.Miss;
			}
			else if (diffTime <= (CheckTime - GreatTime) || diffTime >= (CheckTime + GreatTime))
			{
				checkType = CheckType.Good;
			}
			else if (diffTime <= (CheckTime - PerfectTime) || diffTime >= (CheckTime + PerfectTime))
			{
				checkType = CheckType.Great;
			}
			else
			{
				checkType = CheckType.Perfect;
			}
		}

		if (autoHit)
		{
			// Under autoHit only Perfect is reported, and Lost is never raised.
			if (checkType == CheckType.Perfect)
				Done(checkType);
		}
		else
		{
			if (checkType != CheckType.None)
            {
				if (Application.platform == RuntimePlatform.WindowsEditor ||
				    Application.platform == RuntimePlatform.WindowsPlayer ||
					Application.platform == RuntimePlatform.WebGLPlayer)
				{
					// GetMouseButton stays true while held, so it covers both the first press and
					// the hold.
					if (Input.GetMouseButton(0))
					{
						DebugerLog.Log("Mouse Button Down");
						
						Ray ray = notesCamera.ScreenPointToRay(Input.mousePosition);

						RaycastHit hit;
						bool _hit = Physics.Raycast(ray, out hit, Mathf.Infinity, (int)mask);

						Debug.DrawLine(ray.origin, hit.point, Color.red, 2.0f);

						if (_hit && target == hit.transform)
						{
							Done(checkType);
							return;
						}
					}
				
					// Before the hold, a miss or release does nothing and the player can still
					// press within the window; after it, it means Lost.
					if (IsHold())
                    {
						DebugerLog.Log("Lost");
						Done(CheckType.Lost);
                    }
				}
				else
                {
					for (int i = 0; i < Input.touchCount; ++i)
					{
						Touch touch = Input.GetTouch(i);
						// Ended and Canceled touches are skipped, so lifting a finger counts as
						// leaving the target.
						if (touch.phase == TouchPhase.Began ||
							touch.phase == TouchPhase.Moved ||
							touch.phase == TouchPhase.Stationary)
						{
							Ray ray = notesCamera.ScreenPointToRay(touch.position);

							RaycastHit hit;
							bool _hit = Physics.Raycast(ray, out hit, Mathf.Infinity, (int)mask);

							if (_hit && target == hit.transform)
							{
								Done(checkType);
								return;
							}
						}
					}

					if (IsHold())
					{
						Done(CheckType.Lost);
					}
				}
			}
		}
	}

	IEnumerator Check()
	{
		while (true)
		{
			yield return null;
			CheckImpl();
		}
	}

	private void StartCheckTask()
	{
		StopCheckTask();
		taskCheck = new Task(Check());

	}

	private void StopCheckTask()
	{
		if (taskCheck != null)
		{
			taskCheck.Stop();
			taskCheck = null;
		}
	}
}
