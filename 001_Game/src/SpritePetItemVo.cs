/// <summary>
/// One row of the pet list: the pet, its level, rarity, growth and mood, and whether it is
/// selected, carried or at work.
/// </summary>
public class SpritePetItemVo : WrapVo
{
    public string path;
    public ulong uuid;
    public string petname;
    public int petlevel;
    public int type;
    public int value1;
    public int value2;
    public bool select;
    public bool isCarried;
    public bool isWork;
}
