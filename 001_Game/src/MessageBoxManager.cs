/*
 * Shows transient messages and modal dialogs. Each public method packs its arguments into a small
 * data object and passes it to UIManager.AddPanelAsync under a fixed panel path. Transient
 * messages go to the message panel and are dropped while the game is in the GamePlay state. Every
 * modal box goes through the private ShowMessageBox(MessageBoxData), which keeps one current box
 * and a stack of hidden ones. CloseMessageBox(Result) runs the current box's callback and then
 * shows the most recently hidden box again, while CloseMessageBox() discards all of them without
 * callbacks. Input, selection, date, image, camera and countdown panels keep no state here; their
 * results come back only through the callbacks stored in their data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using sdolib;

public class MessageBoxManager : Singleton<MessageBoxManager>
{
    /// <summary>
    /// Boxes hidden by a newer box, with the most recent on top. CloseMessageBox(Result) pops one
    /// and shows it again; CloseMessageBox() empties the stack without running their callbacks.
    /// </summary>
    private Stack<MessageBoxData> stack = new Stack<MessageBoxData>();

    /// <summary>
    /// The box most recently sent to UIManager, or null when none is open. It is cleared before its
    /// callback runs, so a box opened from that callback does not push the closed one onto the
    /// stack.
    /// </summary>
    private MessageBoxData currentData;

    /// <summary>
    /// Set while the quit confirmation is up, so repeated QuitConfirm calls show only one box.
    /// QuitHandler and CloseMessageBox() reset it.
    /// </summary>
    private bool QuitFlag;

    public void ShowMessage(string message)
    {
        ShowMessage(message, 2f);
    }

    public void ShowStringTableMessage(string tableKey, params object[] strs)
    {
        // Formats the string table entry with strs. An empty result is dropped later by
        // ShowMessage, so this path needs no check of its own.
        string message = StringTableReader.instance.GetItem(tableKey, strs);
        MessageBoxManager.instance.ShowMessage(message);
    }
    public void ShowMessageKey(string key)
    {
        string message = StringTableReader.instance.GetItem(key);
        if (message != null && message != string.Empty)
        {
            ShowMessage(message, 2f);
        }
    }


    /// <summary>
    /// Shows a transient text on the message panel. It rejects empty text and any call while the
    /// game is in the GamePlay state, caps the length at 256 characters and turns a non-positive
    /// lifetime into 2. For example, a 300-character text with lifetime 0 is sent as its first 256
    /// characters with lifetime 2. The ignoreRepeat argument replaces MessageData's own default of
    /// true, so the shorter overloads send false.
    /// </summary>
    public void ShowMessage(string message, float lifeTime, bool ignoreRepeat = false)
    {
        // A null GameManager does not block messages; only the GamePlay state does.
        if (GameManager.instance != null && GameManager.instance.state == GameState.GamePlay)
        {
            return;
        }

        if (string.IsNullOrEmpty(message))
        {
            return;
        }

        if (message.Length > 256)
        {
            DebugerLog.LogError("ShowMessage is to long:" + message);
            message = message.Substring(0, 256);
        }

        if (lifeTime <= 0)
        {
            lifeTime = 2f;
        }

        MessageData data = new MessageData();
        data.message = message;
        data.liftTime = lifeTime;
        data.ignoreRepeat = ignoreRepeat;
        UIManager.instance.AddPanelAsync(UIPath.MessagePanel, new UIData<MessageData>(data));
    }

    public void ClearMessages()
    {
        // Sends the message panel a bool payload of true instead of a MessageData, so the panel
        // must tell the two payload types apart.
        UIManager.instance.AddPanelAsync(UIPath.MessagePanel, new UIData<bool>(true));
    }

    /// <summary>
    /// Filled once during static initialization of the class by splitting the string table entry at
    /// each apostrophe, so the string table must be readable by the time the class is first used.
    /// </summary>
    public static readonly string[] address = StringTableReader.instance.GetItem("shanghai").Split(new char[1] { '\'' });

    /// <summary>
    /// Button layout stored in MessageBoxData.style for the box panel. Its first value, OnlyCancle,
    /// is what a MessageBoxData holds when no style is set.
    /// </summary>
    public enum Style
    {
        OnlyCancle,

        OnlyOK,

        OKAndCancle,

        CancleAndOK,

        NoneBtn,

        CloseOkAndCancle
    }

    /// <summary>
    /// Only three distinct values exist. Every alias equals OK except Cancel, which equals Cancle.
    /// So r == Result.Yes tests the same thing as r == Result.OK, and a switch cannot list two
    /// aliases of one value.
    /// </summary>
    public enum Result
    {
        OK,

        Cancle,

        Close,

        YES = OK,

        Confirm = OK,

        Ok = OK,

        Yes = OK,

        Cancel = Cancle,

        BtnLeftClick = OK
    }

    public void ShowOKMessageBox(string content, string okLabel, Action<Result> callBack)
    {
        // Uses an empty title, no close time and maskColliderEnable false, whereas
        // ShowMessageBox's own default for maskColliderEnable is true.
        this.ShowMessageBox(string.Empty, content, UIPath.MessageBox, callBack, Style.OnlyOK, 0, false, okLabel, null);
    }
    public void ShowAnchorQAMessageBox(int money)
    {
        //主播问答开始的请求弹窗
        string str = LanguageManager.Get("AnchorQAAlert_0", money);
        // Goes through the confirm overload that takes labels and a close time of 10, which also
        // switches the layout to CancleAndOK. Only OK opens the chat panel and then calls
        // ShowAnchorTab(1) once its object is ready; Cancle and Close do nothing.
        ShowConfirmBox(str, (r) =>
        {
            if (r == Result.OK)
            {
                //点击去旅行时，跳转到秀场聊天室主播列表
                UIManager.instance.AddPanelStartAsync(UIPath.ChatPanel, go =>
                {
                    var panel = go.GetComponent<FullScreenChatPanel>();
                    panel.ShowAnchorTab(1);
                });
            }
        }, LanguageManager.Get("To_travel"), LanguageManager.Get("Later"), 10);
    }

    public void ShowAnchorNotiMessageBox()
    {
        // This is not a dialog: the notice is registered with HintProxy as a hint of type
        // ShowAnchorOnlineNoti.
        AnchorOnlineHint data = new AnchorOnlineHint();
        data.m_eHintType = NoticType.ShowAnchorOnlineNoti;
        Singleton<HintProxy>.instance.Register(data, false);
    }

    public class ImageData
    {
        public List<string> imageIds;
        public List<string> imageUrls;
        public string currentImageUrl;
        public bool hasId = true;
    }

    /// <summary>
    /// Payload for the transient message panel. liftTime carries the lifetime that ShowMessage has
    /// already adjusted.
    /// </summary>
    public class MessageData
    {
        public string message;
        public float liftTime;
        public bool ignoreRepeat = true;
    }

    public class CountDownData
    {
        public int time;
        public Action callBack;
        public Action<int> countCoundDownAction;
    }

    /// <summary>
    /// Everything the box panel needs, plus the callback that CloseMessageBox(Result) fires.
    /// PanelName is also the key for the GetPanel and DestroyPanel lookups, so it must match the
    /// path the box was added under.
    /// </summary>
    public class MessageBoxData
    {
        public string Title;

        public string Content;

        public string PanelName;

        public Action<Result> callBack;

        public Style style;

        /// <summary>
        /// Set by the timed confirm wrappers and ShowTimeOutComfirmBox; the plain wrappers leave it
        /// at 0.
        /// </summary>
        public uint closeTime;

        /// <summary>
        /// Set only by ShowTimeMessageBox, which also targets TimeMessageBoxPanel.
        /// </summary>
        public uint downTime;

        public string okLabel;
        public string cancleLabel;

        public bool maskColliderEnable;

        /// <summary>
        /// Set only by the money and transaction confirm wrappers.
        /// </summary>
        public MessageBoxToggleSource toggleSource;
    }

    public class SelectBoxData
    {
        public string Title;

        public string[] Content;

        public Action<string> callBack;

        public string selected;
    }

    public class SelectAddressData
    {
        public string Title;

        public int selected = 1;

        public Action<int> callBack;
    }

    public class SelectDateData
    {
        public string Title;

        public Action<System.DateTime> callBack;

        /// <summary>
        /// These defaults give an unbounded range, but ShowSelectDate overwrites all three.
        /// </summary>
        public DateTime minDate = DateTime.MinValue;

        public DateTime maxDate = DateTime.MaxValue;

        public DateTime selected = DateTime.Now;
    }

    public class TextInputData
    {
        public string Title = string.Empty;
        public string Title2 = string.Empty;
        public InputType inputType;
        public int maxChar;
        public string selected;
        /// <summary>
        /// Set to true only through ShowTextInputBoxZero.
        /// </summary>
        public bool IsInputZero = false;
        public Action<string> callBack;

        public enum InputType
        {
            Normal = 0,
            Password = 1,
            Number = 2,
            UserName = 3,
            NumberPad = 4
        }
    }

    public class NumberInputData
    {
        public string Title = string.Empty;

        public string Title2 = string.Empty;

        public Action<string> callBack;

        public int selected;
    }


    /// <summary>
    /// The general builder that most wrappers end in. Labels are copied only when they are
    /// non-null, leaving the fields null otherwise. The box then enters the current-and-stack logic
    /// through ShowMessageBox(MessageBoxData).
    /// </summary>
    public void ShowMessageBox(string title, string content, string panelName, Action<Result> callBack = null, Style style = Style.OnlyOK, uint closeTime = 0, bool maskColliderEnable = true, string oklbl = null, string cancellbl = null)
    {
        var data = GetMessageBoxData(title, content, panelName);
        data.callBack = callBack;
        data.closeTime = closeTime;
        data.style = style;
        data.maskColliderEnable = maskColliderEnable;
        if (oklbl != null)
        {
            data.okLabel = oklbl;
        }

        if (cancellbl != null)
        {
            data.cancleLabel = cancellbl;
        }

        ShowMessageBox(data);
    }

    public void ShowImage(ImageData data)
    {
        UIManager.instance.AddPanelAsync(UIPath.SeeBigImagePanel, new UIData<ImageData>(data));
    }

    public void ShowMessageBox(string content)
    {
        // The title comes from the "prompt" string table entry; the box is OK-only and has its
        // mask collider enabled.
        ShowMessageBox(content, null, Style.OnlyOK, true);
    }

    public void ShowMessageBox(string content, Action<Result> callBack)
    {
        ShowMessageBox(content, callBack, Style.OnlyOK, true);
    }

    public void ShowUpdatePackageMessageBox(string title, string content, Action<Result> callBack, Style style = Style.OKAndCancle)
    {
        // Uses the larger MessageBoxBig panel. closeTime and maskColliderEnable are not set, so
        // they keep 0 and false.
        var data = GetMessageBoxData(title, content, UIPath.MessageBoxBig);
        data.callBack = callBack;
        data.style = style;
        ShowMessageBox(data);
    }
    public void ShowUpdatePackageMessageBox(string content, Action<Result> callBack, Style style = Style.OKAndCancle)
    {
        this.ShowUpdatePackageMessageBox(StringTableReader.instance.GetItem("prompt"), content, callBack, style);
    }

    //确认框
    public void ShowConfirmBox(string content, Action<Result> callBack, bool maskColliderEnable = true)
    {
        ShowMessageBox(content, callBack, Style.OKAndCancle, maskColliderEnable);
    }
    public void ShowConfirmBox(string content, Action<Result> callBack, uint closeTime)
    {
        var data = this.GetMessageBoxData(StringTableReader.instance.GetItem("prompt"), content, UIPath.MessageBox);
        data.callBack = callBack;
        data.style = Style.OKAndCancle;
        data.closeTime = closeTime;
        this.ShowMessageBox(data);
    }

    public void ShowMoneyConfirmBox(string content, Action<Result> callBack)
    {
        var data = this.GetMessageBoxData(StringTableReader.instance.GetItem("prompt"), content, UIPath.MessageBox);
        data.callBack = callBack;
        data.style = Style.OKAndCancle;
        data.toggleSource = MessageBoxToggleSource.Money;
        this.ShowMessageBox(data);
    }

    public void ShowTranscationConfirmBox(string content, Action<Result> callBack)
    {
        var data = this.GetMessageBoxData(StringTableReader.instance.GetItem("prompt"), content, UIPath.MessageBox);
        data.callBack = callBack;
        data.style = Style.OKAndCancle;
        data.toggleSource = MessageBoxToggleSource.Transcation;
        this.ShowMessageBox(data);
    }

    public void ShowConfirmBox(string content, Action<Result> callBack, string okLabel)
    {
        ShowConfirmBox(content, callBack, okLabel, null);
    }

    public void ShowConfirmBox(string content, Action<Result> callBack, string okLabel, string cancleLabel)
    {
        var data = this.GetMessageBoxData(StringTableReader.instance.GetItem("prompt"), content, UIPath.MessageBox);
        data.callBack = callBack;
        data.style = Style.OKAndCancle;
        data.okLabel = okLabel;
        data.cancleLabel = cancleLabel;
        this.ShowMessageBox(data);
    }

    public void ShowConfirmBox(string content, Action<Result> callBack, string okLabel, string cancleLabel, uint closeTime)
    {
        var data = this.GetMessageBoxData(StringTableReader.instance.GetItem("prompt"), content, UIPath.MessageBox);
        data.callBack = callBack;
        // Unlike the confirm overloads without labels and time, this one uses CancleAndOK, so
        // asking for a close time here also changes the button layout.
        data.style = Style.CancleAndOK;
        data.okLabel = okLabel;
        data.cancleLabel = cancleLabel;
        data.closeTime = closeTime;
        this.ShowMessageBox(data);
    }

    /// <summary>
    /// Fills only the title, content and panel. Callers set the style, callback and times; any
    /// field left unset keeps its default, such as style OnlyCancle.
    /// </summary>
    MessageBoxData GetMessageBoxData(string title, string content, string panelName)
    {
        var data = new MessageBoxData();
        data.Title = title;
        data.Content = content;
        data.PanelName = panelName;

        return data;
    }

    //根据传入的时间自动关闭对话框
    public void ShowTimeOutComfirmBox(string content, uint time, Action<Result> callBack, Style style = Style.OKAndCancle)
    {
        var data = this.GetMessageBoxData(StringTableReader.instance.GetItem("prompt"), content, UIPath.MessageBox);
        data.callBack = callBack;
        data.style = style;
        data.closeTime = time;
        this.ShowMessageBox(data);
    }

    public void ShowMessageBox(string content, Action<Result> callBack, Style style, bool maskColliderEnable = true)
    {
        ShowMessageBox(StringTableReader.instance.GetItem("prompt"), content, callBack, style, maskColliderEnable);
    }

    public void ShowMessageBox(string title, string content, Action<Result> callBack = null, Style style = Style.OnlyOK, bool maskColliderEnable = true)
    {
        ShowMessageBox(title, content, UIPath.MessageBox, callBack, style, 0, maskColliderEnable);
    }

    public void ShowTimeMessageBox(string content, Action<Result> callBack, Style style, uint time)
    {
        // Builds the data directly instead of calling GetMessageBoxData. It sets downTime rather
        // than closeTime and targets TimeMessageBoxPanel.
        var data = new MessageBoxData();
        data.Title = StringTableReader.instance.GetItem("prompt");
        data.Content = content;
        data.downTime = time;
        data.PanelName = UIPath.TimeMessageBoxPanel;
        data.callBack = callBack;
        data.style = style;
        ShowMessageBox(data);
    }

    public void ShowNumberInputBox(string title1, string defaultValue, int maxLimit, Action<string> callBack = null)
    {
        // Title2 is empty, the type is NumberPad and maxLimit becomes the character cap.
        ShowTextInputBox(title1, string.Empty, defaultValue, maxLimit, TextInputData.InputType.NumberPad, callBack);
    }

    public void ShowNumberInputBoxZero(string title1, string defaultValue, int maxLimit, Action<string> callBack = null)
    {
        ShowTextInputBoxZero(title1, string.Empty, defaultValue, maxLimit, TextInputData.InputType.NumberPad, callBack);
    }

    public void ShowTextInputBox(string title, string defaultStr, int maxLen, Action<string> callBack = null)
    {
        ShowTextInputBox(title, string.Empty, defaultStr, maxLen, TextInputData.InputType.Normal, callBack);
    }

    public void ShowTextInputBox(string title1, string title2, string defaultStr, int maxChar, TextInputData.InputType type, Action<string> callBack = null)
    {
        TextInputData data = new TextInputData();
        data.Title = title1;
        data.Title2 = title2;
        data.inputType = type;
        data.maxChar = maxChar;
        data.selected = defaultStr;
        data.callBack = callBack;
        ShowTextInputBox(data);
    }

    public void ShowTextInputBoxZero(string title1, string title2, string defaultStr, int maxChar, TextInputData.InputType type, Action<string> callBack = null)
    {
        TextInputData data = new TextInputData();
        data.Title = title1;
        data.Title2 = title2;
        data.inputType = type;
        data.maxChar = maxChar;
        data.selected = defaultStr;
        data.IsInputZero = true;
        data.callBack = callBack;
        ShowTextInputBox(data);
    }

    public void ShowPasswordInputBox(string title1, string title2, Action<string> callBack = null)
    {
        // Fixed cap of 10 characters and empty initial text; ShowNumberInputBox(title1, title2)
        // uses the same cap with NumberPad.
        ShowTextInputBox(title1, title2, string.Empty, 10, TextInputData.InputType.Password, callBack);
    }

    public void ShowNumberInputBox(string title1, string title2, Action<string> callBack = null)
    {
        ShowTextInputBox(title1, title2, string.Empty, 10, TextInputData.InputType.NumberPad, callBack);
    }

    public void ShowTextInputBox(TextInputData data)
    {
        UIManager.instance.AddPanelAsync(UIPath.TextInputBoxPanel, new UIData<TextInputData>(data));
    }

    public void ShowAddressSelectBox(int selected, Action<int> callBack = null)
    {
        SelectAddressData data = new SelectAddressData();
        data.selected = selected;
        data.callBack = callBack;
        UIManager.instance.AddPanelAsync(UIPath.SelectAddressPanel, new UIData<SelectAddressData>(data));
    }

    public void ShowConstellationSelectBox(string selected, Action<string> callBack = null)
    {
        this.ShowSelectBox(DateTimeUtils.constellations, selected, callBack);
    }

    public void ShowSelectBox(string[] content, string defautSelected = null, Action<string> callBack = null)
    {
        ShowSelectBox(string.Empty, content, defautSelected, callBack);
    }

    public void ShowSelectBox(string title, string[] content, string defautSelected = null, Action<string> callBack = null)
    {
        SelectBoxData data = new SelectBoxData();
        data.Title = title;
        data.Content = content;
        data.callBack = callBack;
        data.selected = defautSelected;

        UIManager.instance.AddPanelAsync(UIPath.SelectBoxPanel, new UIData<SelectBoxData>(data));
    }

    public void ShowSelectDate(System.DateTime selectedDate, Action<System.DateTime> callBack = null)
    {
        // The earliest selectable date is a fixed value in the code and the latest is the moment
        // of the call; the title is empty.
        DateTime minDate = new DateTime(1960, 1, 1);
        ShowSelectDate(string.Empty, minDate, System.DateTime.Now, selectedDate, callBack);
    }

    public void ShowSelectDate(string title, System.DateTime minDate, System.DateTime maxDate, System.DateTime selectedDate, Action<System.DateTime> callBack = null)
    {
        SelectDateData data = new SelectDateData();
        data.Title = title;
        data.minDate = minDate;
        data.maxDate = maxDate;
        data.selected = selectedDate;
        data.callBack = callBack;
        UIManager.instance.AddPanelAsync(UIPath.SelectDatePanel, new UIData<SelectDateData>(data));
    }

    public void ShowWebCamera(Action<UnityEngine.Texture> callBack = null)
    {
        // The callback itself is the payload; no data object is built.
        UIManager.instance.AddPanelAsync(UIPath.WebCameraPanel, new UIData<Action<UnityEngine.Texture>>(callBack));
    }

    /// <summary>
    /// Stacks boxes. If a box is current and its panel exists, it is pushed and hidden, and the new
    /// data becomes current. A current box whose panel GetPanel does not return is replaced without
    /// being pushed, so its callback will not run. For example: A is open, then B arrives, giving
    /// stack [A] and current B. Closing B with CloseMessageBox(Result) runs B's callback and shows
    /// A again.
    /// </summary>
    void ShowMessageBox(MessageBoxData data)
    {
        if (currentData != null)
        {
            if (UIManager.instance.GetPanel(currentData.PanelName) != null)
            {
                stack.Push(currentData);
                UIManager.instance.GetPanel(currentData.PanelName).SetActive(false);
            }
        }

        currentData = data;
        // Also used to show a popped box again, so the panel is requested anew with the same data.
        UIManager.instance.AddPanelAsync(currentData.PanelName, new UIData<MessageBoxData>(data));
    }

    public void ShowCountDown(int time, Action callBack, Action<int> countDownAction = null)
    {
        CountDownData data = new CountDownData();
        data.time = time;
        data.callBack = callBack;
        data.countCoundDownAction = countDownAction;
        UIManager.instance.AddPanelAsync(UIPath.CountDownPanel, new UIData<CountDownData>(data));
    }


    public void QuitConfirm()
    {
        // When SDKManager reports support for showing its own exit, no box is opened.
        if (SDKManager.isSupportShowExit())
        {
            return;
        }

        if (QuitFlag)
        {
            return;
        }

        QuitFlag = true;
        MessageBoxData data = new MessageBoxData();
        data.Title = StringTableReader.instance.GetItem("prompt");
        data.Content = StringTableReader.instance.GetItem("Sure_quit_game");
        data.PanelName = UIPath.MessageBox;
        // QuitHandler receives the answer through CloseMessageBox(Result).
        data.callBack = QuitHandler;
        data.style = Style.OKAndCancle;
        ShowMessageBox(data);
    }

    void QuitHandler(Result result)
    {
        if (result == Result.OK)
        {
            // The SDK quit runs before the app-level quit.
            SDKManager.instance.QuitGame();
            Util.QuitGame();
        }

        // Reset on every answer, so a later QuitConfirm can show the box again.
        QuitFlag = false;
    }

    public void CloseMessageBox(Result result)
    {
        if (currentData != null)
        {
            // Cleared before the callback runs, so a box opened inside the callback becomes
            // current directly instead of pushing this closed one onto the stack.
            var cur = currentData;
            currentData = null;

            if (cur.callBack != null)
            {
                cur.callBack(result);
            }
        }

        // Restores the most recently hidden box. If the callback opened a new box, that box is
        // current, so it is pushed (when its panel exists) while the popped box is shown over it.
        if (stack.Count > 0)
        {
            var data = stack.Pop();
            ShowMessageBox(data);
        }
    }

    /// <summary>
    /// Closes everything: hidden boxes are dropped and the current panel is destroyed without
    /// calling any callback. QuitFlag is reset here because QuitHandler will not run.
    /// </summary>
    public void CloseMessageBox()
    {
        stack.Clear();
        QuitFlag = false;
        if (currentData != null)
        {
            DebugerLog.Log(currentData.PanelName);
            UIManager.instance.DestroyPanel(currentData.PanelName, false, true, true);
            currentData = null;
        }
    }
}
