/// <summary>
/// One fragment a pet recipe needs: how many it needs and how many the player has.
/// </summary>
public class PetDebrisItemVo : WrapVo
{
    public uint itemId;
    public string name;
    public string icon;
    public int need;
    public int have;
}
