/*
 * Shows exactly one child of this transform, chosen by index, and hides the rest. Start applies
 * the serialized index, and the index can be stepped forward or back.
 */
using sdolib;
using UnityEngine;
using System;

public class StackView : MonoBehaviour
{

    [SerializeField]
    private int mIndex;

    public int Index { get { return mIndex; } }

    public void SetIndex(int index)
    {
        mIndex = index;
        // An index outside 0 to childCount-1 hides every child; NextView and PreView do not wrap.
        for (int i = 0; i < transform.childCount; i++)
        {
            if (index != i)
            {
                Utility.Hide(transform.GetChild(i).gameObject);
            }
            else
            {
                Utility.Show(transform.GetChild(i).gameObject);
            }
        }
    }

    public void NextView()
    {
        SetIndex(mIndex + 1);
    }

    public void PreView()
    {
        SetIndex(mIndex - 1);
    }
    void Start()
    {
        SetIndex(mIndex);
    }
}
