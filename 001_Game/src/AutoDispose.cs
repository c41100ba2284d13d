/*
 * Destroys its own GameObject once delay seconds have passed after Start.
 */
using UnityEngine;

public class AutoDispose : MonoBehaviour {
	public float delay = 1f;
	public AutoDispose (){
	}
	void Start () {
		Invoke("Dispose",delay);
	}
	public void Dispose(){
		Destroy(this.gameObject);
	}
	void Update () {
	}
}
