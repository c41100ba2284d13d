/// <summary>
/// One row of the pet egg list: the egg, its rarity mark, what its button does (smash, buy, get).
/// </summary>
public class PetEggItemVo : WrapVo
{
    public uint itemId;
    public int eType;
    public string name;
    public string btnName;
    public string icon;
    public EggActionType _action;
}
