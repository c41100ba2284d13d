/*
 * Shows the friend garden list with two tabs and a scrollbar. InitWidget runs once per instance,
 * builds an 8-item wrap list and binds the buttons to the static Action_GardenSelect callback. The
 * static flag is shared by every instance and persists across panel instances. The list button
 * fires only while flag is true, then clears it until SetFlagTrue is called. The other methods
 * switch tabs, play the list tween at fixed positions and move the scrollbar.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GardenListPanel : BaseDialogPanel
{
    public GameObject m_FriendBtn;
    public GameObject m_FreeTimeBtn;
    public GameObject m_ListBtn;
    public GameObject m_Tab1;
    public GameObject m_Tab2;
    public UILabel m_TabName_1;
    public UILabel m_TabName_2;
    public GameObject m_GardenPrefab;
    public GameObject m_FreindGarden;
    public UIWrapContentEx m_GardenList;

    public WrapContentImpl<GardenItem> m_impl = new WrapContentImpl<GardenItem>();

    public static System.Action<int, bool> Action_GardenSelect = null;


    public UIPlayTween list;
    private UIScrollBar m_bar;

    List<PotItem> m_Flowers = new List<PotItem>();
    List<SeedItem> m_Seeds = new List<SeedItem>();

    private int impcount = 8;
		
	/// <summary>
	/// Because these are static, a cleared flag stays cleared after the panel is recreated until
	/// SetFlagTrue runs.
	/// </summary>
	static bool flag = true;
	static int selected = 1;

    public void InitWidget()
    {
        // The m_Inited guard makes a second call return early, so the buttons are not bound again.
        if (m_Inited)
        {
            return;
        }
        m_Inited = true;
        m_bar = transform.Find("root/FriendGarden/GardenArea/bar").GetComponent<UIScrollBar>();
        m_impl.Init(impcount, m_GardenPrefab, m_GardenList);

        UIEventListener.Get(m_ListBtn).onClick = delegate (GameObject go)
        {
			// The callback is sent as (1, true) at most once, and later clicks do nothing until
			// the flag is set back to true.
			if ( flag )
			{
				if (Action_GardenSelect != null)
	            	Action_GardenSelect(1,flag);
				flag = false;
			}
        };

        UIEventListener.Get(m_FriendBtn).onClick = delegate (GameObject go)
        {
			// The friend and free-time buttons update selected and always pass true, with tab 1
			// and tab 2 respectively.
			bool flag = true;
			selected = 1;
            if (Action_GardenSelect != null)
                Action_GardenSelect(1, flag);
        };

        UIEventListener.Get(m_FreeTimeBtn).onClick = delegate (GameObject go)
        {
			bool flag = true;
			selected = 2;
            if (Action_GardenSelect != null)
                Action_GardenSelect(2, flag);
        };
    }
		

    protected override void Awake()
    {
        base.Awake();
        InitWidget();
    }

    public void ChangedGarden()
    {
		// The comparison is an exact float match, so the tween plays only when the panel sits at
		// exactly this x position.
		if(m_FreindGarden.transform.localPosition.x == 165 )
			ResetGardenListPanel ();
    }

    public void NormalGarden()
    {
		if(m_FreindGarden.transform.localPosition.x == -108 )
			ResetGardenListPanel ();
    }

	public void SetFlagTrue()
	{
		flag = true;
	}

	public void SetFlagFalse()
	{
		flag = false;
	}

    public void ResetGardenListPanel()
    {
        // Play(true) plays the UIPlayTween forward.
        list.Play(true);
    }

    public void SetTabOption(int choice)
    {
        // Choice 1 hides m_Tab1, shows m_Tab2 and colours label 1. Choice 2 does the mirror image.
        // Any other value changes nothing.
        if (choice == 1)
        {
            m_Tab1.SetActive(false);
            m_Tab2.SetActive(true);
            m_TabName_1.color = Utility.CreateColorByString(new Color(), "15637AFF");
            m_TabName_2.color = Color.white;
        }
        else if (choice == 2)
        {
            m_Tab1.SetActive(true);
            m_Tab2.SetActive(false);
            m_TabName_2.color = Utility.CreateColorByString(new Color(), "15637AFF");
            m_TabName_1.color = Color.white;
        }
    }

    public void SetSelectPosition(float index, bool flag )
    {
        // The scrollbar is shown on every call, but its value moves only when flag is true.
        // UIScrollBar values run from 0 to 1.
        m_bar.gameObject.SetActive(true);
        if (flag)

        {
            m_bar.value = index;
        }
    }
}
