/*
 * Opens the fate panel and sends the lot requests (write, list, refresh and read) to the server,
 * passing each successful reply to a callback supplied by the caller. sendLabel prices the lot
 * from FateManager's cost fields before sending. A successful send refreshes FateManager's base
 * info before the callback runs, and reading another player's lot also triggers
 * FateManager.getLabsInfoHandler.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using RALSAVO;

public class FateProxy : BaseProxy<IFateProxy>
{
    public FateProxy()
    {

    }

    protected override void Awake()
    {
        base.Awake();
    }

    public static void ShowFatePanel()
    {
        // When the UI package is missing, this starts loading it and returns without opening the
        // panel; a later call opens it.
        if (!SingletonMonoBehaviour<PreLoadManager>.instance.HasPackage(MultiExternalPackage.UI))
        {
            SingletonMonoBehaviour<PreLoadManager>.instance.LoadPackage(MultiExternalPackage.UI);
            return;
        }

        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync<FatePanel>(UIPath.FatePanel, (go) =>
        {
        });
    }

    /// <summary>
    /// 写签
    /// </summary>
    /// <param name="content"></param>
    /// <param name="level"></param>
    /// <param name="type"></param>
    /// <param name="id"></param>
    /// <param name="backHandler"></param>
    public void sendLabel(string content, uint level, uint type, long id, Action<RLSTLSendLotResp> backHandler)
    {
        // Level 0 or 1 costs nothing. Level 2 costs featherConsume and level 3 costs ivoryConsume
        // of AT_PlayerProp1, and any higher level leaves the dictionary empty as well.
        Dictionary<AssetType, int> dic = new Dictionary<AssetType, int>();

        if (level > 1)
        {
            int backMoney = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.Money;
            int backScore = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.privateInfo.Score;
            
            if (level == 2)
            {
                dic.Add(AssetType.AT_PlayerProp1, (int)FateManager.featherConsume);
            }
            else if (level == 3)
            {
                dic.Add(AssetType.AT_PlayerProp1, (int)FateManager.ivoryConsume);
            }
        }
        // The cost and the send are given together to StoreProxy.CheckEnoughAsset_AndAction, with
        // the request coroutine as its action.
        if (!StoreProxy.CheckEnoughAsset_AndAction(dic, () =>
        {
            StartCoroutine(sendLabelHandler(content, level, type, id, backHandler));
        }))
        {
            return;
        }
    }

    /// <summary>
    /// 发布签
    /// </summary>
    /// <param name="content"></param>
    /// <param name="level"></param>
    /// <param name="type"></param>
    /// <param name="id"></param>
    /// <param name="backHandler"></param>
    /// <returns></returns>
    private IEnumerator sendLabelHandler(string content, uint level, uint type, long id, Action<RLSTLSendLotResp> backHandler)
    {
        RLSTLSendLotReq req = new RLSTLSendLotReq();
        TLInfo info = new TLInfo();
        info.type = type;
        info.content = content;
        info.level = level;
        // A target id of 0 leaves targetRID unset.
        if (id != 0)
        {
            info.targetRID = id;
        }
        req.info = info;
        var net = new WaitForResp<RLSTLSendLotReq, RLSTLSendLotResp>(req);
        yield return StartCoroutine(net);
        RespErrorType? error = net.error;

        // Without a callback nothing follows the send; with one, base info is refetched first and
        // the callback then receives this send reply.
        if (error == null && backHandler != null)
        {
            StartCoroutine(FateManager.instance.getFateBaseInfoHandler(backHandler, net.resp));
        }
    }

    /// <summary>
    /// 获取签管理信息
    /// </summary>
    /// <param name="backHandler"></param>
    /// <returns></returns>
    public IEnumerator getLabelListHandler(Action<RLSTLGetLotResp> backHandler)
    {
        RLSTLGetLotReq req = new RLSTLGetLotReq();
        var net = new WaitForResp<RLSTLGetLotReq, RLSTLGetLotResp>(req);
        yield return StartCoroutine(net);
        RespErrorType? error = net.error;

        // The callback runs only when the request succeeds.
        if (error == null && backHandler != null)
        {
            backHandler(net.resp);
        }
    }

    /// <summary>
    /// 刷新签
    /// </summary>
    /// <param name="backHandler"></param>
    /// <returns></returns>
    public IEnumerator refreshLabelHandler(Action<RLSTLRefreshResp> backHandler)
    {
        RLSTLRefreshReq req = new RLSTLRefreshReq();
        var net = new WaitForResp<RLSTLRefreshReq, RLSTLRefreshResp>(req);
        yield return StartCoroutine(net);
        RespErrorType? error = net.error;

        if (error == null && backHandler != null)
        {
            backHandler(net.resp);
        }
    }

    /// <summary>
    /// 查看他人的签
    /// </summary>
    /// <param name="labelId"></param>
    /// <param name="backHandler"></param>
    /// <returns></returns>
    public IEnumerator readLabelHandler(long labelId, Action<RLSTLReadLotResp> backHandler)
    {
        RLSTLReadLotReq req = new RLSTLReadLotReq()
        {
            id = labelId,
        };

        var net = new WaitForResp<RLSTLReadLotReq, RLSTLReadLotResp>(req, true);
        yield return StartCoroutine(net);
        RespErrorType? error = net.error;

        if (error == null)
        {
            if (backHandler != null)
            {
                backHandler(net.resp);
            }

            // After a successful read, the listener on getLabsInfoHandler runs after the callback.
            if (FateManager.instance.getLabsInfoHandler != null)
            {
                FateManager.instance.getLabsInfoHandler();
            }
        }
    }
}
