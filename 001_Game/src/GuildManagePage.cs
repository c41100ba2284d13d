/*
 * Runs the guild management page, whose two tabs, post and info, are switched by a SimpleToggle.
 * InitMember binds each toggle child to its tab index and its "_page" object, then opens the post
 * tab. SetMemberToggle shows only the chosen page, restyles the tab labels and raises
 * Action_ManageTab. Edit clicks check guild power or master post through GuildProxy before raising
 * static events. InitWidgets runs on Awake and on each OnEnable, refilling the name and
 * declaration from myGuildInfo.
 */
using UnityEngine;
using sdolib;
using System;
using System.Collections.Generic;

public class GuildManagePage : MonoBehaviour
{
	public UITexture m_Icon;
	public SimpleToggle m_Toggle;
	public GameObject m_Edit;
	public GameObject NameEdit;
	public GameObject ContentEdit;
	public UILabel m_Nameval;
	public UILabel m_Guildcontentval;
	
	public UIInput input_name;
	public UIInput input_content;

	/// <summary>
	/// Maps each tab to its page object; filled in InitMember.
	/// </summary>
	Dictionary<ManagePage, GameObject> m_PageMember = new Dictionary<ManagePage, GameObject>();
	
	public static event Action<ManagePage> Action_ManageTab;
	public static event Action Action_Edit;
	public static event Action Action_EditName;
	public static event Action Action_EditContent;
    public GuildPostList postList;
	
	
	public void InitWidgets()
	{
		InitMember();       
		m_Nameval.text = Singleton<GuildProxy>.instance.myGuildInfo.guildName;
		m_Guildcontentval.text = Singleton<GuildProxy>.instance.myGuildInfo.declaration;
		

	}
	
	
	public void UpdateInfo()
	{
		m_Nameval.text = Singleton<GuildProxy>.instance.myGuildInfo.guildName;
		m_Guildcontentval.text = Singleton<GuildProxy>.instance.myGuildInfo.declaration;
        
	}
	
	private void InitMember()
	{
		//根据权限来屏蔽

		m_Toggle.Init(ToggleMemberDelegate);
		// Without the SetInfo power, the toggle is made non-selectable.
		if (!Singleton<GuildProxy>.instance.IsHavePower(RALSAVO.GuildPowerType.enmGuildPowerType_SetInfo))
			m_Toggle.m_bSelectable = false;//先禁用 不让点
		// This subscription is added on every InitMember call, so once on Awake and again on each
		// OnEnable. The handler's only effect is the IsHavePower call with true for the post tab.
		m_Toggle.onToggleDisableEvent += delegate(GameObject go)
		{
			ManagePage tab = (ManagePage)UserData.Get(go).obj;
			if (tab == ManagePage.post)
			{
				if (!Singleton<GuildProxy>.instance.IsHavePower(RALSAVO.GuildPowerType.enmGuildPowerType_SetInfo, true))
				{
					return;
				}
			}
		};
		// Array order gives the indices, post 0 and info 1, which are cast to ManagePage. The loop
		// stops at the first missing child or page, leaving later tabs unmapped.
		string[] names = new string[] { "post", "info" };
		for (int i = 0; i < names.Length; ++i)
		{
		    var child = m_Toggle.gameObject.transform.Find(names[i]);
		    if (null == child)
		    {
		        break;
		    }
			// Stores the int index that ToggleMemberDelegate casts back to ManagePage.
			UserData.Get(child.gameObject).obj = i;
		    var page = this.transform.Find(names[i] + "_page");
		    if (null == page)
		    {
		        break;
		    }
            m_PageMember[(ManagePage)i] = page.gameObject;
		}
		// Opens the post tab by default, which also raises Action_ManageTab.
		SetMemberToggle(ManagePage.post);
	}
	
	
	
	
	public void SetGuildIcon(int index)
	{
		// The icon path is built from the index, so 4 gives "Icon/guild/4".
		UISetUITexturePath.Get(m_Icon.gameObject).SetPath("Icon/guild/" + index, false);
	}


	
	private void ToggleMemberDelegate(GameObject go)
	{
		DebugerLog.LogWarning("UserData.Get(go).obj"+UserData.Get(go).obj);
		SetMemberToggle((ManagePage)UserData.Get(go).obj);
	}
	
	public void SetMemberToggle(ManagePage tab)
	{

		m_Toggle.ToggleButton((int)tab);
		foreach (var page in m_PageMember)
		{
			page.Value.SetActive(page.Key == tab);
			if (page.Key == tab)
			{
                // Tab children are found by the enum name, so ManagePage names must match the
                // child names. Style 0 marks the selected tab and style 1 the others.
                var child = m_Toggle.gameObject.transform.Find(page.Key.ToString());
                UILabelStyles.CopyStyleToLabel(
                        child.transform.Find("Label").GetComponent<UILabel>(),
                        child.transform.Find("Label").transform.GetComponent<UILabelStyles>().styles[0]);
			}
			else
			{
				var child = m_Toggle.gameObject.transform.Find(page.Key.ToString());
				UILabelStyles.CopyStyleToLabel(
						child.transform.Find("Label").GetComponent<UILabel>(),
						child.transform.Find("Label").transform.GetComponent<UILabelStyles>().styles[1]);
			}
		}
		// Raised only when something is subscribed.
		if (Action_ManageTab != null)
		{
			Action_ManageTab(tab);
		}

	}
    
	/// <summary>
	/// Edit listeners are added here only, so they are wired once, while InitWidgets also reruns on
	/// OnEnable.
	/// </summary>
	void Awake()
	{
		InitWidgets();  		
		UIEventListener.Get(m_Edit).onClick += OnClickEdit;
        UIEventListener.Get(NameEdit).onClick += OnClickEditName;
        UIEventListener.Get(ContentEdit).onClick += OnClickEditContent;
		
		// The save button is looked up under info_page/create.
		UIEventListener.Get(transform.Find("info_page/create").gameObject).onClick += OnClickSave;
	}
	
	void OnEnable()
	{
		InitWidgets();
	}

	void OnClickEdit(GameObject go)
	{
		// Only members with the SetInfo power reach Action_Edit.
		if (!Singleton<GuildProxy>.instance.IsHavePower(RALSAVO.GuildPowerType.enmGuildPowerType_SetInfo, true))
			return;

		Action_Edit();
	}
	void OnClickEditContent(GameObject go)
	{
		if (!Singleton<GuildProxy>.instance.IsHavePower(RALSAVO.GuildPowerType.enmGuildPowerType_SetInfo, true))
			return;

		Action_EditContent();
	}
	void OnClickEditName(GameObject go)
	{
		//添加改名处理
		if (Singleton<GuildProxy>.instance.m_MemberInfo.postIndex == RALSAVO.GuildPostType.enmGuildPostType_Master)
		{
			Action_EditName();
		}
		else
		{
			Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("GuildManagePage_1"));
		}
	}

	void OnClickSave(GameObject go)
	{
		// Name and content stay empty when the matching input field is not assigned.
		string name = string.Empty;
		if (input_name)
		{
			name = input_name.value;
		}
		string content = string.Empty;
		if (input_content)
		{
			content = input_content.value;
		}
	}


	// Use this for initialization
	void Start()
	{

	}
	
	// Update is called once per frame
	void Update()
	{
	
	}
}
