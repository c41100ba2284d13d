using UnityEngine;

/// <summary>
/// Pages a horizontal scroll list one cell at a time: DragPre shows the cell before, DragNext the one
/// after, moving the scroll view's content springily.
/// </summary>
public class DragPageList : MonoBehaviour
{
    public UIScrollView scrollView;
    public UIGrid grid;
    public float springStrength = 8f;

    /// <summary>The cell shown first now.</summary>
    public int pageIndex;

    public void DragPre()
    {
        GoTo(pageIndex - 1);
    }

    public void DragNext()
    {
        GoTo(pageIndex + 1);
    }

    void GoTo(int index)
    {
        int count = grid.transform.childCount;
        if (index < 0 || index >= count)
        {
            return;
        }
        Vector3 pos = scrollView.transform.localPosition;
        pos.x -= (index - pageIndex) * grid.cellWidth;
        pageIndex = index;
        SpringPanel.Begin(scrollView.gameObject, pos, springStrength);
    }
}
