/*
 * Every frame, this grows the main texture's scale (not its offset) by fSpeed per second, and
 * wraps each axis at cycle.
 */
using UnityEngine;

public class AnimationUV : MonoBehaviour 
{
    public Vector2 cycle = new Vector2();
    public float   fSpeed = 0.1f;

    void Update () 
    {
        Vector2 offset = GetComponent<Renderer>().material.GetTextureScale("_MainTex");

        // A zero cycle axis pins the scale to 1. For example, scale 0.95, fSpeed 0.1, deltaTime 1
        // and cycle 1 give 1.05 % 1 = 0.05.
        float off_x = Mathf.Approximately(cycle.x, 0f) ? 1f : (offset.x + fSpeed * Time.deltaTime) % cycle.x;
        float off_y = Mathf.Approximately(cycle.y, 0f) ? 1f : (offset.y + fSpeed * Time.deltaTime) % cycle.y;

        GetComponent<Renderer>().material.SetTextureScale("_MainTex", new Vector2(off_x, off_y));
    }
}
