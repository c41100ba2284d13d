using RALSAVO;

/// <summary>
/// The trade partner shown on the trade panel (TransactionPanel.UpDateUserInfo).
/// </summary>
public class TransferUserInfo
{
    public long m_roleID;
    public int m_userLevel;
    public Gender m_userGenger;
    public int m_userVipLevel;
    public string m_userName;
}
