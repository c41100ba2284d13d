/*
 * Shows a dialog with the current anchor's name and icon, looked up by the anchor id in
 * AnchorProxy through AnchorReader, and closes itself after a ten-second countdown shown on the
 * cancel button. Start finds the widgets under root, wires close and cancel to Close and OK to
 * OnClickConfirm, and resets the timer. Update counts curTime down each frame. All three buttons
 * and the timeout end in Close, which also asks HintProxy to show its next item.
 */
using UnityEngine;

public class AnchorOnlineMessageBoxPanel : BaseDialogPanel
{
    [SerializeField]
    UIButton CloseBtn;
    [SerializeField]
    UIButton ConfirmBtn;
    [SerializeField]
    UIButton CancleBtn;
    UILabel CancleLabel;

    float curTime;
    /// <summary>
    /// Seconds before the dialog closes on its own; Start copies it into curTime.
    /// </summary>
    private static readonly float TIME_LIMIT = 10f;

    UILabel AnchorName;
    UITexture AnchorIcon;

    void Start()
    {
        CloseBtn = transform.Find("root/CloseBtn").GetComponent<UIButton>();
        if (CloseBtn != null)
            EventDelegate.Add(CloseBtn.onClick, Close);

        ConfirmBtn = transform.Find("root/OKBtn").GetComponent<UIButton>();
        if (ConfirmBtn != null)
            EventDelegate.Add(ConfirmBtn.onClick, OnClickConfirm);

        CancleBtn = transform.Find("root/CancleBtn").GetComponent<UIButton>();
        if (CancleBtn != null)
            EventDelegate.Add(CancleBtn.onClick, Close);

        // Update rewrites this label each frame with the whole seconds left.
        CancleLabel = CancleBtn.transform.Find("Label").GetComponent<UILabel>();
        curTime = TIME_LIMIT;

        AnchorName = transform.Find("root/Content").GetComponent<UILabel>();
        AnchorIcon = transform.Find("root/Anchor/Sprite/Texture").GetComponent<UITexture>();
        // With no anchor info or no matching record, the name and icon keep their prefab content.
        if(AnchorProxy.instance.AnchorInfo != null)
        {
            var AnchorVO = AnchorReader.instance.GetVO(AnchorProxy.instance.AnchorInfo.anchorid);
            if (AnchorVO != null)
            {
                AnchorName.text = AnchorVO.name;
                UISetUITexturePath.Get(AnchorIcon.gameObject).SetPath(string.Format(PathSetting.AnchorIconPath, AnchorVO.pic));
            }
        }
        
    }

    /// <summary>
    /// The chat panel loads asynchronously, so the tab and voice room are set in its callback,
    /// which can run after the Close below.
    /// </summary>
    void OnClickConfirm()
    {
        //打开聊天拉取主播消息
        UIManager.instance.AddPanelStartAsync(UIPath.ChatPanel, (go) =>
        {
            FullScreenChatPanel panel = go.GetComponent<FullScreenChatPanel>();
            panel.ShowAnchorTab(AnchorProxy.ShowPrizeFlag ? 0 : 1);
            GVoiceManager.instance.VoiceTypeChanged(VoiceRoomType.Anchor, true);
        });
        Close();
    }

    override public void Close()
    {
        base.Close();
        Singleton<HintProxy>.instance.ShowNext(true);
    }
    void Update()
    {
        // The label shows the truncated time, so curTime 9.7 reads as 9 and the last second reads
        // as 0.
        if(CancleLabel != null)
            CancleLabel.text = string.Format("{0}({1})", LanguageManager.Get("Later"), ((int)curTime).ToString());

        curTime -= Time.deltaTime;
        // Clamping to 0 makes the exact equality test below reachable on the frame the time runs
        // out.
        curTime = Mathf.Max(0,curTime);
        if (curTime == 0)
        {
            Close();
        }
    }

}
