/*
 * Backs an on-screen number pad. NumberBoardPanel's static events append a digit to a buffered
 * string, delete the last digit, or confirm. Confirming hands the string to the caller and closes
 * the panel. BeginNumber and BeginNumberString start a session by storing max length, starting
 * text and callbacks in fields, so each new session replaces the last one's state.
 */
using System;
using UnityEngine;

public class NumberBoardProxy : Singleton<NumberBoardProxy>
{
    /// <summary>The longest number each kind of board takes.</summary>
    public static class BoardStyle
    {
        /// <summary>A count of items given to the guild battle, like the other item-count boards.</summary>
        public const int BattleDonation = 3;
    }

    //数字发生改变的回调函数
    private Action<string> m_ConformCallback;
    /// <summary>
    /// Receives the whole current string after each appended digit and after each back press.
    /// </summary>
    private Action<string> m_ChangedCallback;

    /// <summary>
    /// False blocks a leading 0 on an empty buffer; BeginNumberString sets it true so input such as
    /// "007" is possible.
    /// </summary>
    private bool m_IsNumberString;
    private string m_Number = string.Empty;
    /// <summary>
    /// Set by Back when the buffer becomes empty; the next digit resets the buffer to empty before
    /// appending.
    /// </summary>
    private bool m_Empty = false;
    /// <summary>
    /// 0 means no length limit.
    /// </summary>
    private int m_MaxLen = 6;

    public NumberBoardProxy()
    {
        // Handlers attach to static events here, so calling RegisterEvent again adds a second copy
        // and each key press would be handled twice.
        RegisterEvent();
    }

    /// <summary>
    /// 注册界面消息监听
    /// </summary>
    public void RegisterEvent()
    {
        NumberBoardPanel.Action_Number += InputNumber;
        NumberBoardPanel.Action_Back += Back;
        NumberBoardPanel.Action_OK += Conform;
    }

    /// <summary>
    /// 设置输入的数字
    /// </summary>
    public void SetNumber(string strNumber)
    {
        m_Number = strNumber;
    }

    /// <summary>
    /// 输入数字
    /// </summary>
    private void InputNumber(int iNumber)
    {
        // In number mode with an empty buffer, pressing 0 is ignored, so a number can't start with
        // 0.
        if (m_IsNumberString == false && m_Number != null && m_Number.Length == 0 && iNumber == 0)
        {
            return;
        }
        // With a max length of 3 and a buffer of "123", further digits are ignored.
        if (m_Number != null && m_MaxLen !=0 &&  m_Number.Length >= m_MaxLen)
        {
            return;
        }
        if (m_Empty)
        {
            m_Number = string.Empty;
            m_Empty = false;
        }
        // If m_Number is null, C# string concatenation treats it as empty, so pressing 5 gives
        // "5".
        m_Number += iNumber.ToString();
        if (m_ChangedCallback != null)
        {
            m_ChangedCallback(m_Number);
        }
    }

    /// <summary>
    /// 打开数字输入板功能
    /// </summary>
    /// <param name="maxLen">输入数字允许的最大的长度</param>
    /// <param name="defaultNumber">框内显示的默认数据</param>
    /// <param name="triggerPos">触发输入框的位置，以输入框的轴心点位置为准</param>
    ///  <param name="offset">便宜值</param>
    /// <param name="changed">输入数字发生改变时会收到的回调函数</param>
    /// <param name="ok">确定按钮后的回调函数</param>
    public void BeginNumber(int maxLen, string defaultNumber, Vector3 triggerPos, Vector3 offset, Action<string> changed, Action<string> ok)
    {
        NumberBoardPanel panel = SingletonBehaviour<UIManager>.instance.GetPanelComp2<NumberBoardPanel>();
        if (panel == null)
        {
            // Returns before any field changes, so the previous session's callbacks and text stay
            // in place.
            return;
        }
        panel.SetBkPosition(triggerPos, new Vector3(30, 30, 0));
        m_MaxLen = maxLen;
        m_Number = defaultNumber;
        m_ChangedCallback = changed;
        m_ConformCallback = ok;
        m_IsNumberString = false;

    }
    /// <summary>
    /// 开启数字键盘功能
    /// </summary>
    public void BeginNumberString(int maxLen, string defaultNumber, Vector3 triggerPos, Vector3 offset, Action<string> changed, Action<string> ok)
    {
        BeginNumber(maxLen, defaultNumber, triggerPos, offset, changed, ok);
        // Must follow the BeginNumber call, because BeginNumber resets this flag to false.
        m_IsNumberString = true;
    }

    /// <summary>
    /// 点击回退按钮
    /// </summary>
    private void Back()
    {
        if (m_Number == null)
        {
            return;
        }
        // On an empty buffer nothing is removed, but the change callback below still fires.
        if (m_Number.Length >= 1)
        {
            int len = m_Number.Length - 1;
            m_Number = m_Number.Substring(0, len);
            m_Empty = m_Number == string.Empty;
        }
        if (m_ChangedCallback != null)
        {
            m_ChangedCallback(m_Number);
        }
    }
    /// <summary>
    /// 点击确定按钮
    /// </summary>
    private void Conform()
    {
        if (m_ConformCallback != null)
        {
            m_ConformCallback(m_Number);
        }

        // The panel closes after the callback runs; stored callbacks are not cleared.
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.NumberBoardPanel, false, true, true);
    }
}
