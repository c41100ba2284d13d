/*
 * Animates a score as five stars that appear over a moving world transform, hover briefly, then
 * fly on a bezier tween to a target, adding their value to a running total as each one lands.
 * SetScore splits the score, starts a floating "+score" label and one delayed coroutine per star.
 * Each coroutine spawns a star, registers its TweenData in tweens, and after 0.1s switches it to
 * Fly. Update reads tweens every frame to pin hovering stars to the projected start point and to
 * retarget flying stars at the current end point. TweenPosComplete spawns the landing effect,
 * raises OnScoreChange with the new total, then destroys and unregisters the star.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class ScoreStarCtrl : MonoBehaviour {
	public GameObject star1;
	public GameObject star2;
	public GameObject star3;

	public GameObject starEnd1;
	public GameObject starEnd2;
	public GameObject starEnd3;

	public GameObject pfLabelTemp;
	public AnimationCurve scaleCurve;

	public Camera UICamera;

	private Camera mainCamera;

	/// <summary>
	/// Raised from TweenPosComplete with the running total across all landed stars, not with the
	/// single star's value.
	/// </summary>
	public event System.Action<int> OnScoreChange;

	private enum TweenState {
		Start,
		Fly,
		End
	}

	/// <summary>
	/// Per-star state; go is also the key in tweens, star picks the 1-3 visual variant and index is
	/// the 0-4 position in the batch, which selects the move and landing sounds.
	/// </summary>
	private class TweenData {
		public GameObject go;
		public TweenState state;
		public Vector3 startOffset;
		public Transform startTrans;
		public Transform endTrans;
		public int index;
		public int star;
	}

	void Awake() {
		mainCamera = SingletonBehaviour<CameraManager>.instance.MainCamera;
	}

	// Use this for initialization
	void Start () {
	}

	/// <summary>
	/// Entries are added in StartStarCoroutine and removed in TweenPosComplete, so it holds only
	/// stars that are still hovering or flying.
	/// </summary>
	Dictionary<GameObject, TweenData> tweens = new Dictionary<GameObject, TweenData>();


	/// <summary>
	/// Splits score into five stars of score / 5 each, e.g. 23 gives four stars worth 4, and the
	/// last star also carries the remainder, here 7.
	/// </summary>
	public void SetScore(int score, Transform startTrans, Transform endTrans) {
		PlaySoundEffect("effect/pkstar_bg");
		PlayLabelEffect(startTrans, score);
		// a is the amount handed out so far, which lets the last star take the rest so the five
		// values sum to score; for example, 3 gives four stars worth 0 and a last star worth 3.
		int a = 0;
		for (var i = 0; i < 5; ++i) {
			var star = score / 5;
			if (i == 4 || a + star > score) {
				star = score - a;
			}
			a += star;

			// The integer overload excludes the maximum, so this yields 1, 2 or 3.
			var s = UnityEngine.Random.Range(1, 4);
			// Delay is 3s plus index times a random 0.2-0.5s; star 1 lands in 3.2-3.5s and star 2
			// in 3.4-4.0s, so launches can come out of index order.
			StartCoroutine(StartStarCoroutine(s, star, startTrans, endTrans, 3f + i * UnityEngine.Random.Range(0.2f, 0.5f), i));
		}
	}

	/// <summary>
	/// Any value other than 1-3 falls back to star1.
	/// </summary>
	private GameObject GetStarTemp(int star) {
		switch (star) {
		case 1:
			return star1;
		case 2:
			return star2;
		case 3:
			return star3;
		}
		return star1;
	}

	private GameObject GetStarEndTemp(int star) {
		switch (star) {
		case 1:
			return starEnd1;
		case 2:
			return starEnd2;
		case 3:
			return starEnd3;
		}
		return starEnd1;
	}

	private void PlayBodyEffect(Transform trans) {
	}
	

	private void PlayLabelEffect(Transform trans, int score) {
		StartCoroutine(PlayLabelEffectCoroutine(trans, score));
	}

	/// <summary>
	/// Each frame the transform is projected to screen space with the main camera, lifted 230
	/// pixels, mapped back through UICamera and flattened to z 0, so the label follows the
	/// transform.
	/// </summary>
	IEnumerator PlayLabelEffectCoroutine(Transform trans, int score) {
		if (pfLabelTemp != null) {
			GameObject go = GameObject.Instantiate(pfLabelTemp) as GameObject;
			go.transform.parent = transform;
			CSTransform.Reset(go.transform);
			go.SetActive(true);
			UILabel label = GameUtils.GetComponentInChildrenByName<UILabel>(go, "Label");
			label.text = string.Format("+{0}", score);
			var startTime = Time.time;
			while (go != null) {
				var pos = trans.position;
				pos = mainCamera.WorldToScreenPoint(pos);
				pos.Set(pos.x, pos.y + 230, pos.z);
				pos = UICamera.ScreenToWorldPoint(pos);
				pos.z = 0;
				go.transform.position = pos;
				yield return null;
			}
		}
	}

	/// <summary>
	/// Waits for the delay, spawns the star at zero scale, registers it, lets it hover for 0.1s,
	/// then starts the flight.
	/// </summary>
	IEnumerator StartStarCoroutine(int star, int score, Transform startTrans, Transform endTrans, float delay, int index) {
		yield return new WaitForSeconds(delay);
		var endPos = endTrans.position;
		PlayMoveSoundEffect(index);

		GameObject starTemp = GetStarTemp(star);
		starTemp = GameObject.Instantiate(starTemp) as GameObject;
		// The star's value is stored on the instance so TweenPosComplete can read it back when the
		// flight ends.
		UserData.Get(starTemp).obj = score;
		starTemp.transform.parent = transform;
		CSTransform.Reset(starTemp.transform);
		starTemp.SetActive(true);
		// Starting at zero scale lets TweenScale grow it to full size over 0.5s along scaleCurve.
		starTemp.transform.localScale = Vector3.zero;

		TweenScale tw = TweenScale.Begin(starTemp.gameObject, 0.5f, Vector3.one);
		tw.animationCurve = scaleCurve;

		TweenData td = new TweenData();
		td.go = starTemp;
		td.startOffset = Vector3.zero;
		td.state = TweenState.Start;
		td.startTrans = startTrans;
		td.endTrans = endTrans;

		// Update adds x to the start transform's x, but y replaces the world y outright rather
		// than being added to it.
		td.startOffset = new Vector3(UnityEngine.Random.Range(-0.2f, 0.2f), UnityEngine.Random.Range(0.8f, 1.2f), 0);
		td.star = star;
		td.index = index;

		tweens.TryAddValue(starTemp, td);

		// For these 0.1s the Start state makes Update keep the star pinned above the start
		// transform.
		yield return new WaitForSeconds(0.1f);
		td.state = TweenState.Fly;

		// Converted to this object's local space because the tween is set to worldSpace false.
		endPos = transform.InverseTransformPoint(endPos);
		// The bezier control point is halfway from the star's local position to the end, pushed by
		// a random integer offset of up to about 400 in x and 200 in y.
		var tp = TweenBezier.Begin(td.go, 1f, endPos, (endPos - td.go.transform.localPosition) / 2f + new Vector3(UnityEngine.Random.Range(-400, 400), UnityEngine.Random.Range(-200, 200), 0));
		tp.worldSpace = false;
		tp.method = UITweener.Method.EaseIn;
		tp.SetOnFinished(TweenPosComplete);

		// Only the last star of a batch plays the closing sound, 1.6s after its flight starts.
		if (index == 4) {
			yield return new WaitForSeconds(1.6f);
			PlaySoundEffect("effect/fraction");
		}
	}


	/// <summary>
	/// Finish callback of each star's bezier tween; UITweener.current identifies the star, and the
	/// dictionary lookup expects the entry added when it spawned.
	/// </summary>
	private void TweenPosComplete() {
		var tw = UITweener.current as TweenBezier;
		var td = tweens[tw.gameObject];
		GameObject go = GetStarEndTemp(td.star);
		go = GameObject.Instantiate(go) as GameObject;
		go.transform.parent = transform;
		CSTransform.Reset(go.transform);
		// tw.to is the end point that Update last retargeted, so the landing effect appears where
		// the star arrived.
		go.transform.localPosition = tw.to;
		go.SetActive(true);

		var del = DelayDestroy.Get(go);
		del.DelayTime = 1;

		var score = (int)UserData.Get(UITweener.current.gameObject).obj;
		// The total accumulates over every star from every SetScore call on this instance.
		currentScore += score;

		if (OnScoreChange != null) {
			OnScoreChange(currentScore);
		}


		PlaySoundEffect(td.index);

		GameObject.Destroy(UITweener.current.gameObject);

		tweens.Remove(tw.gameObject);
	}

	private void PlayMoveSoundEffect(int index) {
		PlaySoundEffect("effect/pkstar_move_" + index);

	}

	private void PlaySoundEffect(int index) {
		PlaySoundEffect("effect/pkstar_" + index);
	}

	private void PlaySoundEffect(string name) {
		SingletonMonoBehaviour<AudioManager>.instance.Play(name);
	}

	private int currentScore = 0;

	/// <summary>
	/// Recomputing endPos each frame lets a flying star follow an end transform that moves during
	/// its flight.
	/// </summary>
	void Update() {
		foreach (var tw in tweens) {
			var endPos = tw.Value.endTrans.position;
			endPos = transform.InverseTransformPoint(endPos);
			if (tw.Value.go != null) {
				if (tw.Value.state == TweenState.Start) {
					var startPos = tw.Value.startTrans.position;
					startPos.Set(tw.Value.startTrans.position.x + tw.Value.startOffset.x, tw.Value.startOffset.y, tw.Value.startTrans.position.z);
					startPos = mainCamera.WorldToScreenPoint(startPos);
					startPos = UICamera.ScreenToWorldPoint(startPos);

					tw.Value.go.transform.position = startPos;
				} else if (tw.Value.state == TweenState.Fly) {
					var tws = tw.Value.go.GetComponent<TweenBezier>();
					tws.to = endPos;
				}
			}
		}

	}
}
