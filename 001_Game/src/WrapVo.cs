/// <summary>
/// Data of one row of a recycled list (WrapContentImpl); index is the row's position in the data.
/// </summary>
public class WrapVo
{
    public int index;
}
