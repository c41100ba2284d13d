/*
 * Steps through a sprite sheet of X columns and Y rows on the renderer's main texture. It moves
 * one frame every interval seconds, counting left to right from the top row.
 */
using UnityEngine;

public class UVAnimation : MonoBehaviour
{
    public int X = 1;
    public int Y = 1;
    public float interval = 1;
    public int current;
    public int total;
    float fCurrent;

    void Start()
    {
        fCurrent = Time.time;
    }

    void Update()
    {
        if (Time.time - fCurrent >= interval) {
            // total defaults to X * Y on the first step. If that product is zero, the animation
            // stays idle.
            if (total == 0) {
                total = X * Y;
            }
            if (total == 0) {
                return;
            }

            // current advances before drawing, so the first step shows the frame after its
            // starting value.
            ++ current;
            if(current >= total) {
                current = 0;
            }

            float gridX = 1f / X;
            float gridY = 1f / Y;

            GetComponent<Renderer>().material.SetTextureScale("_MainTex", new Vector2(gridX, gridY));

            gridX = (current % X) * gridX;
            // Rows count down from the top. With X=4 and Y=2, frame 5 is in row 1, so x = 1 * 0.25
            // = 0.25 and y = 1 - 0.5 - 0.5 = 0.
            gridY = (1f - (current / X) * gridY - gridY);

            GetComponent<Renderer>().material.SetTextureOffset("_MainTex", new Vector2(gridX, gridY));

            fCurrent = Time.time;
        }
    }
}
