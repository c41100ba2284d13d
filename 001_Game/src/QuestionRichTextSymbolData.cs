using UnityEngine;

/// <summary>
/// The [ex=Question*chatId] symbol of the chat rich text: a friend's help question drawn as an
/// answer box (QuestChainProxy fills it and takes the answer).
/// </summary>
public class QuestionRichTextSymbolData : BaseTextRichSymbolData
{
    public const string SymbolName = "Question";
    /// <summary>Room the answer box takes in the chat line.</summary>
    public const string BoxSize = "420*260";

    /// <summary>Markup of the question chat line in the full chat panel.</summary>
    public static string GetChatCode(QuestionChatVO chat)
    {
        return string.Format("[ex={0}*{1},size:{2}][/ex]", SymbolName, chat.ChatId, BoxSize);
    }

    /// <summary>Markup for the chat box; the box can be clicked through to the asker (url 2*roleId).</summary>
    public static string GetChatURLCode(QuestionChatVO chat)
    {
        return string.Format("[ex={0}*{1},size:{2},url:2*{3}][/ex]", SymbolName, chat.ChatId, BoxSize, chat.RoleId);
    }

    void Awake()
    {
        if (string.IsNullOrEmpty(symbolName))
            symbolName = SymbolName;
    }

    protected override void Apply(GameObject go, string[] args)
    {
        base.Apply(go, args);
        int chatId;
        if (args.Length == 0 || !int.TryParse(args[0], out chatId))
            return;
        QuestionChatVO chat = SingletonMonoBehaviour<ChatManager>.instance.GetChatVO(chatId) as QuestionChatVO;
        if (chat == null)
            return;
        AnswerBox box = go.GetComponent<AnswerBox>();
        if (box == null)
            box = go.AddComponent<AnswerBox>();
        Singleton<QuestChainProxy>.instance.UpdateAnswerBox(box, chatId, chat.data);
    }
}
