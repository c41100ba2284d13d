/*
 * Handles the confession exchange between two roles: sending a confession to a target role and
 * answering one received. InitData sets the target role id, and for a received confession also the
 * item id, message and sender name. Sending needs at least one itemid item in the inventory;
 * without it the buy panel for that item opens instead. Both sending and answering run as
 * coroutines that wait for the server reply and call Close only when no error comes back.
 */
using System;
using System.Collections;
using RALSAVO;

public class LoverProxy : BaseProxy<ILoverProxy>
{
    private string roleName;
    private long roleId;
    private bool Accept;
    /// <summary>
    /// Item that must be held to send; its id goes out as confessIDCard. A received confession's
    /// ItemId replaces it.
    /// </summary>
    private uint itemid = 0xc8;
    private string mMessage = string.Empty;

    public long RoleId
    {
        get
        {
            return this.roleId;
        }
    }

    public string RoleName
    {
        get
        {
            // An explicit name from a received confession wins. Otherwise the name comes from the
            // RoleManager cache, or is an empty string when the role is not cached.
            if (this.roleName != null)
            {
                return this.roleName;
            }
            if (SingletonMonoBehaviour<RoleManager>.instance.GetRoleInfoInCache(this.roleId) != null)
            {
                return SingletonMonoBehaviour<RoleManager>.instance.GetRoleInfoInCache(this.roleId).Nick;
            }
            return string.Empty;
        }
    }

    public string Message
    {
        get
        {
            return this.mMessage;
        }
    }

    private void Start()
    {
    }

    /// <summary>
    /// Sets only the target; itemid, message and name keep their current values.
    /// </summary>
    private void InitData(UIData<long> uidata)
    {
        this.roleId = uidata.data;
    }

    private void InitData(UIData<ShowConfessionHint> Confession)
    {
        this.roleId = Confession.data.RoleId;
        this.itemid = Confession.data.ItemId;
        this.mMessage = Confession.data.Message;
        this.roleName = Confession.data.RoleName;
    }

    public void ConfessionToTarget(string message)
    {
        this.mMessage = message;
        // The message is stored first, so Message and the coroutine see it even when the buy panel
        // opens instead of sending.
        if (Singleton<ItemProxy>.instance.GetItemCountByItemID((int)this.itemid, 0) <= 0)
        {
            Singleton<ItemTipsProxy>.instance.ItemBuyItemPanel(this.itemid, null);
        }
        else
        {
            base.StartCoroutine(new Func<IEnumerator>(this.ConfessionToTargetNet)());
        }
    }

    private IEnumerator ConfessionToTargetNet()
    {
        RespErrorType? error;
        RLSConfessReq request;
        request = new RLSConfessReq();
        request.confesseeID = this.roleId;
        request.confessIDCard = this.itemid;
        request.msg = this.mMessage;
        WaitForResp<RLSConfessReq, RLSConfessResp> net;
        net = new WaitForResp<RLSConfessReq, RLSConfessResp>(request, true);
        yield return base.StartCoroutine(net);
        error = net.error;
        // A null error means success. On failure nothing is shown here and the panel stays open.
        if (!error.HasValue)
        {
            Singleton<MessageBoxManager>.instance.ShowMessage(Singleton<StringTableReader>.instance.GetItem("success_onfession"));
            this.Close();
        }
    }

    public void AcceptConfession()
    {
        // Accept is set before the request and is not cleared in this class, so a RefuseConfession
        // after accepting is ignored.
        this.Accept = true;
        base.StartCoroutine(new Func<bool, IEnumerator>(this.AnswerConfession)(true));
    }

    public void RefuseConfession()
    {
        if (!this.Accept)
        {
            base.StartCoroutine(new Func<bool, IEnumerator>(this.AnswerConfession)(false));
        }
    }

    private IEnumerator AnswerConfession(bool yes)
    {
        RespErrorType? error;
        RLSAnswerConfessReq request;
        request = new RLSAnswerConfessReq();
        // The local role is the one answering (confessee); roleId is the role that confessed.
        request.confesseeID = SingletonMonoBehaviour<RoleManager>.instance.RoleId;
        request.confesserID = this.roleId;
        request.confessResult = yes ? AnswerResultType.AnswerAccept : AnswerResultType.AnswerRefuse;
        WaitForResp<RLSAnswerConfessReq, RLSAnswerConfessResp> net;
        net = new WaitForResp<RLSAnswerConfessReq, RLSAnswerConfessResp>(request, true);
        yield return base.StartCoroutine(net);
        error = net.error;
        if (!error.HasValue)
        {
            this.Close();
        }
    }

    private void Update()
    {
    }
}
