/// <summary>
/// Tabs of the quick attribute view of an item (ItemQuickAttr): its attributes or its skills.
/// </summary>
public enum AttrQuickPage
{
    Attribute,
    Skill,
}
