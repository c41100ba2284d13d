/*
 * Shows a two-tab garden event panel, with interact and gather tabs. Awake caches the tab sprites,
 * binds both tab buttons and the exit button, and highlights the interact tab. Start then fills
 * each tab's wrap list from its prefab. Tab clicks swap the visible content and report the chosen
 * tab through the static Action_Show callback. The highlight changes only when Select is called.
 */
using System;
using UnityEngine;

public class GardenEventPanel : BaseDialogPanel
{
    /// <summary>
    /// These values are passed to Action_Show and accepted by Select. Any other number makes Select
    /// do nothing.
    /// </summary>
    public const int CHOICE_INTERACT = 1;
    public const int CHOICE_GATHER = 2;

    /// <summary>
    /// These counts are passed, together with the prefabs, to the wrap-content Init calls in Start.
    /// </summary>
    private int m_interact_count = 5;
    private int m_gather_count = 6;

    public GameObject m_InteractBtn;
    public GameObject m_GatherBtn;
    public GameObject m_InteractContent;
    public GameObject m_GatherContent;
    public GameObject m_InteractPerfab;
    public GameObject m_GatherPerfab;
    public GameObject m_interselected;
    public GameObject m_gatherSelected;
    public GameObject m_Exit;
    public UIWrapContentEx interact_list;
    public UIWrapContentEx gather_list;
    /// <summary>
    /// The callbacks are static, so every instance reports to the same handlers. Each call is
    /// skipped while a handler is null.
    /// </summary>
    public static System.Action<int> Action_Show = null;
    public static System.Action Action_Exit = null;

    private UISprite m_InteractSprite;
    private UISprite m_GatherSprite;

    private GameObject m_Content;

    public WrapContentImpl<InteractItem> m_imp = new WrapContentImpl<InteractItem>();
    public WrapContentImpl<GatherItem> n_imp = new WrapContentImpl<GatherItem>();

    void InitWideget()
    {
        m_InteractSprite = m_InteractBtn.transform.GetComponent<UISprite>();
        m_GatherSprite = m_GatherBtn.transform.GetComponent<UISprite>();

        // A child named "content" must exist, or Transform.Find returns null and the gameObject
        // access fails.
        m_Content = transform.Find("content").gameObject;

        UIEventListener.Get(m_InteractBtn).onClick = delegate (GameObject go)
        {
            m_InteractContent.SetActive(true);
            m_GatherContent.SetActive(false);
            if (Action_Show != null)
                Action_Show(CHOICE_INTERACT);
        };

        UIEventListener.Get(m_GatherBtn).onClick = delegate (GameObject go)
        {
            m_InteractContent.SetActive(false);
            m_GatherContent.SetActive(true);
            // The gather list is reset each time its tab is opened, while the interact list is
            // reset only once, in Start.
            gather_list.ResetContent();
            if (Action_Show != null)
                Action_Show(CHOICE_GATHER);
        };

        UIEventListener.Get(m_Exit).onClick = delegate (GameObject go)
        {
            if (Action_Exit != null)
                Action_Exit();
        };

        // Select runs last because it writes to the sprites cached at the top of this method.
        Select(CHOICE_INTERACT);
    }

    void Start()
    {
        // Start runs after Awake, so the lists are built once the buttons are bound.
        m_imp.Init(m_interact_count, m_InteractPerfab, interact_list);
        n_imp.Init(m_gather_count, m_GatherPerfab, gather_list);
        interact_list.ResetContent();
    }


    protected override void Awake()
    {
        base.Awake();
        InitWideget();
    }

    public void Select(int index)
    {
        if (index == CHOICE_INTERACT)
        {
            m_interselected.SetActive(true);
            m_gatherSelected.SetActive(false);

            // The chosen tab gets the selected sprite and the other tab the normal one, alongside
            // the matching marker object.
            m_InteractSprite.spriteName = "tab3_selected_9";
            m_GatherSprite.spriteName = "tab3_normal_9";
        }
        else if (index == CHOICE_GATHER)
        {
            m_interselected.SetActive(false);
            m_gatherSelected.SetActive(true);

            m_InteractSprite.spriteName = "tab3_normal_9";
            m_GatherSprite.spriteName = "tab3_selected_9";
        }
    }
}
