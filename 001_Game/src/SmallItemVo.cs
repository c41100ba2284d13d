/// <summary>
/// A small item icon (SmallItem): the item, its icon and rarity frame, and whether it is a chip.
/// </summary>
public class SmallItemVo : WrapVo
{
    public uint id;
    public bool chip;
    public string rarity;
    public string icon;
}
