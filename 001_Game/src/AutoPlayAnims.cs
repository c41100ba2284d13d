/*
 * Plays the sibling UIPlayTween forward at Start, resetting it so it restarts from the beginning.
 */
using UnityEngine;

public class AutoPlayAnims : MonoBehaviour {
	private UIPlayTween uip;
	public AutoPlayAnims (){
	}
	public void Play(){
		uip.resetOnPlay = true;
		uip.Play(true);
	}
	void Start () {
		uip = gameObject.GetComponent<UIPlayTween>();
		Play();
	}
	void Update () {
	}
}
