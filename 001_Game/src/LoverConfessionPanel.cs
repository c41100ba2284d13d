/*
 * Lets a player write and send a confession. A LoverProxy added in Awake gives the target's name,
 * and the message box starts with the "LoverConfession" string-table text. The button sends the
 * message through the proxy.
 */
using UnityEngine;

public class LoverConfessionPanel : BasePanel, ILoverProxy
{
    LoverProxy proxy;

    public UIInput MessageInput;

    protected override void Awake()
    {
        base.Awake();
        proxy = gameObject.AddComponent<LoverProxy>();
    }

    void Start()
    {
        UIButton ConfessionBtn = GameUtils.GetComponentInChildrenByName<UIButton>(gameObject, "ConfessionBtn");
        EventDelegate.Add(ConfessionBtn.onClick, ConfessionBtnHandler);

        var nameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(gameObject, "nameLabel");
        nameLabel.text = proxy.RoleName;

        MessageInput.value = Singleton<StringTableReader>.instance.GetItem("LoverConfession");
    }

    void ConfessionBtnHandler()
    {
        string message = MessageInput.value;
        // An empty box sends the input's default text instead, so a cleared box still sends the
        // placeholder.
        if (message == string.Empty)
        {
            message = MessageInput.defaultText;
        }
        proxy.ConfessionToTarget(message);
    }

    public override void Close()
    {
        base.Close();
    }

    public override void CloseRightNow()
    {
        base.CloseRightNow();
        // Asks HintProxy to show its next hint.
        Singleton<HintProxy>.instance.ShowNext(true);
    }
}
