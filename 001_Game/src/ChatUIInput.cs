/*
 * Drives a chat input bar that switches between a keyboard text box and a hold-to-talk record box,
 * and passes text, expressions and voice to listeners through its events. Start wires the buttons,
 * and a press on the record button starts recording through either the GVoice manager or the
 * microphone proxy added in Awake, chosen by the "GVoice" module toggle. Releasing the button
 * stops and sends the recording, and dragging off it cancels instead. The toggle is read again at
 * stop and send, so each step expects the same backend that began the recording.
 */
using System;
using UnityEngine;
/// <summary>
/// 微信等社交聊天，先点击类文本输入条会有弹出一个缩小的聊天窗口，此聊天窗口的显示逻辑，在外部实现。
/// 此聊天窗口关闭时，还会显示原来的文本输入条。
/// </summary>
public class ChatUIInput : MonoBehaviour, IMicroPhoneProxy
{
    //文本聊天的输入框
    public UIInput textInput;
    public UIButton sendMessageBtn;

    public UIButton StartRecordBtn;//录音按钮
    public UIButton RecordBtn;//录音切换ui按钮 ui -> 语音 按钮
    public UIButton KeyBoadBtn;//键盘切换ui按钮 键盘 -> 文字 按钮


    public GameObject recordInputBox;//录音输入框
    public GameObject keyBoadInputBox;//键盘输入框
    public GameObject expressPanelTemp;//表情界面的预设
    public GameObject expressPanelPos;//放置表情界面的位置
    public bool needClearAfterSend = true;

    public event Action<string> onMessage;
    public event Action<byte[],int> onRecord; //这里的int表示录音时间  或者gvoice错误码
    public event Func<bool> OnVaildate;
    private void Awake() {
        proxy = gameObject.AddComponent<MicroPhoneProxy>();
    }
    /// <summary>
    /// Starts true so that the first SetRecordInput(false, false) in Start is not skipped by its
    /// same-state check.
    /// </summary>
    bool isRecordInput = true;//是否录音输入框状态

    bool CancleRecordSend = false;
    bool onRecording = false;
    MicroPhoneProxy proxy;
    // Use this for initialization
    void Start()
    {
        ListenButtonsClickEvent();
        // The x positions are captured before any tween runs, so later slides change only y and
        // each box returns to its laid-out x.
        _recordInputX = recordInputBox.transform.localPosition.x;
        _keyboardInputX = keyBoadInputBox.transform.localPosition.x;

        // Snaps to keyboard mode with zero duration, so the record box is hidden at once on open.
        SetRecordInput(false, false);

        // The expression panel is spawned under its anchor and hidden right away, and its picks
        // are routed to ExpressMessage.
        expressBox = NGUITools.AddChild(expressPanelPos, expressPanelTemp).GetComponent<ChatExpressPanel>();
        expressBox.OnMessage += ExpressMessage;
        CloseExpressBox();

    }

    //监听按键的触发
    private void ListenButtonsClickEvent()
    {
        EventDelegate.Add(sendMessageBtn.onClick, SendMessageHandler);
        if (RecordBtn != null) {
            EventDelegate.Add(RecordBtn.onClick, () => { SetRecordInput(true, true); });
        }

        if (KeyBoadBtn != null) {
            EventDelegate.Add(KeyBoadBtn.onClick, () => { SetRecordInput(false, true); });
        }


        if (StartRecordBtn != null)
        {

            UIEventListener.Get(StartRecordBtn.gameObject).onPress += (go, state) => {
                // Release sends only if no drag-out cancelled it and recording really began,
                // because StartRecord returns early when validation fails and leaves onRecording
                // false.
                if (state) {
                    StartRecord();
                } else if (!CancleRecordSend && onRecording) {
                    StopRecord();
                    SendRecord();
                }
            };

            UIEventListener.Get(StartRecordBtn.gameObject).onDragOut += (go) => {
                // The flag is set before StopRecord so the GVoice stop receives the cancel, and
                // the later release then sends nothing; StartRecord clears it again.
                CancleRecordSend = true;
                StopRecord();
            };
        }
    }
    public void Clear() {
        textInput.value = string.Empty;
    }
    //发送文本消息
    void SendMessageHandler()
    {
        if (onMessage != null)
            onMessage(textInput.value);
        // Clearing happens after the event fires, so listeners get the text before it is emptied.
        if (needClearAfterSend)
            Clear();
    }

    //开始录音
    void StartRecord()
    {
        if(!OnVaildate()) {
            return;
        }
        onRecording = true;
        CancleRecordSend = false;

        if (Singleton<ModuleToggleReader>.instance.GetItem("GVoice"))
        {
            SingletonBehaviour<GVoiceManager>.instance.StartRecord();
        }
        else
        {
            proxy.StartRecord();
        }
    }
    int m_GvoiceError;
    //结束录音
    void StopRecord()
    {
        if (Singleton<ModuleToggleReader>.instance.GetItem("GVoice"))
        {
            // The returned code is kept so SendRecord can pass it as the int argument of onRecord.
            m_GvoiceError = SingletonBehaviour<GVoiceManager>.instance.StopRecord(CancleRecordSend);
        }
        else
        {
            proxy.StopRecord();
        }

        onRecording = false;
    }

    void SendRecord()
    {
        if (onRecord != null)
        {
            if (Singleton<ModuleToggleReader>.instance.GetItem("GVoice"))
            {
                // In GVoice mode no audio bytes are passed, only the code from StopRecord.
                onRecord?.Invoke(null,m_GvoiceError);
            }
            else
            {
                // In proxy mode the recorded bytes and their duration go out together.
                onRecord(proxy.GetCurrentRecord(),proxy.GetCurrentRecordTime());
            }
        }
    }


    #region 语音输入框状态 
    public void SetTextInputState() {
        SetRecordInput(false, false);
    }
    void SetRecordInput(bool state, bool smooth = true)
    {
        // A repeat switch to the current mode does nothing, so no tweens are restarted.
        if(isRecordInput == state) {
            return;
        }
        isRecordInput = state;
        var time = smooth ? 0.2f : 0f;
        // Both boxes are shown first so the outgoing one stays visible while it slides down to y
        // -200 before being hidden.
        Utility.Show(recordInputBox, true);
        Utility.Show(keyBoadInputBox, true);
        if (state) {
            TweenPosition.Begin(recordInputBox, time, new Vector3(_recordInputX, 0, 0)).SetOnFinished(() => {
            });
            TweenPosition.Begin(keyBoadInputBox, time, new Vector3(_keyboardInputX, -200, 0)).SetOnFinished(() => {
                Utility.Hide(keyBoadInputBox);
            });
            // With zero duration the outgoing box is also hidden directly, not only through the
            // tween's finish callback.
            if(time == 0) {
                Utility.Hide(keyBoadInputBox);
            }
        } else {
            TweenPosition.Begin(keyBoadInputBox, time, new Vector3(_keyboardInputX, 0, 0)).SetOnFinished(() => {
            });
            TweenPosition.Begin(recordInputBox, time, new Vector3(_recordInputX, -200, 0)).SetOnFinished(() => {
                Utility.Hide(recordInputBox);
            });
            if (time == 0) {
                Utility.Hide(recordInputBox);
            }
        }
    }
    float _recordInputX;
    float _keyboardInputX;


    #endregion

    #region ExpressBox
    ChatExpressPanel expressBox;
    public void OpenExpressBox() {
        Utility.Show(expressBox.gameObject, true);
    }
    public void CloseExpressBox() {
        Utility.Hide(expressBox.gameObject);
    }

    private void ExpressMessage(string str) {
        // The expression is appended only if Validate returns the combined text unchanged. Then
        // the bar leaves record mode so the text box can be seen.
        if(textInput.Validate(textInput.value + str) == textInput.value + str) {
            textInput.value += str;
            if (isRecordInput)
                SetRecordInput(false, true);
        }
    }
    #endregion

    void Update()
    {

    }


    #region not using
    public void AddChat(ChatVO chat) { }
    public void SetType(ChatTabType type) { }
    #endregion
}
