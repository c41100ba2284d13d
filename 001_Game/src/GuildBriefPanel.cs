/*
 * Displays a guild's current name, creator name, creator ID text and former name, and raises
 * Action_Exit on the exit button. Awake calls InitWidgets after base.Awake, and the inherited
 * m_Inited flag keeps the handler from being added twice.
 */
using UnityEngine;
using System;

public class GuildBriefPanel : BaseDialogPanel
{
    public GameObject m_Exit;

    public UILabel m_CurName;
    public UILabel m_Creator;
    public UILabel m_CreatorId;

    public UILabel m_OldName;

    public static event Action Action_Exit;

    public void InitWidgets()
    {
        if (m_Inited)
            return;

        UIEventListener.Get(m_Exit).onClick += (go) => { Action_Exit(); };
        m_Inited = true;
    }

    public void SetInfo(string newName, long creator, string creatorId, string oldName)
    {
        m_CurName.text = newName;
        NGUIUtil.SetRoleName(m_Creator, creator);
        m_CreatorId.text = creatorId;
        m_OldName.text = oldName;
    }

    protected override void Awake()
    {
        base.Awake();
        InitWidgets();
    }

	void Start () 
    {
	
	}
	
	void Update () 
    {
	
	}
}
