using UnityEngine;

/// <summary>The notice that a feature is unlocked (info): shows the unlock panel with it.</summary>
public class UnLockHint : BaseHint
{
    public UnLockListVo info;

    public UnLockHint()
    {
        m_eHintType = NoticType.ShowUnLockPanel;
    }

    public override void Show()
    {
        NoticType type = m_eHintType;
        SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.UnLock_prefabName, (GameObject go) =>
        {
            go.GetComponent<UnLock>().SetInfo(info, type);
        });
    }
}
