/*
 * Writes height into the _Height float of every material on each listed object's Renderer, at
 * Start and every frame, so Inspector edits show at once.
 */
using UnityEngine;

public class SlicesController : MonoBehaviour
{
	[Range(-1,2)]
	public float height = 0;
	public GameObject[] objs;

	// Use this for initialization
	void Start () {
		SetHeight (height);
	}

	// Update is called once per frame
	void Update () {
        SetHeight(height);
    }

    void SetHeight(float _height)
    {
		if (objs == null) {
			return;
		}
		height = _height;
        foreach (var item in objs)
        {
			// Each entry in objs needs a Renderer component.
			Renderer render = item.GetComponent<Renderer>();
			foreach (var material in render.materials)
			{
				material.SetFloat("_Height", _height);
			}
        }
    }
}
