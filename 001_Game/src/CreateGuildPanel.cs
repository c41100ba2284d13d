/*
 * Runs the guild creation dialog, which collects a guild name and a declaration and reports user
 * actions through static events. Awake calls InitWidgets once, and InitWidgets hooks the NGUI
 * inputs and buttons to those events. The two validators decide, one character at a time, whether
 * typed input stays within a byte budget. The Set methods let subscribers push back the tag texts
 * and the money text.
 */
using UnityEngine;

public class CreateGuildPanel : BaseDialogPanel 
{
    public GameObject m_Exit;
    public GameObject m_OK;
    public UIInput m_NameInput;
    public UIInput m_Declaration;
    public UILabel m_Money;
    public UILabel m_NameTag;
    public UILabel m_DeclTag;

    public GameObject m_MoneyRed;
    public GameObject m_MoneyBlue;

    public static event System.Action Action_Exit;
    public static event System.Action<string, string> Action_Conform;
    public static event System.Action<string> Action_InputNameChanged;
    public static event System.Action<string> Action_InputDeclarationChanged;

    public void InitWidgets()
    {
        // m_Inited stops a second call from adding every click, change and validate handler again.
        if (m_Inited == true)
        {
            return;
        }
        // A validator that returns '\0' makes NGUI drop the typed character.
        m_NameInput.onValidate += OnValidateLen;
        m_Declaration.onValidate += OnValidateLenContent;

        // These placeholder texts come from the string table, and the OK handler reuses the
        // declaration placeholder as a default.
        m_NameInput.transform.Find("Label").GetComponent<UILabel>().text = Singleton<StringTableReader>.instance.GetItem("GuildInfodesc");
        m_Declaration.transform.Find("Label").GetComponent<UILabel>().text = Singleton<StringTableReader>.instance.GetItem("GuildJoinDesc");

        // Only ZH_TW, ko_kr and ru_ru show the red money indicator; every other language shows the
        // blue one.
        if (LanguageManager.instance.Language == LanguageEnum.ZH_TW ||
            LanguageManager.instance.Language == LanguageEnum.ko_kr ||
            LanguageManager.instance.Language == LanguageEnum.ru_ru)
        {
            Utility.Show(m_MoneyRed, true);
            Utility.Hide(m_MoneyBlue);
        }
        else
        {
            Utility.Hide(m_MoneyRed);
            Utility.Show(m_MoneyBlue, true);
        }

        UIEventListener.Get(m_Exit).onClick += (GameObject go) =>
        {
            Action_Exit();
        };

        UIEventListener.Get(m_OK).onClick += (GameObject go) =>
        {
            string reason = string.Empty;
            // If the declaration is empty, the declaration placeholder text is sent as the reason,
            // so subscribers never receive an empty declaration.
            if( m_Declaration.value.Length <1 )
            {
                reason = m_Declaration.transform.Find("Label").GetComponent<UILabel>().text;
            }
            else
            {
                reason = m_Declaration.value;
            }
            Action_Conform(m_NameInput.value, reason);
        };

        // Each edit sends the current full value of the field, not just the added character.
        m_NameInput.onChange.Add(new EventDelegate(delegate() {
            Action_InputNameChanged(m_NameInput.value);
        }));

        m_Declaration.onChange.Add(new EventDelegate(delegate() {
            Action_InputDeclarationChanged(m_Declaration.value);
        }));

        m_Inited = true;
    }

    /// <summary>
    /// Rejects banned characters, then checks the byte count of the text plus the new character
    /// against the limit, which is doubled for RU_RU. For example, with a limit of 12, text of 11
    /// bytes plus a 2-byte character gives 13, so the character is dropped.
    /// </summary>
    public char OnValidateLen(string text, int charIndex, char addedChar)
    {
        if (Util.IsBanCharacter(addedChar) == true)
        {
            return '\0';
        }

        int byteCount = Util.GetStringByteCount(text);
        int reduceCount = Util.GetStringByteCount(addedChar.ToString());
        int maxHanzi = 
            (LanguageManager.instance.Language == LanguageEnum.RU_RU) ?
            Const.maxRoleNameBtyes * 2 : Const.maxRoleNameBtyes;

        if (byteCount + reduceCount > maxHanzi)
        {
            return '\0';
        }
        return addedChar;
    }

    /// <summary>
    /// The declaration has no banned-character check and a fixed limit of 100 bytes. For example,
    /// 99 bytes plus a 1-byte character still fits, and 100 plus 1 does not.
    /// </summary>
    public char OnValidateLenContent(string text, int charIndex, char addedChar)
    {
        int byteCount = Util.GetStringByteCount(text);
        int reduceCount = Util.GetStringByteCount(addedChar.ToString());
        if (byteCount + reduceCount > 100)
        {
            return '\0';
        }
        return addedChar;
    }

    public void SetNameTag(string tag)
    {
        m_NameTag.text = tag;
    }

    public void SetDeclTag(string tag)
    {
        m_DeclTag.text = tag;
    }

    public void SetMoney(string value)
    {
        m_Money.text = value;
    }

    /// <summary>
    /// InitWidgets needs the inspector-assigned widgets, so it runs only after base.Awake.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        InitWidgets();
    }

    void Start()
    {

    }

    void Update()
    {

    }
}
