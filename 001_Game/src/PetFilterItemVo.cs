/// <summary>
/// One entry of the pet egg filter: a rarity (0 for all) and its label.
/// </summary>
public class PetFilterItemVo : WrapVo
{
    public int eType;
    public string label;
}
