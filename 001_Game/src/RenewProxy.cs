/*
 * Holds the renewal item fetched from the server, decides whether its reminder may show, and
 * notifies subscribers through two static action lists. Awake builds a per-role PlayerPrefs key
 * and reads the stored suppression time from it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RALSAVO;

public class RenewProxy : SingletonMonoBehaviour<RenewProxy>
{
    private RenewItem curRenewItem;
    private static string noNotiKey = "renewNoit";
    private int noNotiTime ;
    private bool needShow = true;

    protected override void Awake()
    {
        base.Awake();
         // RoleManager must already have a role id here, since the key is prefixed with it.
         noNotiKey = SingletonMonoBehaviour<RoleManager>.instance.RoleId+":"+noNotiKey;
         noNotiTime = PlayerPrefs.GetInt(noNotiKey);
    }
    public RenewItem CurRenewItem {
        get { return curRenewItem; }
        set { curRenewItem = value; }
    }

    public bool NeedShow
    {
        get 
        {

            // A stored time of 0, which GetInt also returns for a missing key, means show.
            // Otherwise the reminder shows only after server seconds pass the stored time: 1000
            // hides at 1000 and shows at 1001.
            if(noNotiTime > 0)
            {
                int timeServer = Singleton<TimeManager>.instance.GetServerSeconds();
                return timeServer > noNotiTime;
            }
            else
            {
                return true;
            }
        }
    }

	public static List<Action>UpdateCurRenewItem = new List<Action>();
    public static List<Action>NoRenewItem = new List<Action>();
	
	public IEnumerator ReqRenewItem()
	{
		PDBGetRenewItemReq req = new PDBGetRenewItemReq ();
		req.nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;

		WaitForResp<PDBGetRenewItemReq,PDBGetRenewItemResp> net = new WaitForResp<PDBGetRenewItemReq, PDBGetRenewItemResp>(req);
		yield return StartCoroutine (net);
		// Only a transport success with error code 0 replaces curRenewItem; failures keep the
		// previous item. A count of 0 fires NoRenewItem and skips the panel; otherwise the hint is
		// registered before UpdateCurRenewItem subscribers run.
		if (net.error == null && net.resp.nErrorCode == 0) 
		{
            RenewItem renewItem = new RenewItem();
            renewItem.nCurRenew = net.resp.nCurRenew;
            renewItem.nRenewMax = net.resp.nRenewMax;
            renewItem.nItemCount = net.resp.nItemCount;
            renewItem.nItemID = net.resp.nItemID;
            renewItem.rarity = net.resp.rarity;
			curRenewItem = renewItem;
            if (net.resp.nItemCount == 0) 
            {
                WeakAction.Execute(NoRenewItem);
                yield break;
			}
			ShowRenewPanel ();
			WeakAction.Execute(UpdateCurRenewItem);
		}
		yield return 1;
	}

    public void ShowRenewPanel()
    {
        RenewItemHint hint = new RenewItemHint();
        Singleton<HintProxy>.instance.Register(hint, false);
    }

    public void Clear()
    {
        curRenewItem = null;
    }

    public void setNotiVisible(bool notNoti)
    {
       
    }
}
