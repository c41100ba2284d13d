/// <summary>
/// Data of one entry of a CustomGrid list; isSelected marks the entry chosen in the list.
/// </summary>
public class CustomData
{
    public bool isSelected;
}
