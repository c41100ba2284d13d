/*
 * Plain data types with no logic: a value pairing a type number with a level, and a class bundling
 * display, progress, button and reward fields for one achievement entry.
 */
using UnityEngine;

public struct TAchieID
{
	public int m_type;

	public int m_level;

	public TAchieID(int _m_type, int _m_level)
	{
		this.m_type = _m_type;
		this.m_level = _m_level;
	}
}

public class AchievemModel
{
	public string m_name;

	public string m_detailtext;

	public string m_icon;

	public float m_bar;

	public TAchieID boxid;

	public string m_bar_text;

	public bool setButtonState;

	public string ButtonText;

	public int achieCoin;

	public int titleID;

	public long prizeLv;

	public int redPointID;
}
