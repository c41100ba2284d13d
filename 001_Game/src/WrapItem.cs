using UnityEngine;

/// <summary>
/// One pooled row of a recycled list (WrapContentImpl). InitX runs once when the row is made,
/// SetItem each time the row shows another entry, SelectX when its selection changes.
/// </summary>
public class WrapItem : MonoBehaviour
{
    /// <summary>Position in the data of the entry the row shows now.</summary>
    public int index;

    public GameObject root
    {
        get { return gameObject; }
    }

    public virtual void InitX()
    {
    }

    public virtual void SetItem(WrapVo vo)
    {
    }

    public virtual void SelectX(bool selected)
    {
    }
}
