/// <summary>
/// Keys of the double activities the main menu opens: double dance (21), double experience (19) and
/// double gifts (20).
/// </summary>
public class TitleGiftProxy : Singleton<TitleGiftProxy>
{
    public ActivityAllInfokey DoubelIndex19 = new ActivityAllInfokey(ActBigtype.EActivity, 19);

    public ActivityAllInfokey DoubelIndex20 = new ActivityAllInfokey(ActBigtype.EActivity, 20);

    public ActivityAllInfokey DoubelIndex21 = new ActivityAllInfokey(ActBigtype.EActivity, 21);
}
