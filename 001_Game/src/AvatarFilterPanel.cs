using UnityEngine;

/// <summary>
/// The avatar style filter (UIPath.AvatarFilterPanel): the style labels to tick under root/content and the OK button.
/// </summary>
public class AvatarFilterPanel : BaseDialogPanel
{
    public GameObject m_Close;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_Close).onClick = (GameObject go) => Close();
    }
}
