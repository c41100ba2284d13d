/*
 * Draws one reward row: the prize items, the description, the progress and the claim button state
 * for one activity condition, and it sends a claim request when the button is pressed. SetData
 * looks up the row text by sub-type and index, and hides the row when no entry exists. Rows that
 * have a password input show the used code and a claimed state instead, and their button sends
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using RALSAVO;

public class OldFriendRender : MonoBehaviour
{
    public List<GameObject> items = new List<GameObject>();
    public UIButton GetBtn;
    public UILabel GetLabel;
    public UILabel TitleLabel;
    public UILabel NumLabel;
    public UIInput passWordInput;
    NewActCond data;
    InviteActDetailVO detail;
    ActKey key;
    void Awake()
    {
        EventDelegate.Add(GetBtn.onClick, GetHandler);
    }

    public void SetData(ActKey _key, NewActCond _data)
    {
        data = _data;
        key = _key;
        // The lookup uses the key's sub-type as an int together with the condition index.
        detail = Singleton<ActInviteReader>.instance.GetDetailVO((int)(key._actSubType), data.Index);
        if (data == null || detail == null)
        {
            Utility.Hide(gameObject);
            return;
        }
        else
        {
            Utility.Show(gameObject, true);
        }
        // Item slots beyond the prizeList count are hidden.
        for (int i = 0; i < items.Count; i++)
        {
            if (i < data.prizeList.Count)
            {
                Utility.Show(items[i], true);
                items[i].GetComponent<BaseItemBox>().setData(data.prizeList[i], true);
            }
            else
            {
                Utility.Hide(items[i]);
            }
        }
        if (TitleLabel != null)
        {
            TitleLabel.text = detail.Desc;
        }
        // Progress is capped at the target: Value 7 with Cond 5 shows "5/5", and Value 3 shows
        // "3/5".
        int minValue = Mathf.Min(data.Value, data.Cond);
        NumLabel.text = string.Format("{0}/{1}", minValue, data.Cond);
        // Rows without a password input take their button look from the status; any status other
        // than the three listed leaves the row's earlier look in place.
        if (passWordInput == null)
        {
            if (data.actStatus == ActStatus._ActStatus_Releive)
            {
                UIGrayWidget.Get(GetBtn.gameObject).Gray = true;
                GetLabel.text = Singleton<StringTableReader>.instance.GetItem("HasGetPrize");
            }
            else if(data.actStatus == ActStatus._ActStatus_NotEnough)
            {
                UIGrayWidget.Get(GetBtn.gameObject).Gray = true;
                GetLabel.text = Singleton<StringTableReader>.instance.GetItem("lack_of");
            }
            else if(data.actStatus == ActStatus._ActStatus_Enough)
            {
                UIGrayWidget.Get(GetBtn.gameObject).Gray = false;
                GetLabel.text = Singleton<StringTableReader>.instance.GetItem("GetPrize");
            }
        }
        else if (Singleton<OldFriendProxy_A2>.instance.usedCode > 0)
        {
            UIGrayWidget.Get(GetBtn.gameObject).Gray = true;
            GetLabel.text = Singleton<StringTableReader>.instance.GetItem("HasGetPrize");
            passWordInput.value = Singleton<OldFriendProxy_A2>.instance.usedCode.ToString();
            passWordInput.enabled = false;
        }
    }

    void GetHandler()
    {
        // Only rows without a password input send a claim, using the stored key and condition
        // index.
        if (passWordInput == null)
        {
            Singleton<OldFriendProxy_A1>.instance.Receive(key, data.Index);
        }
    }

    void OnDestroy()
    {
        EventDelegate.Remove(GetBtn.onClick, GetHandler);
    }
}
