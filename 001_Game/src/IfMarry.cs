/// <summary>
/// Whether two lovers are married (LoverInfo.ifMarry; set to Yes on the marriage notice).
/// </summary>
public enum IfMarry
{
    No = 0,
    Yes = 1
}
