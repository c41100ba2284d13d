/*
 * Announcement dialog that shows news either as native scroll-view labels or in an embedded web
 * view. InitWidgets runs once from Awake and hooks up the exit button and the web view's key
 * events. ShowContent picks the mode from whether the SDK news URL is empty. Closing goes through
 * OnExit, which destroys the panel and then runs the callback stored by CallBack.
 */
using UnityEngine;
using System;
using sdolib;

public class GameAnnouncement : BaseDialogPanel {

	public GameObject m_Exit;
	public ScrollViewImpl m_ScrollViewImpl;
	public Action closeAction;
	public GameObject m_WebPos1;
	public GameObject m_WebPos2;
	private WebViewController m_WebView;
	public GameObject AnnouncementTitle;
	public GameObject AnnouncementContent;

	public void InitWidgets()
	{
		// m_Inited stops repeated calls from subscribing the exit and key handlers more than once.
		if (m_Inited)
			return;

		UIEventListener.Get(m_Exit).onClick += OnExit;

		ClearScrollView();

		m_WebView = GetComponent<WebViewController>();
		if (m_WebView != null)
		{
			m_WebView.OnWebReceivedKeyCode += OnWebReceivedKeyCode;
		}

		m_Inited = true;
	}

	private void OnExit(GameObject go)
	{
		// The panel is destroyed before closeAction runs; CallBack replaces any earlier action
		// rather than adding to it.
		SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.GameAnnouncement, false, true, true);
		if (closeAction != null)
		{
			closeAction();
		}
	}

	private void OnWebReceivedKeyCode(int keyCode)
	{
		if (keyCode == 4) // Android 返回键
		{
			OnExit(null);
		}
	}

	public void CallBack(Action back)
	{
		closeAction = back;
	}

	public void ClearScrollView()
	{
		m_ScrollViewImpl.Reset();
	}

	public void SetScrollViewLabel(string text, int iSpaceY, Color color, int iFontSize, UIWidget.Pivot pivot)
	{
		m_ScrollViewImpl.AddLabel(text, iSpaceY, color, iFontSize, pivot);
	}

	protected override void Awake()
	{
		base.Awake();
		InitWidgets();
	}

	public void ShowContent()
	{
		// With no URL, the text is rebuilt from NewsList after a reset, so calling this again does
		// not duplicate labels.
		if(string.IsNullOrEmpty(SDKManager.instance.NewsUrl))
		{
			Utility.Show(AnnouncementTitle, true);
			Utility.Show(AnnouncementContent, true);

			ClearScrollView();
			foreach (SDKManager.News news in SDKManager.instance.NewsList)
			{
				SetScrollViewLabel(news.text, news.iSpaceY, news.color, news.iFontSize, news.align);
			}
		}
		else
		{
			Utility.Hide(AnnouncementTitle);
			Utility.Hide(AnnouncementContent);

			if (m_WebView != null)
			{
				SetWebInsets(m_WebView);
				m_WebView.Load(SDKManager.instance.NewsUrl);
			}
		}
	}

	public void SetWebInsets(WebViewController web)
	{
		//计算显示公告webview界面的位置
		Vector3 pos1 = m_kCamera.WorldToScreenPoint(m_WebPos1.transform.position);
		Vector3 pos2 = m_kCamera.WorldToScreenPoint(m_WebPos2.transform.position);
		DebugerLog.Log("position1 = " + pos1.ToString());
		DebugerLog.Log("position2 = " + pos2.ToString());
		DebugerLog.Log("Screen.width = " + Screen.width);
		DebugerLog.Log("Screen.height = " + Screen.height);

		if (web != null)
		{
			// Screen y grows upward, so top is the screen height minus the upper anchor's y, while
			// bottom is the lower anchor's y. On a 1280x720 screen with anchors at (100,620) and
			// (1180,100), the raw insets are left 100, top 100, right 100 and bottom 100 before
			// the UIManager conversions.
			int left = (int)UIManager.GetAbsoluteX(pos1.x);
			int top = (int)UIManager.GetAbsoluteY(Screen.height - pos1.y);
			int right = (int)UIManager.GetAbsoluteX(Screen.width - (int)pos2.x);
			int bottom = (int)UIManager.GetAbsoluteY(pos2.y);
			//计算偏移
			web.SetInsets(top, left, bottom, right);
		}
	}
}
