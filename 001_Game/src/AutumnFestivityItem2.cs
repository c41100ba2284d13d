/*
 * Binds an AutumnFestivityItem2Vo to one reusable row of a wrapped list and reports presses of its
 * button. SetItem stores the task id on Btn and the row index on ItemRoot through UserData. The
 * click handler set up in Start reads both back and passes them to the static Action_Receive, so
 * SetItem must run before the first click. SetRecieved switches the row to its received look
 * without needing new data.
 */
using System;
using UnityEngine;
using RALSAVO;

public class AutumnFestivityItem2 : WrapItem
{
    /// <summary>
    /// Shared by every row and called as (taskId, rowIndex); a click does nothing while it is null.
    /// </summary>
    public static Action<uint,int> Action_Receive;

    public GameObject ItemRoot;
    public UILabel Name;
    public GameObject Sign;
    public UILabel CollectCount;
    public GameObject Btn;
    public GameObject Line;
    public UITexture Icon;
    //堆叠数量
    public UILabel QuantityLabel;
    private uint getId = 0;

    private void Start()
    {
        UIEventListener.Get(Btn).onClick = (go) =>
            {
                if (Action_Receive != null)
                {
                    // The unboxing casts must match the types SetItem stores: a uint from
                    // Convert.ToUInt32 on Btn, and vo.index on ItemRoot.
                    Action_Receive((uint) UserData.Get(Btn).obj,(int) UserData.Get(ItemRoot).obj);
                }
            };
    }

    public override void SetItem(WrapVo vo_)
    {
        AutumnFestivityItem2Vo vo = vo_ as AutumnFestivityItem2Vo;
        if (vo == null)
        {
            return;
        }
        Name.text = vo.name;
        Sign.SetActive(vo.hasSign);
        CollectCount.text = vo.collectCount;
        // Any non-empty quantity shows the stack-count label with that text; an empty string hides
        // it.
        if (vo.quantity != string.Empty)
        {
            QuantityLabel.gameObject.SetActive(true);
            QuantityLabel.text = vo.quantity;
        }
        else
        {
            QuantityLabel.gameObject.SetActive(false);
        }
        
        // The tip components are added only on the first SetItem for this icon. Later calls on a
        // reused row find the ItemTipsBridge and skip this block, so no duplicate collider or
        // bridge is added. The collider takes the icon's width and height at that moment.
        if (Icon.gameObject.GetComponent<ItemTipsBridge>() == null)
        {
            var box = Icon.gameObject.AddComponent<BoxCollider>();
            box.size = new Vector3(Icon.width, Icon.height, 1);
            var itemTip = Icon.gameObject.AddComponent<ItemTipsBridge>();
            itemTip.m_AvatarView = true;
            Icon.gameObject.AddComponent<UIDragScrollView>();
            Icon.gameObject.GetComponent<ItemTipsBridge>().m_RegardObject = Icon.gameObject;
        }
        NGUIUtil.SetUITexturePath(Icon, vo.icon);
        UserData.Get(Icon.gameObject).obj = Convert.ToUInt32(vo.itemId);
        UserData.Get(Btn).obj = Convert.ToUInt32(vo.taskId);
        UIGrayWidget.Get(Btn).Gray = vo.lockx;
        UserData.Get(ItemRoot).obj = vo.index;
        // Hides the button when changeSprite is 1 and shows it otherwise, so a reused row
        // takes the state of its new task.
        if (vo.changeSprite == 1)
        {
            Btn.transform.parent.Find("Recieved").gameObject.SetActive(true);
            Btn.gameObject.SetActive(false);
        }
        else
        {
            Btn.transform.parent.Find("Recieved").gameObject.SetActive(false);
            Btn.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Does the same as the changeSprite == 1 branch of SetItem: it shows the sibling named
    /// "Recieved" and hides Btn.
    /// </summary>
    public void SetRecieved()
    {
        Btn.transform.parent.Find("Recieved").gameObject.SetActive(true);
        Btn.gameObject.SetActive(false);
    }
}
