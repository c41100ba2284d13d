/*
 * Shows, hides and places the note's hint object; Note gives it the same position it uses for the
 * track end.
 */
using UnityEngine;
using sdolib;

public class NoteHint : MonoBehaviourBase 
{
    public void Play()
    {
        Utility.Show(this.gameObject, true);
    }

    public void Stop()
    {
        Utility.Hide(this.gameObject);
    }

    public void SetPos(Vector3 pos)
    {
        CSTransform.SetXYZ(transform, pos);
    }
}
