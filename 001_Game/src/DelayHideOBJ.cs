/*
 * Deactivates its own GameObject after a delay, first showing the other object if one was passed
 * to StartHideAndShowOther; both entry points run through the hide coroutine.
 */
using System.Collections;
using UnityEngine;

public class DelayHideOBJ : MonoBehaviour
{
	private GameObject _other;

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void StartHide(float time)
	{
		base.StartCoroutine(this.hide(time));
	}

	private IEnumerator hide(float time)
	{
		yield return new WaitForSeconds(time);
		if (this._other != null)
		{
			Utility.Show(this._other, true);
			// Cleared so a later plain StartHide doesn't show it again.
			this._other = null;
		}
		base.gameObject.SetActive(false);
		yield break;
	}

	public void StartHideAndShowOther(float time, GameObject other)
	{
		this._other = other;
		this.StartHide(time);
	}
}
