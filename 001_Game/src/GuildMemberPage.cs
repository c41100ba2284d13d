/*
 * Switches the guild member screen between the list, apply and events sub-pages through a tab
 * strip. InitWidgets runs InitMember once: it finds each named tab under page_tab2, tags it with
 * its position, pairs it with the sibling page that has the "_page" suffix, and opens the list
 * page. A tab click reads the stored position back as a MemberPage and calls SetMemberToggle. That
 * call activates only the matching page, restyles the tab labels and raises Action_MemberTab.
 */
using sdolib;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GuildMemberPage : MonoBehaviour
{
    public static event Action<MemberPage> Action_MemberTab;
    private SimpleToggle m_MemberToggle;
    public GuildMemberList memberList;
    public GuildApplyList applyList;
    public GuildEventList eventList;
    private bool m_inited;
    /// <summary>
    /// Keys are MemberPage values cast from positions in the name array, so the enum order must
    /// match that array.
    /// </summary>
    private Dictionary<MemberPage, GameObject> m_PageMember = new Dictionary<MemberPage, GameObject>();

    private void Awake()
    {
    }

    public void InitWidgets()
    {
        if (!this.m_inited)
        {
            this.InitMember();
            this.m_inited = true;
        }
    }

    private void InitMember()
    {
        this.m_MemberToggle = base.transform.Find("page_tab2").GetComponent<SimpleToggle>();
        this.m_MemberToggle.Init(new Action<GameObject>(this.ToggleMemberDelegate));
        string[] strArray = new string[] { "list", "apply", "events" };
        for (int i = 0; i < strArray.Length; i++)
        {
            Transform transform2 = this.m_MemberToggle.gameObject.transform.Find(strArray[i]);
            // Registration stops at the first missing tab or page, so later pages are never added
            // to the map.
            if (null == transform2)
            {
                break;
            }
            UserData.Get(transform2.gameObject).obj = i;
            Transform transform3 = base.transform.Find(strArray[i] + "_page");
            if (null == transform3)
            {
                break;
            }
            this.m_PageMember[(MemberPage) i] = transform3.gameObject;
        }
        this.SetMemberToggle(MemberPage.list);
    }

    private void Start()
    {
    }

    private void ToggleMemberDelegate(GameObject go)
    {
        DebugerLog.LogWarning("UserData.Get(go).obj" + UserData.Get(go).obj);
        this.SetMemberToggle((MemberPage) UserData.Get(go).obj);
    }

    public void SetMemberToggle(MemberPage tab)
    {
        this.m_MemberToggle.ToggleButton((int) tab);
        foreach (KeyValuePair<MemberPage, GameObject> pair in this.m_PageMember)
        {
            pair.Value.SetActive(pair.Key == tab);
            if (pair.Key == tab)
            {
                // The tab child is looked up by the enum value's name, so MemberPage names must
                // equal the tab object names; label style 0 marks the active tab and style 1 the
                // others.
                Transform transform = this.m_MemberToggle.gameObject.transform.Find(pair.Key.ToString());
                UILabelStyles.CopyStyleToLabel(transform.transform.Find("Label").GetComponent<UILabel>(), transform.transform.Find("Label").transform.GetComponent<UILabelStyles>().styles[0]);
            }
            else
            {
                Transform transform2 = this.m_MemberToggle.gameObject.transform.Find(pair.Key.ToString());
                UILabelStyles.CopyStyleToLabel(transform2.transform.Find("Label").GetComponent<UILabel>(), transform2.transform.Find("Label").transform.GetComponent<UILabelStyles>().styles[1]);
            }
        }
        // Fires on every call, including the initial switch to the list page during InitMember.
        if (Action_MemberTab != null)
        {
            Action_MemberTab(tab);
        }
    }

    private void Update()
    {
    }
}
