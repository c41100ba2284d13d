/// <summary>
/// Key of one activity: its big type and its sub type (ActVo.BigType and ActVo.Type). Two keys
/// with the same types are equal, so a key made anew finds the activity's entries.
/// </summary>
public class ActivityAllInfokey
{
    public ActBigtype bigtype;
    public int type;

    public ActivityAllInfokey()
    {
    }

    public ActivityAllInfokey(ActBigtype bigtype_, int type_)
    {
        bigtype = bigtype_;
        type = type_;
    }

    public override bool Equals(object obj)
    {
        ActivityAllInfokey other = obj as ActivityAllInfokey;
        return other != null && other.bigtype == bigtype && other.type == type;
    }

    public override int GetHashCode()
    {
        return (int)bigtype * 1000 + type;
    }
}
