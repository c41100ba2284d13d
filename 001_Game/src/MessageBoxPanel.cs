/*
 * Builds a confirm dialog from MessageBoxManager.MessageBoxData. InitData assigns messageData,
 * whose setter resets the result, applies the style and writes the title, content and button
 * labels. It then may start an auto-close countdown, seed a TimeLabel and wire a toggle for not
 * asking again. The style setter runs StyleChange, which shows, hides, disables and recentres the
 * OK, cancel and close buttons against positions captured in Awake. OnDisable resets the style, so
 * a reused panel starts from OKAndCancle.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Generic confirm box. The result reaches MessageBoxManager only in CloseRightNow, so handlers set
/// closeResult before calling Close.
/// </summary>
public class MessageBoxPanel : BaseDialogPanel
{
    public UIToggle m_Toggle;
    MessageBoxManager.MessageBoxData mMessageData = null;
    MessageBoxManager.Style mStyle;
    /// <summary>
    /// The result reported when no handler has set one; MessageDataChange resets it to Close for
    /// each new message.
    /// </summary>
    MessageBoxManager.Result closeResult = MessageBoxManager.Result.Close;

    MessageBoxManager.MessageBoxData messageData
    {
        get { return mMessageData; }
        // Assigning messageData triggers the whole visual refresh, so InitData only has to assign
        // it once.
        set
        {
            mMessageData = value;
            MessageDataChange();
        }
    }

    void InitData(UIData<MessageBoxManager.MessageBoxData> data)
    {
        if (data == null)
            return;

        if (data.data == null)
            return;

        // Unity's overloaded == makes a destroyed component compare equal to null, so this stops a
        // destroyed panel from being filled.
        if(this == null)
            return;
        
        messageData = data.data;
        // closeTime and downTime are separate: closeTime drives the auto-close coroutine, while
        // downTime only seeds a TimeLabel child, cast to int, if one exists.
        if (messageData.closeTime > 0)
        {
            StartCoroutine(CountDownClose(messageData.closeTime));
        }
        if(messageData.downTime > 0)
        {
            TimeLabel time = gameObject.GetComponentInChildren<TimeLabel>();
            if (time != null)
            {
                time.Time = (int)messageData.downTime;
            }
        }

        if (m_Toggle != null)
        {
            // The toggle starts unticked for each message and is shown only when the data names a
            // toggle source.
            m_Toggle.value = false;
            m_Toggle.gameObject.SetActive(messageData.toggleSource != MessageBoxToggleSource.None);

            if (messageData.toggleSource == MessageBoxToggleSource.Money)
            {
                EventDelegate.Add(m_Toggle.onChange, () =>
                {
                    var value = m_Toggle.value;
                    // The setting stores the inverse of the tick, so ticking the box saves false
                    // for the money prompt under the current user.
                    GameSetting.SetBooleanSetting(GameSetting.SettingType.Setting_Game_Moneyprompt, !value, Const.UserId);
                });
            }

            if (messageData.toggleSource == MessageBoxToggleSource.Transcation)
            {
                EventDelegate.Add(m_Toggle.onChange, () =>
                {
                    if (m_Toggle.value == true)
                    {
                        // Only ticking is acted on; unticking does not undo the ignore.
                        TransactionProxy.instance.SetIngnoreRole();
                    }
                });
            }
        }
    }

    IEnumerator CountDownClose(uint time)
    {
        int countDown = (int)time;
        UILabel lbl = null;
        string cancelText = string.Empty;

        // The countdown goes on a label chosen by style: the cancel label for cancel styles, the
        // OK label for OK styles, and the content text for CloseOkAndCancle. Other styles show no
        // countdown but still end in CloseHandler.
        if (mStyle == MessageBoxManager.Style.OnlyCancle || mStyle == MessageBoxManager.Style.CancleAndOK)
        {
            var g = GameUtils.FindGameObjectInChildrenByName("CancleBtn", this.gameObject);
            lbl = GameUtils.GetComponentInChildrenByName<UILabel>(g, "Label");
            cancelText = LanguageManager.Get("Cancle");
            // Custom button text replaces the localized default, matching what MessageDataChange
            // wrote.
            if(messageData.cancleLabel != null)
                cancelText = mMessageData.cancleLabel;
        }
        else if (mStyle == MessageBoxManager.Style.OnlyOK || mStyle == MessageBoxManager.Style.OKAndCancle)
        {
            var g = GameUtils.FindGameObjectInChildrenByName("OKBtn", this.gameObject);
            lbl = GameUtils.GetComponentInChildrenByName<UILabel>(g, "Label");
            cancelText = LanguageManager.Get("OK");
            if(messageData.okLabel != null)
                cancelText = mMessageData.okLabel;
        }
        else if(mStyle == MessageBoxManager.Style.CloseOkAndCancle)
        {
            lbl = GameUtils.GetComponentInChildrenByName<UILabel>(gameObject, "Content");
            cancelText = mMessageData.Content;
        }
        
        // The loop counts down to 0 inclusive, so closeTime 3 shows (3), (2), (1), (0) and fires
        // the handler about four seconds after the start.
        while (countDown >= 0)
        {
            if (lbl != null)
            {
                 lbl.text = string.Format("{0}({1})", cancelText, countDown);
            }
           
            countDown--;
            yield return new WaitForSeconds(1);
        }
        
        // When the count ends, the same handler a click would call runs, so the result is Cancle,
        // OK or Close to match.
        if (mStyle == MessageBoxManager.Style.OnlyCancle || mStyle == MessageBoxManager.Style.CancleAndOK)
        {
            CancleHandler();
        }
        else if (mStyle == MessageBoxManager.Style.OnlyOK || mStyle == MessageBoxManager.Style.OKAndCancle)
        {
            OKBtnHandler();
        }
        else
        {
            CloseHandler();
        }
    }

    /// <summary>
    /// Setting style always runs StyleChange, even when the value is unchanged.
    /// </summary>
    MessageBoxManager.Style style
    {
        get { return mStyle; }
        set
        {
            mStyle = value;
            StyleChange();
        }
    }

    public override void OnDisable()
    {
        // Only the style is reset here; closeResult is reset by MessageDataChange when the next
        // message is assigned.
        mStyle = MessageBoxManager.Style.OKAndCancle;
    }

    void OnClick()
    {
        // NGUI's OnClick message on this object is treated like the close button.
        CloseHandler();
    }

    UnityEngine.Vector3 m_OkOrignalPos;
    UnityEngine.Vector3 m_CancleOrignalPos;
    protected override void Awake()
    {
        base.Awake();
        GameObject okGo = GameUtils.FindGameObjectInChildrenByName("OKBtn", gameObject);
        // Positions are captured once so StyleChange can restore buttons that single-button styles
        // moved to x 0.
        m_OkOrignalPos = okGo.transform.localPosition;
        GameObject cancleGo = GameUtils.FindGameObjectInChildrenByName("CancleBtn", gameObject);
        if (cancleGo != null)
            m_CancleOrignalPos = cancleGo.transform.localPosition;
        // The buttons call their handlers, as the prefab wires them.
        UIEventListener.Get(okGo).onClick = (GameObject go) => OKBtnHandler();
        // These assign onClick rather than add to it, so they replace any delegate already set on
        // the same listener.
        UIEventListener.Get(GameUtils.FindGameObjectInChildrenByName("CancleBtn", gameObject)).onClick = (GameObject go) => CancleHandler();
        UIEventListener.Get(GameUtils.FindGameObjectInChildrenByName("CloseBtn", gameObject)).onClick = (GameObject go) => CloseHandler();
    }

    void Update()
    {
    }

    /// <summary>
    /// closeResult is set before Close, which may reach CloseRightNow straight away (no close clip).
    /// </summary>
    public void OKBtnHandler()
    {
        closeResult = MessageBoxManager.Result.OK;
        Close();
    }

    override public void CloseRightNow()
    {
        base.CloseRightNow();
        MessageBoxManager.instance.CloseMessageBox(closeResult);
    }
    public void CancleHandler()
    {
        closeResult = MessageBoxManager.Result.Cancle;
        Close();
    }

    /// <summary>
    /// OnlyOK and OnlyCancle boxes ignore this, so the close button and OnClick cannot dismiss
    /// them; only their own button or the countdown can.
    /// </summary>
    public void CloseHandler()
    {
        if (style == MessageBoxManager.Style.OnlyOK || style == MessageBoxManager.Style.OnlyCancle)
            return;

        Close();
        closeResult = MessageBoxManager.Result.Close;
    }

    override public void Close()
    {
        base.Close();
        //取消回调
        if (m_Toggle != null)
        {
            // Clearing onChange drops the callbacks InitData added, so the next message does not
            // stack a second callback on the same toggle.
            m_Toggle.onChange.Clear();
        }
    }

    public void MaskCloseHandler()
    {
        if (!mMessageData.maskColliderEnable)
            return;
    }

    void MessageDataChange()
    {
        // Each new message starts with Close as its result, so an OK or Cancle from the previous
        // use is not reported again.
        closeResult = MessageBoxManager.Result.Close;
        style = messageData.style;
        GameUtils.GetComponentInChildrenByName<UILabel>("Title", gameObject).text = mMessageData.Title;
        GameUtils.GetComponentInChildrenByName<UILabel>("Content", gameObject).text = mMessageData.Content;
        GameObject goCancle = GameUtils.FindGameObjectInChildrenByName("CancleBtn", gameObject);
        GameObject goOk = GameUtils.FindGameObjectInChildrenByName("OKBtn", gameObject);
        UILabel lblOk = GameUtils.GetComponentInChildrenByName<UILabel>(goOk, "Label");
        // Only a null label falls back to localized OK or Cancle; any other string, including an
        // empty one, is used as given.
        if (mMessageData.okLabel != null)
        {
            lblOk.text = mMessageData.okLabel;
        }
        else
        {
            lblOk.text = LanguageManager.Get("OK");
        }
        UILabel lblCancle = GameUtils.GetComponentInChildrenByName<UILabel>(goCancle, "Label");
        if (messageData.cancleLabel != null)
            lblCancle.text = mMessageData.cancleLabel;
        else
        {
            lblCancle.text = LanguageManager.Get("Cancle");			
		}
    }

    void StyleChange()
    {
        GameObject cancleObj = GameUtils.FindGameObjectInChildrenByName("CancleBtn", gameObject);
        GameObject okObj = GameUtils.FindGameObjectInChildrenByName("OKBtn", gameObject);
        okObj.GetComponent<UIButton>().isEnabled = true;
        GameObject closeObj = GameUtils.FindGameObjectInChildrenByName("CloseBtn", gameObject);
        closeObj.GetComponent<UIButton>().isEnabled = true;
        
        // OK and close were re-enabled above, undoing NoneBtn from an earlier message; a style not
        // listed keeps the previous visibility and positions.
        switch (style)
        {
            case MessageBoxManager.Style.OKAndCancle:
            case MessageBoxManager.Style.CancleAndOK:
            case MessageBoxManager.Style.CloseOkAndCancle:  //关闭按钮按配置来
                if (cancleObj != null)
                {
                    Utility.Show(cancleObj);
                    // Buttons go back to the positions Awake captured, undoing the centring done
                    // for single-button styles.
                    CSTransform.SetLocalX(cancleObj.transform, m_CancleOrignalPos.x);
                }
                Utility.Show(closeObj);
                if (okObj != null)
                {
                    Utility.Show(okObj);
                    CSTransform.SetLocalX(okObj.transform, m_OkOrignalPos.x);
                }
                break;
            // Single-button styles hide the other button and the close button, then centre the
            // remaining button at local x 0; the close button is hidden only inside the check on
            // the other button.
            case MessageBoxManager.Style.OnlyOK:
                if (cancleObj != null)
                {
                    Utility.Hide(cancleObj);
                    Utility.Hide(closeObj);
                }
                if (okObj != null)
                {
                    CSTransform.SetLocalX(okObj.transform, 0);
                }
                break;
            case MessageBoxManager.Style.OnlyCancle:
                if (cancleObj != null)
                {
                    CSTransform.SetLocalX(cancleObj.transform, 0);
                }
                if (okObj != null)
                {
                    Utility.Hide(okObj);
                    Utility.Hide(closeObj);
                }
                break;
            //全部隐藏按扭
            case MessageBoxManager.Style.NoneBtn:
                if (cancleObj != null)
                {
                    Utility.Hide(cancleObj);
                }
                if (okObj != null)
                {
                    // NoneBtn keeps OK visible but disabled and disables close too, so the player
                    // cannot answer the box; an auto-close countdown still ends it through
                    // CloseHandler.
                    closeObj.GetComponent<UIButton>().isEnabled = false;
                    okObj.GetComponent<UIButton>().isEnabled = false;
                    CSTransform.SetLocalX(okObj.transform, 0);
                }
                break;
        }
    }
}
