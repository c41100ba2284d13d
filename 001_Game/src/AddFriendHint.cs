/// <summary>
/// The notice that a role asks to be my friend: a confirm box that accepts or refuses the request,
/// then lets the next notice show.
/// </summary>
public class AddFriendHint : BaseHint
{
    public string AdderName;
    public long AdderId;

    public AddFriendHint(string adderName, long adderId)
    {
        AdderName = adderName;
        AdderId = adderId;
        m_eHintType = NoticType.AddFriend;
    }

    public override void Show()
    {
        string content = LanguageManager.Get("AddFriendApply", AdderName);
        Singleton<MessageBoxManager>.instance.ShowConfirmBox(content, (result) =>
        {
            RALSAVO.AnswerResultType answer = result == MessageBoxManager.Result.OK
                ? RALSAVO.AnswerResultType.AnswerAccept : RALSAVO.AnswerResultType.AnswerRefuse;
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(
                SingletonMonoBehaviour<FriendManager>.instance.AnswerAddFriendRecord(AdderId, answer));
            Singleton<HintProxy>.instance.ShowNext();
        });
    }
}
