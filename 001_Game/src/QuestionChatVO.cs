/// <summary>
/// Chat message with an extra style string and an untyped payload.
/// </summary>
public class QuestionChatVO : ChatVO
{
	public string stylex;

	public object data;
}
