/*
 * Runs the message board dialog: it sets up a pooled wrap list of GardenMessage rows, shows who
 * the next message is addressed to, and hands the typed text to outside code through
 * Action_AddMsg. The reply target id is static, set by ShowMessageText and cleared to 0 by
 * ButtonTrigger after each send, so 0 means no target.
 */
using System;
using UnityEngine;

public class MessageBoardPanel : BaseDialogPanel 
{
	public UIScrollBar m_listbar = null;
	public static System.Action Action_Exit = null ;
	public UnityEngine.GameObject m_Exit = null ;
	public UnityEngine.GameObject m_MessagePrefab = null;
	public UILabel m_MessageText = null;
	public UIInput m_MessageInput = null;
	public UIWrapContentEx m_SrcList = null;
	public WrapContentImpl<GardenMessage> m_Srcs = new WrapContentImpl<GardenMessage>();
	private int m_poolcount = 4;
	public static System.Action<uint , string> Action_AddMsg = null;
	private static uint m_selectedId;

	public void InitWidgets()
	{
		UIEventListener.Get(m_Exit).onClick = delegate(GameObject go)
		{
			if(Action_Exit != null)
			{
				Action_Exit() ;
			}
		};
	}
	
	protected override void Awake()
	{
		base.Awake() ;
		InitWidgets() ;
	}

	void Start()
	{
		// Creates m_poolcount (4) pooled rows over m_SrcList, then resets the list to 0 items
		// until outside code fills it.
		m_Srcs.Init(m_poolcount, m_MessagePrefab, m_SrcList, null, true);
		m_SrcList.ResetContent(0, true, false);
	}

	public override void Close()
	{
		if(Action_Exit != null)
		{
			Action_Exit() ;
		}
		
		base.Close(); 
	}

	public void ShowMessageText(string name , uint id)
	{
		m_MessageText.text = string.Format(Singleton<StringTableReader>.instance.GetItem("to_say") , name) ;
		m_selectedId = id;
	}

	public void ResetMessageText()
	{
		m_MessageText.text = Singleton<StringTableReader>.instance.GetItem("to_leave") ;
        // Hex byte components are divided by 255 to give the 0 to 1 range Color expects.
        m_MessageText.color = new Color(0xC3/255.0f, 0x85/255.0f, 0x1E/255.0f);
	}

	public void ButtonTrigger()
	{
		if(Action_AddMsg != null)
		{
			// The input text is passed as is; the target is reset to 0 even when no hook is
			// assigned.
			Action_AddMsg(m_selectedId, m_MessageInput.value);
		}
		m_selectedId = 0;
	}

	public void ShowBar()
	{
		// Value 1 moves the scroll bar to its end.
		m_listbar.value = 1f;
	}
}
