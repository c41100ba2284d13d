using UnityEngine;

/// <summary>
/// One cell of a CustomGrid: Init runs once when the cell is made, upDateData when it is given an
/// entry (forced redraws even the same entry), selectedHandler when the selection changed.
/// </summary>
public class CustomBaseItem : MonoBehaviour
{
    protected CustomData _data;

    public virtual void Init()
    {
    }

    public virtual void upDateData(CustomData d, bool forced)
    {
        _data = d;
    }

    public virtual void selectedHandler()
    {
    }
}
