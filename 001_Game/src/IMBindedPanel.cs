/*
 * Each time the panel is enabled, it reads the head URL and nickname stored on the SDKManager
 * singleton and shows them in its texture and label.
 */
using UnityEngine;

public class IMBindedPanel : BaseDialogPanel {
    public UITexture m_headIcon;
    public UILabel m_nickLb;

    void Start()
    {

    }

    void OnEnable()
    {
        SetBindInfo(SingletonMonoBehaviour<SDKManager>.instance.m_strHeadUrl, SingletonMonoBehaviour<SDKManager>.instance.m_strNickName);
    }

    void SetBindInfo(string strUrl, string strNick)
    {
        UISetUITexturePath.Get(m_headIcon.gameObject).SetAbsolutePath(strUrl);  //头像
        m_nickLb.text = strNick;   //昵称
    }

    void OnDestroy()
    {
    }
}
