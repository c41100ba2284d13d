using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The screenshot's share view (UIPath.ShareScreenshotPanel, opened by ShareProxy.ShowScreenshotView
/// with the captured screen and its text): shows the picture and saves it in TakeScreenShot's folder;
/// a platform button (QQBtn, QQSpaceBtn, WXBtn, WXLoopBtn) shares the saved picture through the SDK.
/// </summary>
public class ShareScreenshotPanel : BaseDialogPanel
{
	public UITexture Screenshot;
	public UILabel Content;
	public GameObject QQBtn;
	public GameObject QQSpaceBtn;
	public GameObject WXBtn;
	public GameObject WXLoopBtn;
	public GameObject CloseBtn;

	private string imagePath;

	protected override void Awake()
	{
		base.Awake();
		UIEventListener.Get(QQBtn).onClick = (go) => Share(SDKConstants.Tag_QQ);
		UIEventListener.Get(QQSpaceBtn).onClick = (go) => Share(SDKConstants.Tag_QZone);
		UIEventListener.Get(WXBtn).onClick = (go) => Share(SDKConstants.Tag_Wechat);
		UIEventListener.Get(WXLoopBtn).onClick = (go) => Share(SDKConstants.Tag_WechatMoments);
		UIEventListener.Get(CloseBtn).onClick = (go) => Close();
	}

	void InitData(UIData<KeyValuePair<Texture2D, string>> data)
	{
		Screenshot.mainTexture = data.data.Key;
		Content.text = data.data.Value;
		imagePath = TakeScreenShot.GetDirectory() + TakeScreenShot.GetFileName();
		FileUtils.SaveAbsoluteFile(imagePath, data.data.Key.EncodeToJPG());
	}

	void Share(string platform)
	{
		ShareProxy.ResetConfig();
		SDKManager.instance.share(ShareProxy.title, Content.text, ShareProxy.desc, ShareProxy.link, imagePath, string.Empty, platform, "image");
		Close();
	}
}
