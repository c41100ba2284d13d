/*
 * Lets a player answer a received confession. A LoverProxy added in Awake supplies the sender's
 * name and message. The confession button accepts, and Close sends a refusal before the panel
 * closes.
 */
using UnityEngine;

public class LoverAnswerConfessionPanel : BasePanel, ILoverProxy
{
    LoverProxy proxy;

    public UILabel MessageLabel;

    protected override void Awake()
    {
        base.Awake();
        proxy = gameObject.AddComponent<LoverProxy>();
    }

    void Start()
    {
        UIButton ConfessionBtn = GameUtils.GetComponentInChildrenByName<UIButton>(gameObject, "ConfessionBtn");
        EventDelegate.Add(ConfessionBtn.onClick, proxy.AcceptConfession);

        var nameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(gameObject, "nameLabel");
        nameLabel.text = proxy.RoleName;
        MessageLabel.text = proxy.Message;
    }

    public override void Close()
    {
        proxy.RefuseConfession();
        base.Close();
    }

    public override void CloseRightNow()
    {
        base.CloseRightNow();
        // Asks HintProxy to show its next hint once the panel is removed.
        Singleton<HintProxy>.instance.ShowNext(true);
    }
}
