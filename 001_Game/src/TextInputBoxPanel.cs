/// <summary>
/// The text input box that MessageBoxManager.ShowTextInputBox opens (its number and password forms
/// too): the two titles and an input that starts with the given text, at most maxChar characters;
/// OK closes the box and hands the text to the callback, Cancle closes it.
/// </summary>
public class TextInputBoxPanel : BaseDialogPanel
{
    public UILabel Title;
    public UILabel Title2;
    public UIInput Input;
    public UIButton OKBtn;
    public UIButton CancleBtn;

    private MessageBoxManager.TextInputData mData;

    protected override void Awake()
    {
        base.Awake();
        EventDelegate.Add(OKBtn.onClick, OKBtnHandler);
        EventDelegate.Add(CancleBtn.onClick, Close);
    }

    void InitData(UIData<MessageBoxManager.TextInputData> data)
    {
        if (data == null || data.data == null)
            return;
        mData = data.data;
        Title.text = mData.Title;
        Title2.text = mData.Title2;
        Input.characterLimit = mData.maxChar;
        Input.value = mData.selected ?? string.Empty;
    }

    void OKBtnHandler()
    {
        string text = Input.value;
        Close();
        if (mData != null && mData.callBack != null)
            mData.callBack(text);
    }
}
