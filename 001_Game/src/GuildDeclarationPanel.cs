/*
 * Edits the guild declaration, capped at 50 bytes as counted by Util.GetStringByteCount. A
 * validator refuses characters past the cap. Each edit updates the n/50 counter and raises
 * Action_InputDeclarationChanged. OK raises Action_Conform with the text, and Exit and Cancel both
 * raise Action_Exit.
 */
using UnityEngine;
using System;

public class GuildDeclarationPanel : BaseDialogPanel 
{
    public GameObject m_Exit;

    public GameObject m_Cancel;
    public GameObject m_OK;

    public UIInput m_Declaration;
    public UILabel m_DeclTag;

    public static event Action Action_Exit;
    public static event Action<string> Action_Conform;
    public static event Action<int> Action_InputDeclarationChanged;

    //输入验证器
    public void InitWidgets()
    {
        if (m_Inited)
            return;

        // Combined with any existing validator. A multicast delegate returns the last handler's
        // result, which is OnValidateLen's.
        m_Declaration.onValidate = (UIInput.OnValidate)System.Delegate.Combine(m_Declaration.onValidate, new UIInput.OnValidate(OnValidateLen));

        UIEventListener.Get(m_OK).onClick += (go) => { Action_Conform(m_Declaration.value); };
        UIEventListener.Get(m_Exit).onClick += (go) => { Action_Exit(); };
        UIEventListener.Get(m_Cancel).onClick += (go) => { Action_Exit(); };

        m_Declaration.onChange.Add(new EventDelegate(() =>
            {
                Action_InputDeclarationChanged(Util.GetStringByteCount(m_Declaration.value));
                int curByteCount = Util.GetStringByteCount(m_Declaration.value);
                m_DeclTag.text = curByteCount + "/50";
            }
        ));

        m_Inited = true;
    }

    public char OnValidateLen(string text, int charIndex, char addedChar)
    {
        int textByteCount = Util.GetStringByteCount(text);
        int addedCharByteCount = Util.GetStringByteCount(addedChar.ToString());

        // Example: 49 bytes of text plus a 2-byte character gives 51, so '\0' is returned and the
        // character is refused.
        if (textByteCount + addedCharByteCount > 50)
            return '\0';

        return addedChar;
    }

    public void SetDeclText(string text)
    {
        m_Declaration.value = text;
    }

    /// <summary>
    /// Overwrites the counter until the next edit resets it.
    /// </summary>
    public void SetDeclTag(string tag)
    {
        m_DeclTag.text = tag;
    }

    protected override void Awake()
    {
        base.Awake();
        InitWidgets();
    }

	void Start () 
    {
	
	}
	
	void Update () 
    {
	
	}
}
