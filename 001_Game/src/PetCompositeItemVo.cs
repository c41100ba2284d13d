/// <summary>
/// One recipe row of the pet item composition list.
/// </summary>
public class PetCompositeItemVo : WrapVo
{
    public int id;
    public uint itemId;
    public string name;
    public string icon;
    public string effectiveTime;
    public bool canComposite;
    public string rootBg;
}
