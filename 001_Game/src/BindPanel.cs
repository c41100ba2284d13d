/*
 * Dialog that collects two text inputs and passes them to BindProxy.BindID. It first checks that
 * each field is non-empty, showing a message box for the first empty one. When the role type is
 * Confed, the confirm button is grayed and relabeled.
 */
using UnityEngine;

public class BindPanel : BaseDialogPanel, IBindProxy {

    public UIButton ConfirmBtn;

    public UIButton CloseBtn;

    public UIInput IdInput;

    public UIInput RoleInput;

    public UILabel Title;

    public UILabel LittleTitle;

    BindProxy proxy;

	void Start () {
        // The proxy is created in Start, so calling BindID before Start would find proxy unset.
        proxy = gameObject.AddComponent<BindProxy>();
        EventDelegate.Add(ConfirmBtn.onClick, OnConfirm);
        if (CloseBtn != null) {
            EventDelegate.Add(CloseBtn.onClick, Close);
        }
        if (Title != null) {
            Title.text = LanguageManager.Get("InviteActTitle_2");
        }
        if (LittleTitle != null) {
            LittleTitle.text = LanguageManager.Get("InviteActTitle_3");
        }
        // Confed roles see the button grayed and labeled with the "HasGetPrize" text; others see
        // "OK". The label comes from a child named Label.
        bool isGray = RoleManager.instance.roleType == RALSAVO.RoleType.Confed;
        UIGrayWidget.Get(ConfirmBtn.gameObject).Gray = isGray;
        UILabel confirmLbl = ConfirmBtn.transform.Find("Label").GetComponent<UILabel>();
        if (confirmLbl != null) {
            confirmLbl.text = isGray ? LanguageManager.Get("HasGetPrize") : LanguageManager.Get("OK");
        }
    }

    void OnConfirm()
    {

        BindID();

    }

    public void BindID()
    {
        // The ID field is checked before the role field, so only the first empty field is
        // reported.
        if (string.IsNullOrEmpty(IdInput.value))
        {
            Singleton<MessageBoxManager>.instance.ShowMessageBox(LanguageManager.Get("BindAlert_1"));
            return;
        }

        if (string.IsNullOrEmpty(RoleInput.value))
        {
            Singleton<MessageBoxManager>.instance.ShowMessageBox(LanguageManager.Get("BindAlert_2"));
            return;
        }
        proxy.BindID(IdInput.value, RoleInput.value);
    }

    protected override void OnDestroy() {
        base.OnDestroy();
        // Removes the same handlers that Start added.
        EventDelegate.Remove(ConfirmBtn.onClick, OnConfirm);
        if (CloseBtn != null) {
            EventDelegate.Remove(CloseBtn.onClick, Close);
        }
    }
}
