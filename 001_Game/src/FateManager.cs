/*
 * Holds the player's fate lot state: subscribed label lists, remaining refresh and read counts,
 * bought lot times, lot infos and the two send costs. It refreshes that state from server replies.
 * setLabel sends new subscriptions only when they differ from the stored ones, copies them in on
 * success and then notifies OnMyLabelsUpdateAction. The getFateBaseInfoHandler overloads fetch a
 * role's base info and write it into these fields for the player's own role, and
 * modifyLabelHandler refetches after an edit. FateProxy reads featherConsume and ivoryConsume when
 * it prices a lot.
 */
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using System;

/// <summary>
/// 缘分签逻辑管理类
/// </summary>
public class FateManager : NetSingletonMonoBehaviour<FateManager> {

    // Kinds of fate lot (TLLotTime.type).
    public const uint FRIEND_TYPE = 1;
    public const uint MARRYTYPE = 2;
    public const uint WISH_TYPE = 3;
    public const uint BLESSING_TYPE = 4;

    public List<uint> myList = new List<uint>();//个人缘分签订阅
    public List<uint> loverList = new List<uint>();//个人情侣签订阅
    public uint refreshNum; //剩余刷新次数
    public uint readNum; //剩余查看他人签次数
    public List<TLLotTime> lotTimes = new List<TLLotTime>(); //当前已购买的次数
    /// <summary>
    /// Invoked by FateProxy after another player's lot has been read successfully.
    /// </summary>
    public Action getLabsInfoHandler;
    public List<System.Action> OnMyLabelsUpdateAction = new List<Action>();
    public List<TLInfo> infos;
    /// <summary>
    /// Costs of level 2 and level 3 lots; the defaults of 10 and 20 hold until a base-info reply
    /// overwrites them.
    /// </summary>
    public static uint featherConsume = 10;
    public static uint ivoryConsume = 20;
    public static uint MIN_FONTSIZE = 12;
    public static uint MAX_FONTSIZE = 100;
    public Action<RLSTLPlayerBaseInfoResp> getPlayerBaseInfoBackHandler;

    /// <summary>
    /// 刷新订阅
    /// </summary>
    /// <param name="_myList"></param>
    /// <param name="_loverList"></param>
    public void setLabel(List<uint> _myList, List<uint> _loverList)
    {
        StartCoroutine(setLabelHandler(_myList, _loverList));
    }

    /// <summary>
    /// 刷新订阅
    /// </summary>
    /// <param name="_myList"></param>
    /// <param name="_loverList"></param>
    /// <returns></returns>
    private IEnumerator setLabelHandler(List<uint> _myList, List<uint> _loverList)
    {
        // The request goes out only when either list differs from the stored one; after a failed
        // request the stored lists are kept.
        if (checkListHandler(_myList, myList) || checkListHandler(_loverList, loverList))
        {
            RLSTLSetLabelReq req = new RLSTLSetLabelReq();
            req.myLabels.AddRange(_myList);
            req.loverLabels.AddRange(_loverList);

            var net = new WaitForResp<RLSTLSetLabelReq, RLSTLSetLabelResp>(req);
            yield return StartCoroutine(net);
            RespErrorType? error = net.error;

            if (error == null)
            {
                // The stored lists receive copies of the arguments, so later edits by the caller
                // do not change them.
                myList.Clear();
                myList.AddRange(_myList);
                loverList.Clear();
                loverList.AddRange(_loverList);
                WeakAction.Execute(OnMyLabelsUpdateAction);
            }
        }
    }

    /// <summary>
    /// 数组比较
    /// </summary>
    /// <param name="_listOne"></param>
    /// <param name="_listTwo"></param>
    /// <returns></returns>
    private bool checkListHandler(List<uint> _listOne, List<uint> _listTwo)
    {
        // A change is reported when the counts differ or when some entry of _listOne is missing
        // from _listTwo; order is ignored, so [3,1] against [1,3] is unchanged, and two empty
        // lists are unchanged.
        bool isChange = false;

        if (_listOne.Count != _listTwo.Count)
        {
            isChange = true;
        }
        else
        {
            for (int i = 0; i < _listOne.Count; i++)
            {
                if (_listTwo.Count > 0 && _listTwo.IndexOf(_listOne[i]) == -1)
                {
                    isChange = true;
                    break;
                }
            }
        }

        return isChange;
    }

    /// <summary>
    /// 获取缘分签信息
    /// </summary>
    /// <returns></returns>
    public IEnumerator getFateBaseInfoHandler(Action<RLSTLSendLotResp> backFresh = null, RLSTLSendLotResp resp = null)
    {
        RLSTLPlayerBaseInfoReq req = new RLSTLPlayerBaseInfoReq()
        {
            nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
        };

        var net = new WaitForResp<RLSTLPlayerBaseInfoReq, RLSTLPlayerBaseInfoResp>(req);
        yield return StartCoroutine(net);
        RespErrorType? error = net.error;

        if (error == null)
        {
            // Copies of the reply lists become the shared state; backFresh then receives the
            // send-lot reply passed in by FateProxy, not this reply.
            FateManager.instance.myList = new List<uint>(net.resp.myLabels.ToArray());
            FateManager.instance.loverList = new List<uint>(net.resp.loverLabels.ToArray());
            FateManager.instance.lotTimes = new List<TLLotTime>(net.resp.lotTimes.ToArray());
            FateManager.instance.refreshNum = net.resp.refreshNum;
            FateManager.instance.readNum = net.resp.readNum;

            FateManager.featherConsume = net.resp.featherConsume;
            FateManager.ivoryConsume = net.resp.ivoryConsume;

            infos = net.resp.infos;

            if (backFresh != null)
            {
                backFresh(resp);
            }
        }
    }

    public IEnumerator getFateBaseInfoHandler(Action<RLSTLPlayerBaseInfoResp> back)
    {
        RLSTLPlayerBaseInfoReq req = new RLSTLPlayerBaseInfoReq()
        {
            nRoleID = SingletonMonoBehaviour<RoleManager>.instance.RoleId,
        };

        var net = new WaitForResp<RLSTLPlayerBaseInfoReq, RLSTLPlayerBaseInfoResp>(req);
        yield return StartCoroutine(net);
        RespErrorType? error = net.error;

        if (error == null)
        {
            FateManager.instance.myList = new List<uint>(net.resp.myLabels.ToArray());
            FateManager.instance.loverList = new List<uint>(net.resp.loverLabels.ToArray());
            FateManager.instance.lotTimes = new List<TLLotTime>(net.resp.lotTimes.ToArray());
            FateManager.instance.refreshNum = net.resp.refreshNum;
            FateManager.instance.readNum = net.resp.readNum;

            FateManager.featherConsume = net.resp.featherConsume;
            FateManager.ivoryConsume = net.resp.ivoryConsume;

            infos = net.resp.infos;

            if (back != null)
            {
                // Unlike the overload above, the callback receives this base-info reply.
                back(net.resp);
            }
        }
    }

    /// <summary>
    /// The parameters hide the fields of the same names, which is why shared state is written
    /// through FateManager.instance.
    /// </summary>
    public IEnumerator getFateBaseInfoHandler(long roleId, RefData<List<uint>> myList, RefData<List<uint>> loverList)
    {
        RLSTLPlayerBaseInfoReq req = new RLSTLPlayerBaseInfoReq()
        {
            nRoleID = roleId,
        };

        var net = new WaitForResp<RLSTLPlayerBaseInfoReq, RLSTLPlayerBaseInfoResp>(req);
        yield return StartCoroutine(net);
        RespErrorType? error = net.error;

        if (error == null)
        {
            // Shared state is overwritten only when the role fetched is the player's own.
            if (roleId == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
            {
                FateManager.instance.myList = new List<uint>(net.resp.myLabels.ToArray());
                FateManager.instance.loverList = new List<uint>(net.resp.loverLabels.ToArray());
                FateManager.instance.lotTimes = new List<TLLotTime>(net.resp.lotTimes.ToArray());
                FateManager.instance.refreshNum = net.resp.refreshNum;
                FateManager.instance.readNum = net.resp.readNum;
                FateManager.featherConsume = net.resp.featherConsume;
                FateManager.ivoryConsume = net.resp.ivoryConsume;

                infos = net.resp.infos;

            }
            myList.data = net.resp.myLabels;
            loverList.data = net.resp.loverLabels;
        }
        else
        {
            // After a failed request the holders get empty lists instead of keeping earlier data.
            myList.data = new List<uint>();
            loverList.data = new List<uint>();
        }
    }

    /// <summary>
    /// 修改签
    /// </summary>
    /// <param name="id"></param>
    /// <param name="content"></param>
    /// <returns></returns>
    public IEnumerator modifyLabelHandler(long id, string content, Action backHandler = null)
    {
        RLSTLModifyLotReq req = new RLSTLModifyLotReq()
        {
            id = id,
            content = content,
        };

        var net = new WaitForResp<RLSTLModifyLotReq, RLSTLModifyLotResp>(req);
        yield return StartCoroutine(net);
        RespErrorType? error = net.error;

        if (error == null)
        {
            if (backHandler != null)
            {
                backHandler();
            }

            // Refetches base info with no callback so that the shared state reflects the edit.
            StartCoroutine(getFateBaseInfoHandler());
        }
    }

    /// <summary>
    /// Each character whose Encoding.Default bytes number more than one adds 2 and any other adds
    /// 1, so "ab" gives 2.
    /// </summary>
    public int getTextLength(string textStr)
    {
        int length = 0;

        for (int i = 0; i < textStr.Length; i++)
        {
           byte[] byte_len = System.Text.Encoding.Default.GetBytes(textStr.Substring(i, 1));
           if (byte_len.Length > 1)
              length += 2;
           else
              length += 1;
        }
        return length;
    }
}
