/// <summary>
/// Option byte packed into a chat's style (ChatVO.GetChatStyle), beside the skin id.
/// </summary>
public enum ChatOptDataType
{
    None = 0
}
