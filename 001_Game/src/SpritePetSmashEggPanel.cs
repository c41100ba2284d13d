/*
 * Sets up two recycled lists of six items each, one of filters and one of eggs. A filter chosen in
 * any PetFilterItem is passed on through the static Action_Filter event. The close button calls
 * Action_Exit when a handler is set, and closes the panel itself only otherwise.
 */
using System;
using UnityEngine;

/// <summary>
/// The pet egg panel: a rarity filter list and the egg list; SpritePetSmashEggProxy fills both and
/// takes the filter choice (Action_Filter) and the exit (Action_Exit).
/// </summary>
public class SpritePetSmashEggPanel : BaseDialogPanel
{
    private const int FILTERCOUNT = 6;
    private const int EGGCOUNT = 6;

    public GameObject m_Close;
    public UIWrapContentEx m_FilterList;
    public GameObject m_FilterItem;
    public UIWrapContentEx m_EggList;
    public GameObject m_EggItem;

    public WrapContentImpl<PetFilterItem> m_Filters = new WrapContentImpl<PetFilterItem>();
    public WrapContentImpl<PetEggItem> m_petEggs = new WrapContentImpl<PetEggItem>();

    /// <summary>
    /// A plain static field, not an event: assigning it replaces any earlier handler.
    /// </summary>
    public static Action Action_Exit;
    public static event Action<int> Action_Filter;

    protected override void Awake()
    {
        base.Awake();
        m_Filters.Init(FILTERCOUNT, m_FilterItem, m_FilterList, null, true);
        m_petEggs.Init(EGGCOUNT, m_EggItem, m_EggList, null, true);
        PetFilterItem.Action_FilterSelect += FilterSelect;
        UIEventListener.Get(m_Close).onClick = (GameObject go) =>
        {
            if (Action_Exit != null)
            {
                Action_Exit();
            }
            else
            {
                Close();
            }
        };
    }

    protected override void OnDestroy()
    {
        // PetFilterItem.Action_FilterSelect is static, so without this removal it would keep
        // calling into a destroyed panel.
        PetFilterItem.Action_FilterSelect -= FilterSelect;
        base.OnDestroy();
    }

    void FilterSelect(int eType)
    {
        if (Action_Filter != null)
        {
            Action_Filter(eType);
        }
    }
}
