/*
 * Drives a board-movement minigame by keeping the player's map state and sending its operations to
 * the activity server. The brief info (position, layer, endurance) and the point infos come from
 * KiKiMapReq, which must finish before methods that read them, such as ClearCurPoint or
 * SetBriefInfoPower, are called. KiKiMapOperate sends one move or item request and passes the
 * returned paths to FlayStepGamePanel, when that panel is open, to draw or animate. The endurance
 * notification and the item-change event both update the open panel, and most UI calls are skipped
 * when it is closed.
 */
using sdolib;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FlayStepGameProxy : Singleton<FlayStepGameProxy>
{
    /// <summary>
    /// Movement bounds set together by SetMaxMapMove; all four are zero until it is called.
    /// </summary>
    public float m_MinPointX=0;
    public float m_MinPointY=0;
    public float m_MaxPointX=0;
    public float m_MaxPointY=0;


    private RALSAVO.KiKiMapBrief m_briefInfo;
    /// <summary>
    /// Not read by any code here.
    /// </summary>
    private RALSAVO.KiKiMapInfoType m_eType = RALSAVO.KiKiMapInfoType.WISH_MAP;  
    private List<RALSAVO.KPointInfo> m_pointInfos;
    /// <summary>
    /// Cleared whenever KiKiMapReq replaces the point infos.
    /// </summary>
    private List<ItemBase> m_listitem = new List<ItemBase>(); //本地保存信息
    /// <summary>
    /// Holds the point count of the first path in the last move response.
    /// </summary>
    private int num;
    /// <summary>
    /// Candidate paths from the last move response; the GO_TO_WISH_POINT case matches the chosen
    /// point against these.
    /// </summary>
    private List<RALSAVO.KPath> path; //移动路径
    /// <summary>
    /// Paths returned by the GO_TO_WISH_POINT response, passed to the panel together with the
    /// chosen path.
    /// </summary>
    private List<RALSAVO.KPath> m_accidentpath;
    private List<RALSAVO.KPoint> pathMove;  //路径
    public bool m_KKIsMoveing;
    public bool AutoCamera = false;

    public bool BackFlayStepGamePanel = false; //判断是要消失panel还是消失更新

    public FlayStepGameProxy()
    {
        // The handler is removed before it is added so that building a second proxy does not
        // subscribe Setpoint twice.
        Singleton<ItemProxy>.instance.ItemChangeHandler -= new System.Action(Setpoint);
        Singleton<ItemProxy>.instance.ItemChangeHandler += new System.Action(Setpoint);
        RegisterEvent();
    }

    public void RegisterEvent()
    {
        SingletonBehaviour<NetworkManager>.instance.Register((ushort)RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_KIKIOPERATE, KiKiOperateNoti);
    }

    public void SetMaxMapMove(float MinPointX= 0, float MinPointY = 0, float MaxPointX = 0, float MaxPointY = 0)
    {
        m_MinPointX = MinPointX;
        m_MinPointY = MinPointY;
        m_MaxPointX = MaxPointX;
        m_MaxPointY = MaxPointY;
    }


    public RALSAVO.KiKiMapBrief BriefInfo
    {
        get { return m_briefInfo; }
    }

    /// <summary>
    /// Raises endurance by one locally, without a server round trip, and needs m_briefInfo to be
    /// loaded. The panel refresh and the "+1" message run only when the game panel is open.
    /// </summary>
    public void SetBriefInfoPower()
    {
        m_briefInfo.endurance += 1;
        FlayStepGamePanel wl = SingletonBehaviour<UIManager>.instance.GetPanelComp<FlayStepGamePanel>(UIPath.FlayStepGamePanel, false);
        if (wl != null)
        {
            wl.SetBriefInfo(true);
            Singleton<MessageBoxManager>.instance.ShowMessage(string.Format(Singleton<StringTableReader>.instance.GetItem("EnduranceChange"), "+1"));
        }
    }

    public List<RALSAVO.KPointInfo> GetPointInfos()
    {
        return m_pointInfos;
    }

    public RALSAVO.KPoint GetKPointCur()
    {
        if (m_briefInfo != null)
            return m_briefInfo.curPos;
        return null;
    }

    public int GetCurLayer()
    {
        if (m_briefInfo != null)
            return m_briefInfo.curLayer;
        return 0;
    }

    /// <summary>
    /// Layers wrap: with totalLayer 3, curLayer 1 gives 2 and curLayer 3 gives 1. The method
    /// returns 0 before any brief info is loaded.
    /// </summary>
    public int GetNextLayer()
    {
        if (m_briefInfo != null)
            return (m_briefInfo.curLayer % m_briefInfo.totalLayer) + 1;
        return 0;
    }

    /// <summary>
    /// Empties the attributes of the point the player stands on, matched by its x and y, and stops
    /// at the first match. It needs both m_pointInfos and m_briefInfo loaded.
    /// </summary>
    public void ClearCurPoint()
    {
        foreach (RALSAVO.KPointInfo tmp in m_pointInfos)
        {
            if (tmp.point.x == m_briefInfo.curPos.x &&
                tmp.point.y == m_briefInfo.curPos.y)
            {
                tmp.attrs.Clear();
                break;
            }
        }
    }

    public void ShowGiftview()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.FlayStepShowGiftPanel, (go) =>
        {
            FlayStepShowGiftPanel wl = go.GetComponent<FlayStepShowGiftPanel>();
            if (wl != null)
            {
                wl.InitInfo(GetCurLayer());
            }
        });
    }

    /// <summary>
    /// Invoked by the item-change event and after every map request, so the panel's roll count is
    /// refreshed when items change.
    /// </summary>
    private void Setpoint()
    {
        FlayStepGamePanel wl = SingletonBehaviour<UIManager>.instance.GetPanelComp<FlayStepGamePanel>(UIPath.FlayStepGamePanel, false);
        if (wl != null)
        {
            wl.SetRandNum();
        }
    }

    /// <summary>
    /// 对获得的道具进行处理并返回本地
    /// </summary>
    /// <param name="val"></param>
    public List<ItemBase> GetItemListTry(string val)
    {
        List<ItemBase> tmp = new List<ItemBase>();
        string[] infos = val.Split('|');
        foreach (string info in infos)
        {
            string[] detail = info.Split('-');
            if (detail.Length < 2)
            {
                DebugerLog.LogError(val);
                break;
            }
            ItemBase item = new ItemBase();
            item.nItemID = System.Convert.ToInt32(detail[0]);
            item.nQuantity = System.Convert.ToUInt32(detail[1]);
            tmp.Add(item);
        }
        return tmp;
    }

    /// <summary>
    /// Waits for a full map load before opening the panel, so the panel is built from fresh brief
    /// and point data. The guide starts only when the role lacks the game's data flag.
    /// </summary>
    public IEnumerator ShowPanel()
    {
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(FlayStepGameProxy.instance.KiKiMapReq(RALSAVO.KiKiMapInfoType.BOTH_MAPS));
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.FlayStepGamePanel, (go) =>
        {
            FlayStepGamePanel wl = go.GetComponent<FlayStepGamePanel>();
            wl.SetBriefInfo(false);
            if (!SingletonMonoBehaviour<RoleManager>.instance.HasDataFlag(RALSAVO.GameDataFlag.enmDateFlag_Kiki))
            {
                Singleton<GuideProxy>.instance.BeginGuide(GuideType.KikiGuide);
            }
        });
    }

    /// <summary>
    /// Finishes only after the event panel has been opened and then closed, so a caller that yields
    /// on it resumes once the player dismisses the event.
    /// </summary>
    public IEnumerator ShowFlayStepEventPanel(FlayGameStepInfo info)
    {
        bool added = false;
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.FlayStepEventPanel, (go) =>
        {
            added = true;
            FlayStepEventPanel wl = go.GetComponent<FlayStepEventPanel>();
            if (wl != null)
            {
                wl.InitView(info);
            }
        });
        // Waits until the panel has been added, because it is added asynchronously and the check can
        // fail before it exists.
        while (!added)
            yield return null;
        // The panel is now known to exist, so a null lookup here means it was closed.
        while (SingletonBehaviour<UIManager>.instance.GetPanelComp<FlayStepEventPanel>(UIPath.FlayStepEventPanel, false) != null)
            yield return null;
    }

    /// <summary>
    /// The requested type decides which cached state is replaced. POINT_INFO replaces only the
    /// points, WISH_MAP only the brief, and any other type replaces both. Replacing the points also
    /// clears the local item list.
    /// </summary>
    public IEnumerator KiKiMapReq(RALSAVO.KiKiMapInfoType TYPE = RALSAVO.KiKiMapInfoType.BOTH_MAPS)
    {
        RALSAVO.ACSGetKiKiMapReq req = new RALSAVO.ACSGetKiKiMapReq();
        req.type = TYPE;
        WaitForResp<RALSAVO.ACSGetKiKiMapReq, RALSAVO.ACSGetKiKiMapResp> net = new WaitForResp<RALSAVO.ACSGetKiKiMapReq, RALSAVO.ACSGetKiKiMapResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            if (TYPE == RALSAVO.KiKiMapInfoType.POINT_INFO)
            {
                m_pointInfos = net.resp.pointInfos;
                m_listitem.Clear();
            }
            else if (TYPE == RALSAVO.KiKiMapInfoType.WISH_MAP)
            {
                m_briefInfo = net.resp.briefInfo;
            }
            else
            {
                m_pointInfos = net.resp.pointInfos;
                m_briefInfo = net.resp.briefInfo;
                m_listitem.Clear();
            }
            FlayStepGamePanel wl = SingletonBehaviour<UIManager>.instance.GetPanelComp<FlayStepGamePanel>(UIPath.FlayStepGamePanel, false);
            if (wl != null)
            {
                wl.InitWorldMapKiKi();
            }


        }
        // Runs even when the request failed, so the panel's roll count is refreshed either way.
        Setpoint();
    }

    /// <summary>
    /// Sends one operation and, on success, passes the response to the open panel according to the
    /// operation type. WishPointNum and point are only meaningful to the operations that use them.
    /// The panel's brief display is refreshed after every successful operation.
    /// </summary>
    public IEnumerator KiKiMapOperate(RALSAVO.KiKiOperate TYPE, int WishPointNum = 0, RALSAVO.KPoint point=null)
    {
        RALSAVO.ACSKiKiOperateReq req = new RALSAVO.ACSKiKiOperateReq();
        req.opt = TYPE;
        req.moveToPoint = point;
        req.wishDicePoint = WishPointNum;
        
        WaitForResp<RALSAVO.ACSKiKiOperateReq, RALSAVO.ACSKiKiOperateResp> net = new WaitForResp<RALSAVO.ACSKiKiOperateReq, RALSAVO.ACSKiKiOperateResp>(req, true);
        yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(net);
        if (net.error == null)
        {
            FlayStepGamePanel wl = SingletonBehaviour<UIManager>.instance.GetPanelComp<FlayStepGamePanel>(UIPath.FlayStepGamePanel, false);
            switch (TYPE)
            {
                case RALSAVO.KiKiOperate.RANDMOVE_ONE_STEP:
                    path = net.resp.paths;
                    if (path != null && path.Count > 0)
                    {
                        num = net.resp.paths[0].points.Count;
                        if (wl != null)
                        {
                            // The true flag is passed only for the random one-step move, and the
                            // other path-showing cases pass false.
                            wl.InitKiKiPath(path,true);
                        }
                    }
                    break;
                case RALSAVO.KiKiOperate.PICK_GIFT_BAG:
                    path = net.resp.paths;
                    if (path != null && path.Count>0)
                    {
                        num = net.resp.paths[0].points.Count;
                        if (wl != null)
                        {
                            wl.InitKiKiPath(path, false);
                        }
                    }                    
                    break;
                case RALSAVO.KiKiOperate.GO_TO_WISH_POINT:
                    m_accidentpath = net.resp.paths;
                    m_briefInfo = net.resp.briefInfo;
                    // Matching uses the paths from the previous operation, before they are
                    // overwritten below. The first of those paths that contains the chosen point
                    // is the one animated, together with the new accident paths.
                    if (path != null && path.Count > 0 && GetKPointCur()!=null)
                    {
                        foreach(RALSAVO.KPath tmp in path)
                        {
                            bool isPath = false;
                            foreach(RALSAVO.KPoint pointTmp in tmp.points)
                            {
                                if(pointTmp.x == point.x && pointTmp.y == point.y)
                                {
                                    isPath = true;
                                    break;
                                }
                            }
                            if(isPath)
                            {
                                pathMove = tmp.points;
                                if (wl != null)
                                {
                                    wl.MoveKiKi(pathMove, m_accidentpath);
                                }
                                break;
                            }
                        }
                    }
                    path = net.resp.paths;
                    break;
                case RALSAVO.KiKiOperate.SHOW_USE_ITEM_MAP:
                    
                    path = net.resp.paths;
                    m_briefInfo = net.resp.briefInfo;
                    if (path != null && path.Count > 0)
                    {
                        num = net.resp.paths[0].points.Count;
                        if (wl != null)
                        {
                            wl.InitKiKiPath(path, false);
                        }
                    }
                    break;
                case RALSAVO.KiKiOperate.JUMP_LAYER:
                case RALSAVO.KiKiOperate.ITEM_BEYOND_LAYER:
                case RALSAVO.KiKiOperate.LEVELUP_KIKI:
                    //会对KIKI升级信息进行变更
                    SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(FlayStepGameProxy.instance.KiKiMapReq(RALSAVO.KiKiMapInfoType.BOTH_MAPS));
                    if (TYPE == RALSAVO.KiKiOperate.LEVELUP_KIKI)
                    {
                        ShowKKlevelupPanel();
                    }
                    break;
            }
            if (wl != null)
            {
                wl.SetBriefInfo(true);
            }
        }
    }

    public void ShowKKlevelupPanel()
    {
        SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.KKlevelup, (go) =>
        {

        });
    }

    /// <summary>
    /// Server push that changes endurance. It is ignored until brief info has been loaded. The sign
    /// is shown explicitly only for gains: 5 becomes "+5", -3 stays "-3", and 0 stays "0". The text
    /// goes both to a popup and to the system chat.
    /// </summary>
    private void KiKiOperateNoti(object noti_)
    {
        RALSAVO.ACSKiKiOperateNoti noti = (RALSAVO.ACSKiKiOperateNoti)noti_;
        if (m_briefInfo == null)
            return;
        m_briefInfo.endurance += noti.enduranceChange;

        FlayStepGamePanel wl = SingletonBehaviour<UIManager>.instance.GetPanelComp<FlayStepGamePanel>(UIPath.FlayStepGamePanel, false);
        if (wl != null)
        {
            wl.SetBriefInfo(true);
        }


        string str = string.Format(Singleton<StringTableReader>.instance.GetItem("EnduranceChange"), noti.enduranceChange > 0 ? "+" + noti.enduranceChange.ToString() : noti.enduranceChange.ToString());
        Singleton<MessageBoxManager>.instance.ShowMessage(str);
        SingletonMonoBehaviour<ChatManager>.instance.AddSystemMessage(str);
    }
}
