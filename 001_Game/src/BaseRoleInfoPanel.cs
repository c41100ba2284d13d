/*
 * Fills the profile info tab. SetRole writes the public fields, SetPrivateRole stores the private
 * info and shows the birthday and constellation, and SetLoverInfo and SetGuildName fill their
 * labels. The birthday button opens a date picker that starts at the stored birthday, or at today
 * if there is none, and hands the chosen date to RoleManager.SetBirthday. The labels change only
 * when SetPrivateRole is called again.
 */
using System;
using UnityEngine;

/// <summary>
/// Info tab of the profile: name, id, level, VIP, birthday (changeable), city, partner and guild.
/// </summary>
public class BaseRoleInfoPanel : MonoBehaviour
{
    public UILabel m_Name;
    public UILabel m_Id;
    public UILabel m_Level;
    public UISprite m_Vip;
    public UILabel m_City;
    public UILabel m_Birthday;
    public UILabel m_Constellation;
    public GameObject m_ChangeBirthdayBtn;
    public UILabel m_Lover;
    public UILabel m_Guild;

    private PlayerPrivateInfo m_PrivateInfo;

    void Awake()
    {
        UIEventListener.Get(m_ChangeBirthdayBtn).onClick += (go) =>
        {
            // A BirthDayTick of 0 is treated as no birthday set, so the picker starts at today.
            DateTime selected = m_PrivateInfo != null && m_PrivateInfo.BirthDayTick != 0 ? m_PrivateInfo.BirthDay : DateTime.Now;
            Singleton<MessageBoxManager>.instance.ShowSelectDate(selected, (date) => RoleManager.instance.SetBirthday(date));
        };
    }

    public void SetRole(PlayerPublicInfo role)
    {
        // A null role leaves all labels as they were.
        if (role == null)
            return;
        m_Name.text = role.Nick;
        m_Id.text = role.RoleIdString;
        m_Level.text = role.LevelString;
        NGUIUtil.SetVipSprite(m_Vip, role.RoleID);
        m_City.text = role.CityName;
    }

    public void SetPrivateRole(PlayerPrivateInfo info)
    {
        m_PrivateInfo = info;
        // Null info or an unset birthday clears both labels, but the info is still stored for the
        // button.
        if (info == null || info.BirthDayTick == 0)
        {
            m_Birthday.text = string.Empty;
            m_Constellation.text = string.Empty;
            return;
        }
        m_Birthday.text = info.BirthDay.ToString("yyyy-MM-dd");
        m_Constellation.text = info.constellation;
    }

    public void SetLoverInfo(LoverVO lover)
    {
        m_Lover.text = lover != null ? lover.NickName : string.Empty;
    }

    public void SetGuildName(string name)
    {
        m_Guild.text = name;
    }
}
