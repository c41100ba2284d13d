/// <summary>
/// An item in a wrapped scroll list receives its data along with its real index and row index.
/// </summary>
public interface IWrapContentExItem<T>
{
    void SetData(T data, int realIndex, int rowIndex);

    UIScrollView ParentScroll { get; set; }

    int RealIndex { get; set; }

    int RowIndex { get; set; }
}
