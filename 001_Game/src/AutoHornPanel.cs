/*
 * Panel for setting up an auto horn, which repeatedly sends one message on a chosen horn channel,
 * a set number of times, using speaker cards. The horn's state lives in
 * ChatManager.CurrentAutoHorn. The panel reads isSending, pause, count, totalCount, message and
 * chatType, and switches between a sending layout and a non-sending layout. Start picks the card
 * id, wires inputs, buttons and events, selects the dropdown entry from the current chat type, and
 * refreshes both counts. OK starts a horn after confirmation, or pauses and resumes a running one.
 * Cancel stops a running horn after confirmation, or otherwise closes the panel.
 */
using UnityEngine;
using RALSAVO;


public class AutoHornPanel : BasePanel
{
    public UIInput CountInput;
    public UIDropDownList chatTypeDropDownList;
    public ChatExpressInput chatInput;
    public UILabel StartButtonLabel;
    public UILabel ItemCountLabel;
    public UIButton OkButton;
    public UIButton CancleButton;
    public UIButton BuyBtn;
    private uint currentSpeakerCardId;
    private RALSAVO.ChatType currentChatType = RALSAVO.ChatType.trump;
  

    void Start()
    {
        // The big speaker card matches the default chat type, trump.
        currentSpeakerCardId = SingletonMonoBehaviour<ChatManager>.instance.GetCurrentBigSpeakerCardId();

        observer.Add(SingletonMonoBehaviour<ChatManager>.instance.OnAutoHornSendAction, OnAutoHornSendActionHandler);

        if (SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.isSending)
        {
            SwitchToSending();
        }
        else
        {
            SwtichToNoSending();
        }

        EventDelegate.Add(CountInput.onChange, CheckCountHandler);
        // Added here and removed in OnDestroy, so ItemProxy does not keep calling RefreshItemCount
        // on a destroyed panel.
        Singleton<ItemProxy>.instance.ItemChangeHandler += RefreshItemCount;
        chatInput.textInput.value = SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.message;
        chatInput.textInput.onValidate += InputValidate;

        EventDelegate.Add(OkButton.onClick, OkBtnClickHandler);
        EventDelegate.Add(CancleButton.onClick, CancleBtnClickHandler);
        EventDelegate.Add(chatTypeDropDownList.OnChanged, DropDownChangeHandler);
        EventDelegate.Add(BuyBtn.onClick, delegate
        {
            Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(currentSpeakerCardId);
        });

        if (SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.chatType == ChatType.trump)
        {
            chatTypeDropDownList.SelectedIndex = 0;
        }
        else
        {
            chatTypeDropDownList.SelectedIndex = 1;
        }

        RefreshCount();
        RefreshItemCount();

    }

    char InputValidate(string text, int charIndex, char addedChar)
    {
        return ChatManager.ChatInputValidate(text, charIndex, addedChar);
    }

    void CheckCountHandler()
    {
        int count = 0;

        // Text that is not a number is left unchanged. Numbers above the card count are clamped:
        // typing 12 with 5 cards gives "5".
        if (int.TryParse(CountInput.value, out count))
        {

            int speakerCardCount = GetCurrentSpeakerCardCount();

            if (count > speakerCardCount)
            {
                CountInput.value = speakerCardCount.ToString();
            }

        }
    }

    protected override void OnDestroy()
    {
        Singleton<ItemProxy>.instance.ItemChangeHandler -= RefreshItemCount;
        base.OnDestroy();
    }

    void DropDownChangeHandler()
    {

        // Index 0 selects trump with the big speaker card, and index 1 selects bugle with the
        // ultimate speaker card. Any other index keeps the previous type and card.
        switch (chatTypeDropDownList.SelectedIndex)
        {
            case 0:
                currentChatType = ChatType.trump;
                currentSpeakerCardId = SingletonMonoBehaviour<ChatManager>.instance.GetCurrentBigSpeakerCardId();
                break;
            case 1:
                currentChatType = ChatType.bugle;
                currentSpeakerCardId = SingletonMonoBehaviour<ChatManager>.instance.GetCurrentUltimateSpeakerCardId();
                break;
            default:
                break;
        }

        RefreshItemCount();
    }

    int GetCurrentSpeakerCardCount()
    {
        return Singleton<ItemProxy>.instance.GetItemCountByItemID((int)currentSpeakerCardId);
    }

    void OkBtnClickHandler()
    {

        int count = 0;
        // A failed parse leaves count at 0, which leads to the "PleaseEnterCount" message.
        int.TryParse(CountInput.value, out count);

        if (count <= 0)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("PleaseEnterCount"));
            return;
        }

        // While a horn is sending, OK toggles pause: a paused horn resumes with the current text
        // and count, and a running horn pauses. SwitchToSending then updates the button label and
        // gray states to match.
        if (SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.isSending)
        {
            if (SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.pause)
            {
                SingletonMonoBehaviour<ChatManager>.instance.ResumeCurrentAutoHorn(chatInput.textInput.value, count);
            }
            else
            {
                SingletonMonoBehaviour<ChatManager>.instance.PauseCurrentAutoHorn();
            }
            SwitchToSending();
        }
        else
        {
            string message = chatInput.textInput.value;

            if (string.IsNullOrEmpty(message))
            {
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("PleaseEnterContent"));
                return;
            }


            // The card count is checked only when starting a new horn. Resuming does not check it.
            if (count > GetCurrentSpeakerCardCount())
            {
                // 喇叭道具不足，开启道具购买界面
                Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("YouHornCardEmpty"));
                Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(currentSpeakerCardId);
                return;
            }


            string cardString = Singleton<StringTableReader>.instance.GetItem("AutoHornCardConfirm", message, count);

            // The horn starts only when the confirm box returns OK. Count is captured by the
            // closure, while the text and currentChatType are read when the callback runs.
            Singleton<MessageBoxManager>.instance.ShowConfirmBox(cardString, delegate(MessageBoxManager.Result result)
            {
                if (result == MessageBoxManager.Result.OK)
                {
                    SingletonMonoBehaviour<ChatManager>.instance.StartAutoHorn(chatInput.textInput.value, currentChatType, count);
                    SwitchToSending();
                }
            });
        }

    }

    void CancleBtnClickHandler()
    {
        if (SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.isSending)
        {
            Singleton<MessageBoxManager>.instance.ShowConfirmBox(Singleton<StringTableReader>.instance.GetItem("CancleAutoHornConfirm"), delegate(MessageBoxManager.Result result)
            {
                if (result == MessageBoxManager.Result.OK)
                {
                    SingletonMonoBehaviour<ChatManager>.instance.StopCurrentAutoHorn();
                    SwtichToNoSending();
                }
            });

        }
        else
        {
            Close();
        }
    }

    void StopBtnClickHandler()
    {
        SingletonMonoBehaviour<ChatManager>.instance.StopCurrentAutoHorn();
        SwtichToNoSending();
    }

    void OnAutoHornSendActionHandler()
    {
        RefreshCount();
    }

    void RefreshCount()
    {
        // When there is no horn, or the sent count has reached the total, the panel switches to
        // the non-sending layout.
        if (SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn == null || SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.count >= SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.totalCount)
        {
            SwtichToNoSending();
        }
        // The input shows the sends still remaining: a total of 10 with 4 sent shows "6".
        CountInput.value = (SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.totalCount - SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.count).ToString(); ;
    }

    void RefreshItemCount()
    {
        ItemCountLabel.text = GetCurrentSpeakerCardCount().ToString();
    }

    void SwitchToSending()
    {
        chatTypeDropDownList.enabled = false;
        // While sending, the dropdown is always locked. The count input is editable and the text
        // is not grayed only while paused.
        CountInput.enabled = SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.pause;
        UIGrayWidget.Get(chatTypeDropDownList.gameObject).Gray = true;
        UIGrayWidget.Get(chatInput.gameObject).Gray = !SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.pause;
        UIGrayWidget.Get(CountInput.gameObject).Gray = !SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.pause;


        if (SingletonMonoBehaviour<ChatManager>.instance.CurrentAutoHorn.pause)
        {
            StartButtonLabel.text = Singleton<StringTableReader>.instance.GetItem("AutoHornStart");
        }
        else
        {
            StartButtonLabel.text = Singleton<StringTableReader>.instance.GetItem("AutoHornPause");
        }

    }

    /// <summary>
    /// Restores every control that SwitchToSending locks or grays, and resets the button to the
    /// start label.
    /// </summary>
    void SwtichToNoSending()
    {
        UIGrayWidget.Get(chatTypeDropDownList.gameObject).Gray = false;
        UIGrayWidget.Get(CountInput.gameObject).Gray = false;
        UIGrayWidget.Get(chatInput.gameObject).Gray = false;
        chatTypeDropDownList.enabled = true;
        CountInput.enabled = true;
        chatInput.textInput.enabled = true;
        StartButtonLabel.text = Singleton<StringTableReader>.instance.GetItem("AutoHornStart");
    }
}
