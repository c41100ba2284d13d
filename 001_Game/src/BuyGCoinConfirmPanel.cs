/*
 * Confirmation dialog for a coin purchase that reads the PhysicalBuyProxy's confirmVO when Start
 * runs and shows the money required, the coins gained and a count inserted into the localized
 * title. OK and Cancel each run their optional callback from that data before closing, while the
 * close button only closes.
 */
using UnityEngine;
public class BuyGCoinConfirmPanel : BaseDialogPanel
{
    GameObject closeBtn;
    GameObject okBtn;
    GameObject cancelBtn;
    PhysicalBuyProxy.GCoinConfirmVO vo;
    UILabel titleLabel;
    void Start()
    {
        this.vo = SingletonMonoBehaviour<PhysicalBuyProxy>.instance.confirmVO;
        UILabel needMoneyLabel = this.gameObject.transform.Find("root/NeedMoney").gameObject.GetComponent<UILabel>();
        needMoneyLabel.text = this.vo.money.ToString();
        UILabel getCoinLabel = this.gameObject.transform.Find("root/GetGCoin").gameObject.GetComponent<UILabel>();
        getCoinLabel.text = this.vo.coin.ToString();
        this.closeBtn = this.gameObject.transform.Find("root/Close").gameObject;
        this.okBtn = this.gameObject.transform.Find("root/OKBtn").gameObject;
        this.cancelBtn = this.gameObject.transform.Find("root/CancelBtn").gameObject;
        this.titleLabel = this.gameObject.transform.Find("root/titleLabel").gameObject.GetComponent<UILabel>();
        string titleText = LanguageManager.Get("ContinueUse");
        // The localized text holds a {0} placeholder; with a count of 3 it becomes "3".
        titleText = titleText.Replace("{0}", this.vo.count.ToString());
        this.titleLabel.text = titleText;
        UIEventListener.Get(this.closeBtn).onClick += new UIEventListener.VoidDelegate(closeHandler);
        UIEventListener.Get(this.okBtn).onClick += new UIEventListener.VoidDelegate(okHandler);
        UIEventListener.Get(this.cancelBtn).onClick += new UIEventListener.VoidDelegate(cancelHandler);
    }
    private void okHandler(GameObject btn)
    {
        // The callback runs before Close, so it acts while the dialog is still open.
        if (this.vo.OKCallback != null)
        {
            this.vo.OKCallback();
        }
        this.Close();
    }
    private void cancelHandler(GameObject btn)
    {
        if (this.vo.CancelCallBack != null)
        {
            this.vo.CancelCallBack();
        }
        this.Close();
    }
    private void closeHandler(GameObject btn)
    {
        this.Close();
    }
    private void OnDestroy()
    {
        // Removes the handlers added in Start; a delegate built from the same method and target
        // matches the one added.
        UIEventListener.Get(this.closeBtn).onClick -= new UIEventListener.VoidDelegate(closeHandler);
        UIEventListener.Get(this.okBtn).onClick -= new UIEventListener.VoidDelegate(okHandler);
        UIEventListener.Get(this.cancelBtn).onClick -= new UIEventListener.VoidDelegate(cancelHandler);
        this.closeBtn = null;
        // Clears the callbacks held by vo so they are not kept on it after the dialog is gone.
        this.vo.OKCallback = null;
        this.vo.CancelCallBack = null;
    }
}
