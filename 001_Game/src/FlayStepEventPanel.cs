/*
 * Fills a dialog's title, description, tip icon and face sprite from a FlayGameStepInfo through
 * InitView. The close button and the OK button each just close it; both are wired in Awake.
 */
using UnityEngine;

public class FlayStepEventPanel : BaseDialogPanel
{
    public UILabel m_title;
    public UILabel m_desc;
    public UISprite m_tip;
    public UISprite m_kiki;

    public GameObject m_Close;
    public GameObject m_BtnOk;

	protected override void Awake()
	{
		base.Awake();

		 UIEventListener.Get(m_Close).onClick += (GameObject go)=> Close();
         UIEventListener.Get(m_BtnOk).onClick += (GameObject go) => Close();
    }

	public void InitView(FlayGameStepInfo info)
    {
		m_title.text = info.Title;
		m_desc.text = info.Desc;
		m_tip.spriteName = info.TipsIcon;
		m_kiki.spriteName = info.Face;
    }


}
