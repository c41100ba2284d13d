using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scroll view of text lines: each AddLabel puts a label below the last one (its own spacing,
/// colour, size and alignment); Reset removes them, End moves the view back to the top.
/// </summary>
public class ScrollViewImpl : MonoBehaviour
{
    public UIScrollView scrollView;

    private List<GameObject> labels = new List<GameObject>();

    private float nextY;

    public void Reset()
    {
        foreach (GameObject go in labels)
        {
            Destroy(go);
        }
        labels.Clear();
        nextY = 0f;
    }

    public void AddLabel(string text, int iSpaceY, Color color, int iFontSize, UIWidget.Pivot pivot)
    {
        GameObject go = new GameObject("Label" + labels.Count);
        go.transform.SetParent(transform, false);
        UILabel label = go.AddComponent<UILabel>();
        label.pivot = pivot;
        label.fontSize = iFontSize;
        label.color = color;
        label.text = text;
        nextY += iSpaceY;
        go.transform.localPosition = new Vector3(0f, -nextY, 0f);
        nextY += label.height;
        labels.Add(go);
    }

    public void End()
    {
        if (scrollView != null)
        {
            scrollView.ResetPosition();
        }
    }
}
