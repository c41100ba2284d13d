/*
 * Dialog that lists pet work rows in a wrap list. It has a close button that raises
 * Action_ClosePanel, a rules button and a remaining/max counter that the work proxy fills.
 */
using UnityEngine;
using RALSAVO;
using System;

public class SpritePetWorkView : BaseDialogPanel
{
	private static int WORKCOUNT = 5;
	public GameObject m_Close;
	
	public GameObject m_SystemTips;

	public UILabel m_NumberCount;
	
	 public UIWrapContentEx m_wrap;
	 public GameObject m_spritPetItem;
	 
	public WrapContentImpl<SpriteWorkItem> wrapImpl = new WrapContentImpl<SpriteWorkItem>();
	
	
	public static event System.Action Action_ClosePanel;
	
	
	/// <summary>
	/// Starts with WORKCOUNT slots; the work proxy later resets the count to its list size.
	/// </summary>
	void Start()
	{
		wrapImpl.Init(WORKCOUNT,m_spritPetItem,m_wrap,null,true);
		m_wrap.ResetContent(WORKCOUNT,true);
		initWeight();
	}
	
	
	
	private void initWeight()
	{
		UIEventListener.Get(m_Close).onClick = delegate (GameObject go) 
		{
			if(Action_ClosePanel!=null)
			{
				Action_ClosePanel();
			}	
			Close();
		};
		UIEventListener.Get(m_SystemTips).onClick = delegate (GameObject go) 
		{
			SystemProxy.instance.ShowCommonRule("pet_job_desc");
		};
	}
	
	
	public void setNumber(int currentCount , int tatol)
	{
		if (m_NumberCount == null) return;
		// Example: 2 and 3 show "2/3".
		m_NumberCount.text = currentCount + "/" + tatol + "";
	}
}
