/*
 * Shows the chat message list. ChatProxy, added in Awake, pushes messages in through AddChat. Each
 * message gets a pooled object from ChatItemTemp, parented under chatTable, sorted newest first
 * and trimmed by CheckMaxLine. Start records the table's starting Y and the scroll panel's
 * starting clip height, which RefreshPos and CustomConstraint use to keep the content placed when
 * the clip region grows. Text and voice from the ChatUIInput go to the current channel through the
 * proxy, and tab toggles set the proxy's channel type.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RALSAVO;
public class ChatPanel : BaseDialogPanel, IChatProxy
{
    private ChatProxy _proxy;
    private List<ChatVO> allChats = new List<ChatVO>();
    private List<ChatVO> showChats = new List<ChatVO>();

    /// <summary>
    /// Cap used by CheckMaxLine on active chat rows. ChatContentLength feeds GetMax.
    /// </summary>
    private int MaxLine = 20;
    private int ChatContentLength = 10;

    public UITable chatTable;
    public UIScrollView m_ChatView;
    private UIScrollViewControl scrollViewControl;

    public ChatItemTemp temps;

    protected override void Awake()
    {
        base.Awake();

        _proxy = gameObject.AddComponent<ChatProxy>();
        scrollViewControl = m_ChatView.GetComponent<UIScrollViewControl>();
    }

    void onChatDragTop()
    {

    }

    private float m_OriginalTableY;
    private float m_OriginalScrollSizeY;

    /// <summary>
    /// As an IEnumerator, Unity runs Start as a coroutine. The first RefreshPos comes a frame after
    /// the original sizes are recorded and the handlers are wired.
    /// </summary>
    private IEnumerator Start()
    {
        m_OriginalTableY = chatTable.transform.localPosition.y;
        m_OriginalScrollSizeY = m_ChatView.panel.finalClipRegion.w;
        m_ChatView.onCustomConstraint = CustomConstraint;
        chatTable.onCustomSort = onCustomSort;


        input = GameUtils.GetComponentInChildrenByName<ChatUIInput>(gameObject, "InputBox");
        input.onMessage += OnMessageHandler;
        input.onRecord += OnRecordHandner;

        yield return null;

        RefreshPos();
    }


    /// <summary>
    /// Content taller than the clip height uses NGUI's normal constrain offset. Shorter content is
    /// pinned: it keeps clipOffset.x and lowers y by half the clip growth. For example, a clip that
    /// grew from 400 to 500 gives clipOffset.y minus 50.
    /// </summary>
    public Vector3 CustomConstraint(Bounds b)
    {
        Vector3 result = Vector3.zero;
        if (b.size.y > m_ChatView.panel.finalClipRegion.w)
        {
            result = m_ChatView.panel.CalculateConstrainOffset(b.min, b.max);
        }
        else
        {
            result = new Vector2(m_ChatView.panel.clipOffset.x, m_ChatView.panel.clipOffset.y - ((m_ChatView.panel.finalClipRegion.w - m_OriginalScrollSizeY) / 2));
        }
        return result;
    }


    private ChatUIInput input;
    private void OnMessageHandler(string message)
    {
        // Null or empty text is dropped without calling the proxy.
        if (string.IsNullOrEmpty(message))
            return;

        _proxy.SendChatMessageToCurrent(message);


    }

    private void OnRecordHandner(byte[] data, int time)
    {
        _proxy.SendChatMessageToCurrent(data, time);
    }

    public void TabChangeHandler()
    {
        // Stays All when the toggle that fired is being switched off, so every off event also
        // sends All to the proxy.
        ChatTabType type = ChatTabType.All;

        if (UIToggle.current.value)
        {
            switch (UIToggle.current.name)
            {
                case "All":
                    type = ChatTabType.All;
                    break;
                case "Current":
                    type = ChatTabType.Current;
                    break;
                case "Horn":
                    type = ChatTabType.Horn;
                    // Opening the Horn tab also reports horn guide step 2 with this panel.
                    Singleton<GuideProxy>.instance.task_HornWord(GuideStep.Step_2, gameObject.GetComponent<BasePanel>(), null);
                    break;
                case "Guild":
                    type = ChatTabType.Guild;
                    break;
                case "System":
                    type = ChatTabType.System;
                    break;
            }
        }

        _proxy.SetTabType(type);
    }

    int onCustomSort(Transform g1, Transform g2)
    {
        ChatBox box1 = g1.GetComponent<ChatBox>();
        ChatBox box2 = g2.GetComponent<ChatBox>();
        // Reversed compare gives newest first: times 100 and 200 put the 200 row above the 100
        // row.
        return box2.chat.time.CompareTo(box1.chat.time);
    }

    public void Speak()
    {

    }

    void Update()
    {
    }

    public void AddChat(ChatVO chat)
    {
        allChats.Add(chat);

        // A null template means the chat is recorded in allChats but not shown.
        GameObject chatItem = temps.GetTemp(chat);

        if (chatItem != null)
        {
            chatItem.transform.parent = null;
            chatItem.transform.parent = chatTable.transform;
            CSTransform.Reset(chatItem.transform);
            chatItem.SetActive(true);
            chatItem.name = "chatRender";
            ChatBox box = chatItem.GetComponent<ChatBox>();
            if (box != null)
            {
                box.SetChatvo(chat);
            }

            chatTable.repositionNow = true;
            // Trimming and repositioning run after each added row, so the newest row is counted.
            CheckMaxLine(chatTable.transform);
            RefreshPos();
        }
    }


    void RefreshPos()
    {
        // Puts the table back at its starting Y, then shifts the view down by half the clip growth
        // and raises clipOffset.y by the same amount. For example, a clip of 500 against a
        // starting 400 gives adjust 50, view y -50 and clipOffset.y 50.
        chatTable.transform.localPosition = new Vector3(chatTable.transform.localPosition.x, m_OriginalTableY, chatTable.transform.localPosition.z);

        float adjust = (m_ChatView.panel.finalClipRegion.w - m_OriginalScrollSizeY) / 2;

        m_ChatView.transform.localPosition = new Vector3(
          m_ChatView.transform.localPosition.x,
          -adjust,
          m_ChatView.transform.localPosition.z);

        m_ChatView.panel.clipOffset = new Vector2(m_ChatView.panel.clipOffset.x, adjust);
    }

    private void CheckMaxLine(Transform trans)
    {
        int childCount = 0;
        // Walks from the last child, where new rows are added. Once 20 active rows have been
        // counted, that row and every child before it go back to the pool. With 25 active
        // children, indexes 0 to 5 are stored and the last 19 stay.
        for (int i = chatTable.transform.childCount - 1; i >= 0; i--)
        {
            Transform child = trans.GetChild(i);
            if (child.gameObject.activeInHierarchy)
            {
                childCount++;
            }
            if (childCount >= MaxLine)
            {
                temps.StoreTemp(child.gameObject);
            }
        }
    }

    public void Clear()
    {
        // Resets the scroll view first, then hands every table child back to the pool.
        chatTable.GetComponentInParent<UIScrollView>().ResetPosition();

        for (int i = 0; i < chatTable.transform.childCount; i++)
        {
            Transform child = chatTable.transform.GetChild(i);
            temps.StoreTemp(child.gameObject);
        }
    }

    public void SetType(ChatTabType type)
    {

    }

    public void SetUnReadMessage(int count)
    {

    }

    public int GetMax()
    {
        // The All tab allows twice the per-channel length: 20 instead of 10.
        if (_proxy.getCurrentType() == ChatTabType.All)
        {
            return ChatContentLength * 2;
        }
        else
        {
            return ChatContentLength;
        }
    }

    //引导
    protected override void ForwardAnimation()
    {
        base.ForwardAnimation();

        // Chat guide step 1 prefills the input field with a sample greeting.
        if (Singleton<GuideProxy>.instance.task_ChatWord(GuideStep.Step_1, gameObject.GetComponent<BasePanel>()))
        {            
            var inInput = transform.Find("animBox/InputBox/KeyboadInput/Input Field").gameObject.GetComponent<UIInput>();
            inInput.value = "hello,everybody!";
        }

        if (Singleton<GuideProxy>.instance.task_HornWord(GuideStep.Step_1, gameObject.GetComponent<BasePanel>(),_proxy.getCurrentType() == ChatTabType.Horn))
        {
            var inInput = transform.Find("animBox/InputBox/KeyboadInput/Input Field").gameObject.GetComponent<UIInput>();
            // Random.Range with ints excludes the top value, so the key is one of guideHorn0 to
            // guideHorn4.
            var index = "guideHorn" + Random.Range(0, 5);            
            inInput.value = LanguageManager.Get(index);

        }
    }
}
