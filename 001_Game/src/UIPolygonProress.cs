/*
 * Draws a radar-style polygon whose corners sit at evenly spaced angles, each reaching from the
 * center by its own progress value. Setting progresses either copies the values straight into the
 * displayed array or lets OnUpdate ease toward them each frame. OnFill turns the displayed values
 * into points for the base polygon's fan fill.
 */
using System;
using UnityEngine;

public class UIPolygonProress : UIPolygon
{
    //-1~1
    private float[] mProgresses = new float[] { 0.8f, 0.8f, 0.8f, 0.8f, 0.8f };

    //MUST same length as progress
    //-1 ~ 1 
    private float[] showProgresses = new float[] { 1,1, 1 , 1 , 1 };

    public bool smooth = true;
    bool smoothing = false;

    public float[] progresses
    {
        get
        {

            return mProgresses;
        }
        set
        {
            mProgresses = value;

            if (showProgresses.Length != value.Length)
            {
                // A new array starts at zero, so after a change of length a smoothed polygon grows
                // out from the center.
                showProgresses = new float[mProgresses.Length];
            }
            if (smooth)
            {
                smoothing = true;

            }else{
                mProgresses.CopyTo(showProgresses, 0);
                MarkAsChanged(); 
            }
        }
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        bool isFixed = true;
        if (smoothing)
        {
            for (int i = 0; i < showProgresses.Length; i++)
            {
                // Each frame closes deltaTime*8 of the remaining gap, about 13% at 60 fps.
                // Smoothing stops once every gap is under 0.01, without snapping to the target.
                showProgresses[i] = Mathf.Lerp(showProgresses[i], mProgresses[i], Time.deltaTime * 8);
                
                if(Math.Abs(showProgresses[i] - mProgresses[i]) >= .01f)
                {
                    isFixed = false;
                }                            
            }
            MarkAsChanged();
        }

        if (isFixed)
        {
            smoothing = false;
        }
    }

    public float r
    {
        get
        {
            // Half the smaller side, e.g. 50 for a 200 by 100 widget.
            return Mathf.Min(width, height) * .5f;
        }

    }

    public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        float r = this.r;
        float angle = 360f / showProgresses.Length;
        // Starts at the top and steps clockwise; with five values the angles are 90, 18, -54, -126
        // and -198 degrees.
        float curAngle = 90;
        // y = r * sin(30°)
        // x = r * cos(30°)
        float x = 0;
        float y = 0;
        int i = 0;

        mVerts = new Vector3[showProgresses.Length];

        foreach (var p in showProgresses)
        {
            x = r * Mathf.Cos(curAngle * Mathf.Deg2Rad);
            y = r * Mathf.Sin(curAngle * Mathf.Deg2Rad);

            // A value of 1 reaches the full radius and 0.5 reaches half of it, while a negative
            // value mirrors the point through the center.
            mVerts[i] = new Vector3(x, y) * p;

            ++i;
            curAngle -= angle;
        }

        base.OnFill(verts, uvs, cols);
    }
}
