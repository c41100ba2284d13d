/*
 * Shows a two-offer card activity: the left side is driven by the first ActivityAllInfo in the
 * list and the right side by the second. Awake caches the labels and buttons and wires both
 * buttons to one handler; initview must supply the list before a button is pressed, since the
 * handler indexes it. MonthView and SuperView switch each side between its button and a received
 * image.
 */
using System;
using System.Collections.Generic;

using RALSAVO;

using UnityEngine;

public class CardGift : BaseDialogPanel {

    private UILabel bmleftdesc;
    private UILabel leftnum;
    private UILabel bmrightdesc;
    private UILabel rightnum;
    private UIButton btnleft;
    private UIButton btnright;
    public UITexture icon1;
    public UITexture icon2;
    public UITexture role1;
    public UITexture role2;
    public UITexture receivetop;
    public UITexture receivebtm;
    public GameObject detail;
    private List<ActivityAllInfo> info;

    public static event Action<int> Action_cCardReceive;
    public static event Action<int> Action_cCardRechange;

    protected override void Awake() {
        base.Awake();
        this.bmleftdesc = base.transform.Find("panel/bmleftdesc").GetComponent<UILabel>();
        this.bmrightdesc = base.transform.Find("panel/bmrightdesc").GetComponent<UILabel>();
        this.btnleft = base.transform.Find("panel/leftbtn").GetComponent<UIButton>();
        this.btnright = base.transform.Find("panel/rightbtn").GetComponent<UIButton>();
        this.leftnum = base.transform.Find("panel/icon1Texture/Label").GetComponent<UILabel>();
        this.rightnum = base.transform.Find("panel/icon2Texture/Label").GetComponent<UILabel>();
        UIEventListener.Get(base.transform.Find("panel/rightbtn").gameObject).onClick = btnClisc;
        UIEventListener.Get(base.transform.Find("panel/leftbtn").gameObject).onClick = btnClisc;
        UIEventListener.Get(detail.gameObject).onClick = delegate {
            Singleton<SystemProxy>.instance.ShowCommonRule("card_info_desc");
        };
    }
    /// <summary>
    /// Tells the sides apart by GameObject name: leftbtn uses info[0], any other name info[1]; an
    /// activity in the RECHANGE state raises the recharge event with its ID, any other state the
    /// receive event.
    /// </summary>
    private void btnClisc(GameObject go) {
        if (go.name == "leftbtn") {
            if (info[0].ActInfo.State == ActivityState.RECHANGE) {
                Action_cCardRechange(info[0].ActInfo.ID);
            }
            else {
                Action_cCardReceive(info[0].ActInfo.ID);

            }
        }
        else {
            if (info[1].ActInfo.State == ActivityState.RECHANGE) {
                Action_cCardRechange(info[1].ActInfo.ID);
            }
            else {
                Action_cCardReceive(info[1].ActInfo.ID);

            }
        }
    }
    /// <summary>
    /// With state true the left button shows the given text and receivetop is hidden; false hides
    /// the button and shows receivetop. SuperView does the same for the right button and
    /// receivebtm.
    /// </summary>
    public void MonthView(String text, bool state = true) {
        this.btnleft.transform.Find("receive").GetComponent<UILabel>().text = text;
        this.btnleft.gameObject.SetActive(state);
        this.receivetop.gameObject.SetActive(!state);
    }
    public void SuperView(String text, bool state = true) {
        this.btnright.gameObject.SetActive(state);
        this.btnright.transform.Find("receive").GetComponent<UILabel>().text = text;
        this.receivebtm.gameObject.SetActive(!state);
    }
    public void initview(List<ActivityAllInfo> info) {
        this.info = info;
        // Texture paths join the folder, the numeric value of ActivityType.CARD and a suffix.
        UISetUITexturePath.Get(receivetop.gameObject).SetPath("Icon/activity/" + (int)ActivityType.CARD + "receivetop", true, true);
        UISetUITexturePath.Get(receivebtm.gameObject).SetPath("Icon/activity/" + (int)ActivityType.CARD + "receivebtm", true, true);

        ItemData data = Singleton<ItemReader>.instance.GetItem(188u);
        // If item 188 is not found, the method stops after storing info and setting both textures,
        // leaving icons, descriptions and counts unchanged.
        if (data == null)
            return;
        String path = StoreProxy.GetItemIconPath(data);
        NGUIUtil.SetUITexturePath(icon1.GetComponent<UITexture>(), path);
        NGUIUtil.SetUITexturePath(icon2.GetComponent<UITexture>(), path);
        // The string-table text takes Option_2 and Option_3 as its {0} and {1} arguments, and
        // Option_1 is shown as the number beside the icon; the list needs at least two entries.
        this.bmleftdesc.text = String.Format(Singleton<StringTableReader>.instance.GetItem("CardGift_bmleftdesc"), info[0].act.Option_2, info[0].act.Option_3);
        this.leftnum.text = info[0].act.Option_1.ToString();
        this.bmrightdesc.text = String.Format(Singleton<StringTableReader>.instance.GetItem("CardGift_bmrightdesc"), info[1].act.Option_2, info[1].act.Option_3);
        this.rightnum.text = info[1].act.Option_1.ToString();
    }

}
