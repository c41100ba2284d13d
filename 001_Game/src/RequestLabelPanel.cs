/*
 * Lists four label kinds (friend, marriage, wish and blessing), each with a button and a countdown
 * sprite. Start finds these widgets, adds a FateProxy if none is set, and starts one countdown
 * coroutine for each lot time held by FateManager. Each coroutine shows its sprite with the
 * remaining time until the server clock reaches the timestamp, then hides the sprite and ends.
 * Each open handler reads whether its sprite is still showing: if it is and FateManager has an
 * info of that type, it opens the detail panel with that info; otherwise it opens the panel with
 * no data. The handler then closes this dialog. The marriage button is grayed when a lover exists.
 */
using LitJson;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RequestLabelPanel : BaseDialogPanel
{
    //好友签信息
    private UILabel friendLabel;
    //姻缘签信息
    private UILabel marriageLabel;
    //许愿签信息
    private UILabel wishLabel;
    //祝福签信息
    private UILabel blessingLabel;


    /// <summary>
    /// The countdown sprites are active while their timestamp lies in the future; the open handlers
    /// use activeSelf as that test.
    /// </summary>
    private GameObject friendTimeSp;
    private GameObject marriageTimeSp;
    private GameObject wishTimeSp;
    private GameObject blessingTimeSp;


    private GameObject friendBtn;
    private GameObject marriageBtn;
    private GameObject wishBtn;
    private GameObject bleesingBtn;

    FateProxy fateProxy;

    void Start()
    {
        friendTimeSp = transform.Find("root/friendBtn/timeSp").gameObject;
        marriageTimeSp = transform.Find("root/marriageBtn/timeSp").gameObject;
        wishTimeSp = transform.Find("root/wishBtn/timeSp").gameObject;
        blessingTimeSp = transform.Find("root/bleesingBtn/timeSp").gameObject;

        friendBtn = transform.Find("root/friendBtn").gameObject;
        marriageBtn = transform.Find("root/marriageBtn").gameObject;
        wishBtn = transform.Find("root/wishBtn").gameObject;
        bleesingBtn = transform.Find("root/bleesingBtn").gameObject;

        friendLabel = friendTimeSp.transform.Find("Label").GetComponent<UILabel>();

        marriageLabel = marriageTimeSp.transform.Find("Label").GetComponent<UILabel>();
        wishLabel = wishTimeSp.transform.Find("Label").GetComponent<UILabel>();
        blessingLabel = blessingTimeSp.transform.Find("Label").GetComponent<UILabel>();

        if (fateProxy == null)
        {
            fateProxy = gameObject.AddComponent<FateProxy>();
        }
        //设置倒计时时间

        // 好友,姻缘, 许愿, 祝福
        string outStr = string.Empty;
        // Null entries are skipped. A type listed twice would get two coroutines writing to the
        // same label.
        for (int i = 0; i < SingletonMonoBehaviour<FateManager>.instance.lotTimes.Count; i++)
        {
            RALSAVO.TLLotTime lotTime = SingletonMonoBehaviour<FateManager>.instance.lotTimes[i];
            if (lotTime != null)
            {
                // StartCoroutine runs the countdown up to its first yield at once, so each sprite
                // is shown or hidden before Start returns. A sprite whose type has no entry keeps
                // its prefab state.
                setLabelButton(lotTime.type, (int)lotTime.time);
                outStr += "type=" + lotTime.type + "time=" + lotTime.time + "     ";
            }
        }
        outStr += " serverTime =" + Singleton<TimeManager>.instance.GetServerSeconds();

        UIGrayWidget.Get(marriageBtn).Gray = SingletonMonoBehaviour<FriendManager>.instance.lover != null;
    }

    /// <summary>
    /// 设置签子获取按钮和倒计时
    /// </summary>
    /// <param name="type"> 1 friend 2 marrige 3:wish 4:blessing</param>
    /// <param name="timeNum">时间戳</param>
    private void setLabelButton(uint type, int timeNum)
    {
        // A type that matches none of the four constants starts no countdown.
        switch (type)
        {
            case FateManager.BLESSING_TYPE:
                StartCoroutine(StartShowBlessingTime(timeNum));
                break;
            case FateManager.FRIEND_TYPE:
                StartCoroutine(StartShowFriendTime(timeNum));
                break;
            case FateManager.MARRYTYPE:
                StartCoroutine(StartShowMarriageTime(timeNum));
                break;
            case FateManager.WISH_TYPE:
                StartCoroutine(StartShowWishTime(timeNum));
                break;
        }

    }


    void Update()
    {

    }

    public void openFriendHandler()
    {
        bool ret = friendTimeSp.activeSelf;
        // If the countdown is running but no info of FRIEND_TYPE exists, the loop opens nothing
        // and the dialog still closes.
        if (ret && SingletonMonoBehaviour<FateManager>.instance.infos != null && SingletonMonoBehaviour<FateManager>.instance.infos.Count > 0)
        {
            foreach (RALSAVO.TLInfo info in SingletonMonoBehaviour<FateManager>.instance.infos)
            {
                if (info.type == FateManager.FRIEND_TYPE)
                {
                    // Only the first matching info is passed on; the break ignores any later ones.
                    SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.FriendLabelPanel, new UIData<RALSAVO.TLInfo>(info));
                    break;
                }
            }
        }
        else
        {
            //没达到类型时就不传值
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.FriendLabelPanel);
        }
        Close();
    }

    public void openMarriageHandler()
    {
        bool ret = marriageTimeSp.activeSelf;
        // Marriage version of the same rule: the panel gets an info only while the countdown is
        // showing and an info of MARRYTYPE exists.
        if (ret && SingletonMonoBehaviour<FateManager>.instance.infos != null && SingletonMonoBehaviour<FateManager>.instance.infos.Count > 0)
        {
            foreach (RALSAVO.TLInfo info in SingletonMonoBehaviour<FateManager>.instance.infos)
            {
                if (info.type == FateManager.MARRYTYPE)
                {
                    SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.MarriageLabelPanel, new UIData<RALSAVO.TLInfo>(info));
                    break;
                }
            }
        }
        else
        {
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.MarriageLabelPanel);
        }
        Close();
    }

    public override void Close()
    {
        base.Close();
    }

    public void openWishHandler()
    {
        bool ret = wishTimeSp.activeSelf;
        // Wish version of the same rule, matching on WISH_TYPE.
        if (ret && SingletonMonoBehaviour<FateManager>.instance.infos != null && SingletonMonoBehaviour<FateManager>.instance.infos.Count > 0)
        {
            foreach (RALSAVO.TLInfo info in SingletonMonoBehaviour<FateManager>.instance.infos)
            {
                if (info.type == FateManager.WISH_TYPE)
                {
                    SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.WishLabelPanel, new UIData<RALSAVO.TLInfo>(info));
                    break;
                }
            }
        }
        else
        {
            //没达到类型时就不传值
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.WishLabelPanel);
        }
        Close();
    }
    public void openBlessingHandler()
    {
        bool ret = blessingTimeSp.activeSelf;
        // Blessing version of the same rule, matching on BLESSING_TYPE.
        if (ret && SingletonMonoBehaviour<FateManager>.instance.infos != null && SingletonMonoBehaviour<FateManager>.instance.infos.Count > 0)
        {
            foreach (RALSAVO.TLInfo info in SingletonMonoBehaviour<FateManager>.instance.infos)
            {
                if (info.type == FateManager.BLESSING_TYPE)
                {
                    SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.BlessingLabelPanel, new UIData<RALSAVO.TLInfo>(info));
                    break;
                }
            }
        }
        else
        {
            //没达到类型时就不传值
            SingletonBehaviour<UIManager>.instance.AddPanelAsync(UIPath.BlessingLabelPanel);
        }
        Close();
    }

    public void clickCloseHandler()
    {
        Close();
    }

    /// <summary>
    /// Checks once per WaitForSeconds(1), which follows Time.timeScale. For example, with a
    /// timestamp of 1000 and a server time of 940, it shows the sprite with TimeFormat4(60); once
    /// the server time reaches 1000, it hides the sprite and ends. Unity stops the coroutine if the
    /// panel object is disabled or destroyed.
    /// </summary>
    private IEnumerator StartShowFriendTime(int showTimeNum)
    {
        while (true)
        {
            if (Singleton<TimeManager>.instance.GetServerSeconds() >= showTimeNum)
            {
                Utility.Hide(friendTimeSp);
                break;
            }
            else
            {

                Utility.Show(friendTimeSp);
                // The remaining seconds are always positive here, because the branch above handles
                // zero and below.
                int time = showTimeNum - Singleton<TimeManager>.instance.GetServerSeconds();
                string timeStr = DateTimeUtils.TimeFormat4(time);
                friendLabel.text = string.Format("{0}", timeStr); ;
            }
            yield return new WaitForSeconds(1);
        }
    }
    /// <summary>
    /// Same countdown as the friend one, driving marriageTimeSp and marriageLabel.
    /// </summary>
    private IEnumerator StartShowMarriageTime(int showTimeNum)
    {
        while (true)
        {
            if (Singleton<TimeManager>.instance.GetServerSeconds() >= showTimeNum)
            {
                Utility.Hide(marriageTimeSp);
                break;
            }
            else
            {
                Utility.Show(marriageTimeSp);
                int time = showTimeNum - Singleton<TimeManager>.instance.GetServerSeconds();
                string timeStr = DateTimeUtils.TimeFormat4(time);
                marriageLabel.text = string.Format("{0}", timeStr); 
            }
            yield return new WaitForSeconds(1);
        }
    }

    /// <summary>
    /// Same countdown as the friend one, driving wishTimeSp and wishLabel.
    /// </summary>
    private IEnumerator StartShowWishTime(int showTimeNum)
    {
        while (true)
        {
            if (Singleton<TimeManager>.instance.GetServerSeconds() >= showTimeNum)
            {
                Utility.Hide(wishTimeSp);
                break;
            }
            else
            {
                Utility.Show(wishTimeSp);
                int time = showTimeNum - Singleton<TimeManager>.instance.GetServerSeconds();
                string timeStr = DateTimeUtils.TimeFormat4(time);
                wishLabel.text = string.Format("{0}", timeStr); 
            }
            yield return new WaitForSeconds(1);
        }
    }

    /// <summary>
    /// Same countdown as the friend one, driving blessingTimeSp and blessingLabel.
    /// </summary>
    private IEnumerator StartShowBlessingTime(int showTimeNum)
    {
        while (true)
        {
            if (Singleton<TimeManager>.instance.GetServerSeconds() >= showTimeNum)
            {
                Utility.Hide(blessingTimeSp);
                break;
            }
            else
            {
                Utility.Show(blessingTimeSp);
                int time = showTimeNum - Singleton<TimeManager>.instance.GetServerSeconds();
                string timeStr = DateTimeUtils.TimeFormat4(time);
                blessingLabel.text = string.Format("{0}", timeStr);
            }
            yield return new WaitForSeconds(1);
        }
    }
}
