/*
 * Dialog whose go button starts the GameGoGuide tutorial and then closes itself; its label text
 * comes from the string table.
 */
using UnityEngine;

public class GameGoPanel : BaseDialogPanel
{
	public GameObject m_Go;
	public UILabel m_count;
	
	protected override void Awake()
	{
		base.Awake();
		
		m_count.text = Singleton<StringTableReader>.instance.GetItem("GameGoPanel_desc");
		
		UIEventListener.Get(m_Go).onClick = delegate (GameObject go)
		{
			GuideProxy.instance.BeginGuide(GuideType.GameGoGuide);
			Close();
		};
	}
}
