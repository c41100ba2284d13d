/*
 * Judges key presses for one round at a time, walking the round's keys in order. Play resets
 * state, points at the first key, reloads the timing windows and starts the AutoMiss loop.
 * CheckKey grades a press by how far in milliseconds it lands from the current key's HitTime, and
 * AutoMiss records a Miss once a key's window has passed. Both paths end in Done, which calls
 * ResultHandler before moving on, so the handler still sees the judged key in currentKeyInfo.
 */
using UnityEngine;
using System.Collections;
using System;

public partial class MoveCManager {

	/// <summary>
	/// //判断代码
	/// </summary>
	[Serializable]
	public class Check
	{
		public MoveC.PlayRound mRound;
		public Action<CheckType> ResultHandler;
		Task  AutoMissTask;
		public MoveC.PlayRound.RoundKeyInfo currentKeyInfo;
		CheckType mResult = CheckType.None;
		[HideInInspector]
		public float BeatTime = 500f;
		public float NormalMissTime = 200f;
		public float NormalGoodTime = 140f;
		public float NormalGreateTime = 110f;
		public float NormalPerfectTime = 80f;
		[HideInInspector]
		public float MissTime = 200f;
		[HideInInspector]
		public float GoodTime = 80f;
		[HideInInspector]
		public float GreateTime = 50f;
		[HideInInspector]
		public float PerfectTime = 20f;
		CheckType LastCheckType;

		public void Play (MoveC.PlayRound round, float roundStartTime) {
			Clear ();

			mRound = round;
			AutoMissTask = new Task(AutoMiss(MissTime), true);
			// The round must have at least one key, since the first one is read without a check.
			currentKeyInfo = round.Keys[0];
			SetTemps();
		}

		public void Clear ()
		{

			if (AutoMissTask != null) {
				AutoMissTask.Stop ();
				AutoMissTask = null;
			}
			mRound = null;
			mResult = CheckType.None;
			currentKeyInfo = null;
		}

		IEnumerator AutoMiss (float autoMissTime)
		{
			while (true) {
				if(currentKeyInfo == null)
					break;
				// Times are in milliseconds: with MissTime 200, a key due at 1000 is missed once
				// music time passes 1.2 s. The loop stops once the last key has been judged and
				// currentKeyInfo is null.
				if (currentKeyInfo.HitTime + MissTime < MusicTime.time * 1000) {
					Done (CheckType.Miss);
				}
				yield return null;
			}
		}

		void SetTemps ()
		{
			currentKeyInfo.result = CheckType.None;
			MissTime = NormalMissTime;
			GoodTime = NormalGoodTime;
			GreateTime = NormalGreateTime;
			PerfectTime = NormalPerfectTime;
		}

		void NextKeyInfo ()
		{
			if (currentKeyInfo == null) {
				return;
			}
			
			// The key's position is found by reference in the round's array, and after the last
			// key currentKeyInfo becomes null.
			int index = Array.IndexOf (mRound.Keys, currentKeyInfo);
			int nextIndex = index + 1;
			if (nextIndex < mRound.Keys.Length) {
				currentKeyInfo = mRound.Keys [nextIndex];
				SetTemps();
			} else {
				currentKeyInfo = null;
			}
		}

		public CheckType CheckKey (MoveC.KeyValue key)
		{
			LastCheckType = CheckType.None;
			if (currentKeyInfo == null) {
				return LastCheckType;
			}

			var curTime = MusicTime.time * 1000;
			var offset = currentKeyInfo.HitTime - curTime;
			var offsetAbs = Mathf.Abs(offset);
			// With the default windows (200/140/110/80): 120 ms early gives Good, 60 ms late gives
			// Perfect, 170 ms late gives Miss, and 170 ms early gives None, which leaves the key
			// for a later press or for AutoMiss.
			if (offsetAbs > MissTime) {
				LastCheckType = CheckType.None;
			} else if (offsetAbs > GoodTime) {
				if(offset > 0)
				{
					LastCheckType = CheckType.None;
				} 
				else 
				{
					LastCheckType = CheckType.Miss;
				}
			} else if (offsetAbs > GreateTime) {
				LastCheckType = CheckType.Good;
			} else if (offsetAbs > PerfectTime) {
				LastCheckType = CheckType.Great;
			} else {
				LastCheckType = CheckType.Perfect;
			}

			if (LastCheckType != CheckType.None) {
				// A press that lands inside a window but on the wrong key still counts as a Miss.
				if(key != currentKeyInfo.keyVlaue)
					LastCheckType = CheckType.Miss;
				currentKeyInfo.result = LastCheckType;
				CheckResult ();
			}
			return LastCheckType;
		}

		void CheckResult ()
		{
			Done (currentKeyInfo.result);
		}

		void Done (CheckType type)
		{
			mResult = type;
			if (ResultHandler != null) {
				ResultHandler (mResult);
			}

			NextKeyInfo ();
		}
	}
}
