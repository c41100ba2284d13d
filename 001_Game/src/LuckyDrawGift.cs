using RALSAVO;
using UnityEngine;

/// <summary>
/// The gift box shown while a lucky draw is sent: it names the draw, and opens when the draw's
/// result arrives (the reward view then shows the items).
/// </summary>
public class LuckyDrawGift : BaseDialogPanel
{
    public UILabel m_Title;
    public GameObject m_Gift;
    public TweenScale m_OpenTween;

    private SpecialActType m_Type;

    public void Init(SpecialActType type)
    {
        m_Type = type;
        m_Title.text = SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.GetRaffInfo(type).title;
        m_Gift.SetActive(true);
        m_OpenTween.ResetToBeginning();
    }

    public void SetGiftPlay()
    {
        m_OpenTween.PlayForward();
    }
}
