/// <summary>
/// Wraps one mail detail record and exposes read-only display values for it. Each property reads
/// the mailDetail field when called and returns an empty string or false while that field is null,
/// so it must be assigned first. Title and content come from the string table reader, with content
/// filled from the detail's option list.
/// </summary>
public class MailVO
{
    public RALSAVO.MailDetail mailDetail;
    public MailVO()
    {
    }
    public string title
    {
        get
        {
            if (mailDetail != null)
            {
                return Singleton<StringTableReader>.instance.GetItem(mailDetail.szTitle);
            }
            return string.Empty;
        }
    }
    public string content
    {
        get
        {
            if (mailDetail != null)
            {
                return Singleton<StringTableReader>.instance.GetItem(mailDetail.szContent, mailDetail.arrOption.ToArray());
            }
            return string.Empty;
        }
    }
    public bool readed
    {
        get
        {
            if (mailDetail != null)
                return mailDetail.bBeRead;
            return false;
        }
    }
    public bool IsSystemBox
    {
        get
        {
            // Same result as IsBox: true whenever the mail carries at least one item.
            return this.IsBox;
        }
    }
    public bool IsCompensate
    {
        get
        {
            if (mailDetail != null)
                return mailDetail.mailType == RALSAVO.MailType.Compensate;
            return false;
        }
    }
    public bool IsBox
    {
        get
        {
            if (mailDetail != null)
            {
                // Both a null list and an empty list give false.
                return mailDetail.arrItemBase != null && mailDetail.arrItemBase.Count > 0;
            }
            return false;
        }
    }
    public bool IsPlayerBox
    {
        get
        {
            // Always false, even when mailDetail is set.
            return false;
        }
    }
    public string sendTime
    {
        get
        {
            if (mailDetail != null)
            {
                // ToShortDateString drops the time of day and uses the current culture's date
                // format.
                return DateTimeUtils.UnixTimestampToDateTime(mailDetail.nSendTime).ToShortDateString();
            }
            return string.Empty;
        }
    }
}
