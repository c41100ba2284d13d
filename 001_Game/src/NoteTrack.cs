/*
 * Moves its object along a quadratic Bézier curve from the start point through the auxiliary point
 * to the end point over totalTime seconds of Time.time. Play resets the object to the start and
 * starts a per-frame coroutine. After Miss the curve is dropped and the object slides down a fixed
 * step each frame until Stop hides it and ends the coroutine.
 */
using System.Collections;
using UnityEngine;

public class NoteTrack : MonoBehaviourBase
{
	/// <summary>
	/// Must be above zero, since the curve parameter is elapsed time divided by it.
	/// </summary>
	private float totalTime = 10.0f; //總時間

	private Vector3 _p0;
	private Vector3 _p1;
	private Vector3 _p2;

    private float time;
    private Transform objTransform;
	private Task UpdateTask;
	private bool IsMiss = false;

	// Use this for initialization
	void Awake()
    {
		objTransform = transform;
	}

	void OnDestroy()
	{
		StopUpdateTrackTask();
	}

	public void SetTotalTime(float fTime)
	{
		totalTime = fTime;
	}

	public void SetStart(Vector3 p)
	{
		_p0 = p;
	}

	public void SetAuxiliary(Vector3 p)
    {
		_p1 = p;
    }

    public void SetEnd(Vector3 p)
	{
		_p2 = p;
	}

	/// <summary>
	/// Despite its name, sets all three curve points.
	/// </summary>
	public void SetAuxiliary(Vector3 p0, Vector3 p1, Vector3 p2)
    {
		_p0 = p0;
		_p1 = p1;
		_p2 = p2;
    }

	public void Play()
    {
        Utility.Show(gameObject);

		time = Time.time;

		CSTransform.SetXYZ(objTransform, _p0);

		StartUpdateTrackTask();

		IsMiss = false;
	}

	public void Stop()
    {
		Utility.Hide(gameObject);
		StopUpdateTrackTask();
	}

	public bool IsRunning()
    {
		if (UpdateTask != null)
			return UpdateTask.Running;

		// False once Stop has cleared the task.
		return false;
	}
	public void Miss()
	{
		IsMiss = true;
	}

	IEnumerator UpdateTrack()
	{ 
		while (true)
		{
			if (IsMiss)
			{
				// Translate defaults to local space; the step is per frame, so the fall speed
				// follows the frame rate.
				objTransform.Translate(new Vector3(0.0f, -0.251f, 0.0f));
			}
			else
			{
				float per = (Time.time - time);

				// Clamps the parameter at 1: with totalTime 2 and 3 seconds elapsed, the object
				// rests on the end point until stopped.
				if (per >= totalTime)
				{
					per = totalTime;
				}

				Vector3 p = Bezier.SecondOrder(_p0, _p1, _p2, per / totalTime);

				CSTransform.SetXYZ(objTransform, p);
			}

			yield return null;
		}
	}

	private void StartUpdateTrackTask()
	{
		StopUpdateTrackTask();
		UpdateTask = new Task(UpdateTrack());

	}

	private void StopUpdateTrackTask()
	{
		if (UpdateTask != null)
		{
			UpdateTask.Stop();
			UpdateTask = null;
		}
	}
}
