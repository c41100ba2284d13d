/*
 * Builds a tile board from the point list in FlayStepGameProxy, puts a character model on the
 * current tile, and animates the character along the paths it is handed. Button handlers set up in
 * Awake start proxy operations through KiKiMapOperate. The public methods InitWorldMapKiKi,
 * InitKiKiPath and MoveKiKi take the results and redraw tiles, path markers and the character.
 * m_AllMapDic links grid coordinates to tile objects and is the lookup for every position. The
 * proxy's m_KKIsMoveing flag locks input, idle animations and closing while a move runs. Tiles
 * must exist before SetEntity, path drawing or moves can find their coordinates.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using RALSAVO;
using System;
using System.Collections;

/// <summary>
/// Awake builds the board at once, so the proxy needs point data by then. If it has none, a world
/// map request is sent instead.
/// </summary>
public class FlayStepGamePanel : BaseDialogPanel
{
    /// <summary>
    /// Parent of every tile made by SetPoint. SetEntity moves m_EntityRoot to this object's parent.
    /// </summary>
    public GameObject m_ListRoot;
    public SmoothProgressBar bar;
    public FlayStepMoveAuto m_FlayStepMoveAuto;
    /// <summary>
    /// Replaced from the proxy on each InitWorldMapKiKi. GetEventType searches it by coordinates
    /// when the character lands.
    /// </summary>
    public List<KPointInfo> m_KPointInfo;
    public GameObject m_EntityRoot;
    /// <summary>
    /// The child named "Monster" under m_EntityRoot, looked up after the monster is created.
    /// SetKKMonster turns it for each step.
    /// </summary>
    private GameObject m_kkMonster;
    public GameObject m_ShowGift;
    public GameObject m_Rand;
    public GameObject m_ChangeMap;
    public GameObject m_Select_Rand;
    public GameObject m_Map;
    public GameObject m_Closemap;
    public GameObject m_ReSetKKPoint;
    public GameObject m_SelectRoot;
    public GameObject m_Info;
    public GameObject m_store;
    public GameObject m_moveto;

    /// <summary>
    /// Grid coordinate to tile object. Lookups with a missing key are skipped, except in SetEntity,
    /// where a missing key starts a map change.
    /// </summary>
    private Dictionary<Vector2, GameObject> m_AllMapDic = new Dictionary<Vector2, GameObject>();

    /// <summary>
    /// The single body-animation coroutine. It is stopped before a replacement starts, so idle
    /// chains never run twice at once.
    /// </summary>
    private Coroutine m_CoroutineCur;
    public GameObject m_moveStep;
    public GameObject m_endStep;
    public GameObject m_endHand;
    public GameObject m_SmallBox;
    public GameObject m_BigBox;
    public UISprite m_TipTopBox;
    /// <summary>
    /// 850x510 target for the minimap camera. It is destroyed and made again whenever SetMaxMapMove
    /// gets past its size check.
    /// </summary>
    private RenderTexture m_Rendertexture;
    public Camera m_MapCamera;
    public GameObject m_BigMap;
    public GameObject m_SmallMap;
    public GameObject m_Mask;
    public UILabel M_kkLayer;
    public UILabel M_kkNextLayer;
    public UILabel m_lblRandNum;
    public UILabel m_lblSelectRandNum;
    public Animation m_Animation;
    /// <summary>
    /// SetPoint places grid (gx, gy) at x = gx*ItemSize.x and y = gy*ItemSize.y + gx*LineOffset.y,
    /// so each column is shifted vertically by its index.
    /// </summary>
    public Vector3 LineOffset;
    public Vector3 ItemSize;
    public GameObject PointPrefab;
    public UIWidget CameraRect;
    public UIDraggableCamera dragCamera;
    private Monster m_kMonster;
    /// <summary>
    /// Server time counted in 6-minute periods. Update compares against it to decide when to
    /// refresh power.
    /// </summary>
    private int lastUpdate;
    /// <summary>
    /// Time.time of the last check in Update, used to limit checks to one per 60 seconds.
    /// </summary>
    private float lastUpdatetime;

    /// <summary>
    /// Seconds per frame at 30 frames per second. EventAnimation turns frame counts into delays
    /// with it, so 15 frames wait 0.5 s.
    /// </summary>
    private float FpsTime = 0.033333335f;

    /// <summary>
    /// One parsed entry of m_EventInfo: the body animation for an event plus face changes, each
    /// with a frame offset.
    /// </summary>
    private struct EventListInfo
    {
        public string idle;

        public List<PalyFace> palyface;
    }

    private struct PalyFace
    {
        public string face;

        public int time;
    }


    /// <summary>
    /// Tiles that got a click handler in SetPath. ResetBoxCollider turns off their pending-choice
    /// flag and forgets them.
    /// </summary>
    List<GameObject> Golist = new List<GameObject>();

    /// <summary>
    /// Marker overlays by coordinate, made in SetPointInfo. They are removed when the character
    /// lands on the tile or the board is rebuilt.
    /// </summary>
    Dictionary<Vector2, GameObject> m_AllBox = new Dictionary<Vector2, GameObject>();
    /// <summary>
    /// Step overlays made by SetPath. ClearStep destroys them after a move.
    /// </summary>
    List<GameObject> m_Allstep = new List<GameObject>();

    /// <summary>
    /// Hand pointers on end tiles, drawn only when more than one path is offered. They are
    /// destroyed by ResetBoxCollider.
    /// </summary>
    List<GameObject> m_AllHand = new List<GameObject>();

    /// <summary>
    /// Seconds per hop. MoveToPosition sets speed to distance / KKspeed, so a 100-unit hop moves at
    /// about 192 units/s and still takes about 0.52 s.
    /// </summary>
    private float KKspeed = 0.5208334f;

    string[] m_Idles = new string[]
    {
        "npc/npc_cat_idle"
    };

    string m_Run = "npc/kk_JUMP";

    /// <summary>
    /// Chosen at random after an idle clip with ClampForever wrap mode has held for a while (see
    /// DelayPlayerAnimation).
    /// </summary>
    public string[] m_zhaunIdles = new string[]
    {
         "npc/KK_YDZQ"
    };


    public string[] m_face;

    public string[] m_SpecialIdles;

    /// <summary>
    /// Entries of the form "eventId|specialIdleIndex|face-frames'face-frames...", parsed by
    /// InitEventInfo into m_playEvent.
    /// </summary>
    public string[] m_EventInfo;

    private Dictionary<int, EventListInfo> m_playEvent = new Dictionary<int, EventListInfo>();

    /// <summary>
    /// The movement flags are reset and the handlers wired before the board is built. lastUpdate is
    /// seeded before Update first runs. SetKKCamera(false) runs before InitWorldMapKiKi because
    /// SetEntity's idle animation is skipped while the moving flag is set.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        Utility.Hide(m_SmallMap);
        Utility.Hide(m_SelectRoot);
        m_Animation.gameObject.SetActive(false);
        SetRandNum();
        // The proxy singleton keeps these values between panel openings. A stale true would block
        // every button, the idle animation and Close.
        Singleton<FlayStepGameProxy>.instance.m_KKIsMoveing = false;
        Singleton<FlayStepGameProxy>.instance.AutoCamera = false;
        UIEventListener.Get(m_ShowGift).onClick = delegate(GameObject go)
        {

            Singleton<FlayStepGameProxy>.instance.ShowGiftview();
        };
        UIEventListener.Get(m_Info).onClick = delegate(GameObject go)
        {
            Singleton<SystemProxy>.instance.ShowCommonRule("kiki_desc");
        };
        // A random move needs at least one of item 8689. Without it, the id goes to
        // ItemDropProxy.ItemDrop instead. The guide step advances either way.
        UIEventListener.Get(m_Rand).onClick = delegate(GameObject go)
        {
            if (!Singleton<FlayStepGameProxy>.instance.AutoCamera)
            {
                SetCameraPoint();
            }
            if (!Singleton<FlayStepGameProxy>.instance.m_KKIsMoveing)
            {

                if (Singleton<ItemProxy>.instance.GetItemCountByItemID(8689) > 0)
                {
                    SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<FlayStepGameProxy>.instance.
                 KiKiMapOperate(KiKiOperate.KiKiRandMove));
                }
                else
                {
                    Singleton<ItemDropProxy>.instance.ItemDrop(8689);
                }

            }
            if (Singleton<GuideProxy>.instance.curType == GuideType.KikiGuide)
            {
                Singleton<GuideProxy>.instance.Next();
            }
        };
        // Opening the 1 to 6 picker needs item 8690. The camera is recentred afterwards either way
        // when auto camera is off.
        UIEventListener.Get(m_Select_Rand).onClick = delegate(GameObject go)
        {
            if (!Singleton<FlayStepGameProxy>.instance.m_KKIsMoveing)
            {


                if (Singleton<ItemProxy>.instance.GetItemCountByItemID(8690) > 0)
                {
                    Utility.Show(m_SelectRoot, true);
                }
                else
                {
                    Singleton<ItemDropProxy>.instance.ItemDrop(8690);
                }

            }
            if (!Singleton<FlayStepGameProxy>.instance.AutoCamera)
            {
                SetCameraPoint();
            }
        };
        // Reset and map change both ask for confirmation, and only when no move is running. Only
        // the OK result starts the operation.
        UIEventListener.Get(m_ReSetKKPoint).onClick = delegate(GameObject go)
        {
            if (!Singleton<FlayStepGameProxy>.instance.m_KKIsMoveing)
            {
                Singleton<MessageBoxManager>.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("sign_buqian1"),
                   Singleton<StringTableReader>.instance.GetItem("KKChangeMap2"),
                   UIPath.MessageBox, delegate(MessageBoxManager.Result result)
                   {
                       if (result == MessageBoxManager.Result.OK)
                       {
                           SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<FlayStepGameProxy>.instance.
                     KiKiMapOperate(KiKiOperate.KiKiBrief));
                       }
                   }, MessageBoxManager.Style.CancleAndOK,
                    0, false,
                    Singleton<StringTableReader>.instance.GetItem("OK"),
                    Singleton<StringTableReader>.instance.GetItem("Cancle"));
            }
        };
        UIEventListener.Get(m_ChangeMap).onClick = delegate(GameObject go)
        {
            if (!Singleton<FlayStepGameProxy>.instance.m_KKIsMoveing)
            {
                Singleton<MessageBoxManager>.instance.ShowMessageBox(Singleton<StringTableReader>.instance.GetItem("sign_buqian1"),
                   Singleton<StringTableReader>.instance.GetItem("KKChangeMap"),
                   UIPath.MessageBox, delegate(MessageBoxManager.Result result)
                   {
                       if (result == MessageBoxManager.Result.OK)
                       {
                           SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<FlayStepGameProxy>.instance.
                     KiKiMapOperate(KiKiOperate.KiKiChangeMap));
                       }
                   }, MessageBoxManager.Style.CancleAndOK,
                    0, false,
                    Singleton<StringTableReader>.instance.GetItem("OK"),
                    Singleton<StringTableReader>.instance.GetItem("Cancle"));
            }
        };
        // The minimap opens only when idle. m_Closemap hides it again.
        UIEventListener.Get(m_Map).onClick = delegate(GameObject go)
        {
            if (!Singleton<FlayStepGameProxy>.instance.m_KKIsMoveing)
            {
                Utility.Show(m_SmallMap, true);
            }
        };
        // A click on the picker background closes it without moving.
        UIEventListener.Get(m_SelectRoot).onClick = delegate(GameObject go)
        {
            Utility.Hide(m_SelectRoot);
        };
        // The picker children must be named "1" to "6". The clicked object's name, parsed with
        // Convert.ToInt32, becomes the step count for KiKiMove, so renaming them breaks the parse.
        for (int i = 1; i <= 6; i++)
        {
            GameObject tmp = m_SelectRoot.transform.Find(i.ToString()).gameObject;
            UIEventListener.Get(tmp).onClick = delegate(GameObject go)
            {
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<FlayStepGameProxy>.instance.
                   KiKiMapOperate(KiKiOperate.KiKiMove,Convert.ToInt32(go.name)));

                Utility.Hide(m_SelectRoot);
            };
        }
        UIEventListener.Get(m_Closemap).onClick = delegate(GameObject go)
        {
            Utility.Hide(m_SmallMap);
        };

        // Tooltip for the stamina bar. It reads the proxy's brief at hover time, so it always
        // shows the latest endurance.
        UIEventListener.Get(bar.transform.Find("Sprite").gameObject).onTooltip = delegate(GameObject go, bool state)
        {
            if (state)
            {
                SimpleTipsBox tip = SingletonMonoBehaviour<TooltipsManager>.instance.GetOrCreate(ToolTipType.CommonSimple) as SimpleTipsBox;
                if (tip == null)
                    return;
                KiKiMapBrief data = Singleton<FlayStepGameProxy>.instance.BriefInfo;
                int endurance = data.endurance;
                int enduranceLimit = data.enduranceLimit;
                string time = string.Empty;
                if (endurance < enduranceLimit)
                {
                    // Shows the minutes until stamina is full, assuming one point returns every 6
                    // minutes. The minutes already past the current 6-minute boundary are taken
                    // off. Example: endurance 7 of 10 at minute 14 gives 3*6 - (14 - 12) = 16.
                    time = ((enduranceLimit - endurance) * 6 - (System.DateTime.Now.Minute - System.DateTime.Now.Minute / 6 * 6)).ToString();
                }
                else
                {
                    time = Singleton<StringTableReader>.instance.GetItem("EnduranceFull");
                }
                string str = string.Format(Singleton<StringTableReader>.instance.GetItem("EnduranceInfo"), enduranceLimit, time, data.endurance);
                tip.SetItem(string.Empty, str);

                tip.Show(string.Empty);
                SingletonMonoBehaviour<TooltipsManager>.instance.AutoPosition(tip, go.transform, go.transform);
            }
            else
            {
                SingletonMonoBehaviour<TooltipsManager>.instance.Hide(ToolTipType.CommonSimple);
            }
        };

        UIEventListener.Get(m_store.gameObject).onClick = delegate(GameObject go)
        {
            Singleton<StoreLobbyProxy>.instance.SelectStore(StoreType.Kiki);
        };
        // Integer division gives the index of the current 6-minute period. Example: 3600 server
        // seconds gives 60 minutes, which is period 10.
        lastUpdate = Singleton<TimeManager>.instance.GetServerSeconds() / 60 / 6;
        SetKKCamera(false);
        InitWorldMapKiKi();
        InitEventInfo();
    }

    /// <summary>
    /// Shows the current counts of items 8689 and 8690 on the two move buttons.
    /// </summary>
    public void SetRandNum()
    {
        m_lblRandNum.text= Singleton<ItemProxy>.instance.GetItemCountByItemID(8689).ToString();
        m_lblSelectRandNum.text = Singleton<ItemProxy>.instance.GetItemCountByItemID(8690).ToString();
    }

    /// <summary>
    /// Fills the bar with endurance / enduranceLimit, so 30 of 60 gives 0.5. It does nothing when
    /// the proxy has no brief yet.
    /// </summary>
    public void SetBriefInfo(bool smooth = true)
    {
        KiKiMapBrief tmp = Singleton<FlayStepGameProxy>.instance.BriefInfo;

        if (tmp == null)
            return;
        int endurance = tmp.endurance;
        int enduranceLimit = tmp.enduranceLimit;
        bar.SetValue((float)endurance / (float)enduranceLimit, smooth);
    }


    /// <summary>
    /// One switch for moving mode. It sets the proxy flag, turns off dragging, and turns on
    /// auto-follow while disabling the big map collider. The last two steps run only when
    /// m_FlayStepMoveAuto is set.
    /// </summary>
    private void SetKKCamera(bool IsAuto)
    {
        Singleton<FlayStepGameProxy>.instance.m_KKIsMoveing = IsAuto;
        dragCamera.enabled = !IsAuto;
        if (m_FlayStepMoveAuto != null)
        {
            m_FlayStepMoveAuto.enabled = IsAuto;
            m_BigMap.GetComponent<BoxCollider>().enabled = !IsAuto;
        }
    }
    /// <summary>
    /// Snaps m_kCamera to the character root, so a move or dice roll starts with the character in
    /// view.
    /// </summary>
    private void SetCameraPoint()
    {
        m_kCamera.transform.position = m_EntityRoot.transform.position;
    }

    /// <summary>
    /// Example: "3|1|2-10'4-25" gives event 3 with idle m_SpecialIdles[1], face m_face[2] at frame
    /// 10 and face m_face[4] at frame 25. Entries without exactly three '|' parts, and pairs
    /// without exactly one '-', are skipped. Text that is not a number throws FormatException. A
    /// repeated event id throws on Dictionary.Add.
    /// </summary>
    private void InitEventInfo()
    {
        m_playEvent.Clear();
        foreach (var item in m_EventInfo)
        {
            string[] str_1 = item.Split('|');
            if (str_1.Length != 3)
                continue;
            int event_id = Convert.ToInt32(str_1[0]);
            EventListInfo eventinfo = new EventListInfo();
            eventinfo.idle = m_SpecialIdles[Convert.ToInt32(str_1[1])];
            eventinfo.palyface = new List<PalyFace>();
            // Face pairs are separated by an apostrophe.
            string[] str_2 = str_1[2].Split('\'');
            foreach (var item_2 in str_2)
            {
                string[] str_3 = item_2.Split('-');
                if (str_3.Length != 2)
                    continue;
                PalyFace face = new PalyFace();
                face.face = m_face[Convert.ToInt32(str_3[0])];
                face.time = Convert.ToInt32(str_3[1]);
                eventinfo.palyface.Add(face);
            }
            m_playEvent.Add(event_id, eventinfo);
        }
    }

    /// <summary>
    /// 角色
    /// </summary>
    public void SetEntity(KPoint index)
    {
        // Puts the character on the tile at index. If no tile has that coordinate, a map change is
        // requested and nothing is placed. The monster is created only once, then positioned,
        // turned, given its run clip and idle animation, and an endurance request follows.
        Vector2 vec = new Vector2();
        vec.x = index.x;
        vec.y = index.y;
        if (!m_AllMapDic.ContainsKey(vec))
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<FlayStepGameProxy>.instance.
                    KiKiMapOperate(KiKiOperate.KiKiChangeMap));
            return;
        }
        if (m_EntityRoot != null)
        {
            m_EntityRoot.transform.parent = m_ListRoot.transform.parent;
            m_EntityRoot.transform.localScale = new Vector3(1, 1, 1);
        }

        if (m_kMonster == null)
        {
            // Monster id 5 goes on the "Map" layer under m_EntityRoot. If creation fails, the
            // method stops before any lookup of the "Monster" child.
            m_kMonster = SingletonBehaviour<EntityManager>.instance.CreateMonster(5, LayerMask.NameToLayer("Map"), m_EntityRoot);
        }

        if (m_kMonster == null)
            return;
        m_kkMonster = m_EntityRoot.transform.Find("Monster").gameObject;

        m_EntityRoot.transform.position = m_AllMapDic[vec].transform.position;
        m_moveto.transform.position = m_AllMapDic[vec].transform.position;
        // The offset is added in local space after the world position is copied from the tile.
        // This lifts the character 15 units and moves it -10 in z relative to its tile.
        m_EntityRoot.transform.localPosition = new Vector3(0.0f, 15, -10.0f) + m_EntityRoot.transform.localPosition;

        m_kkMonster.transform.localScale = new Vector3(260, 260, 260);
        m_kkMonster.transform.localRotation = Quaternion.Euler(0, 180, 0);
        // The dice animation object is kept 12 degrees off the model's heading. SetKKMonster keeps
        // the same +12 offset on each step.
        m_Animation.transform.localRotation = Quaternion.Euler(0, 192, 0);
        m_EntityRoot.transform.localRotation = Quaternion.Euler(-35, 12, 0);

        // Loading the run clip waits in InitKKJump because the monster's Anim may not exist yet.
        StartCoroutine(InitKKJump());
        PlayEntityAnimation("npc/npc_cat_idle");
        SetCameraPoint();
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<FlayStepGameProxy>.instance.
                    KiKiMapOperate(KiKiOperate.KiKiEndurance));
    }


    /// <summary>
    /// Polls once per frame until the monster and its Anim exist, then loads m_Run so the run
    /// animation is ready for moves.
    /// </summary>
    IEnumerator InitKKJump()
    {
        while (m_kMonster == null || m_kMonster.Anim == null)
        {
            yield return null;
        }
        m_kMonster.Anim.LoadAnimationClip(m_Run);
    }
    /// <summary>
    /// Ignored while moving and while the panel is inactive, since Unity cannot start a coroutine
    /// on an inactive object. Each call replaces m_CoroutineCur, which ends the previous idle
    /// chain.
    /// </summary>
    public void PlayEntityAnimation(string anim)
    {
        if (m_kMonster == null || Singleton<FlayStepGameProxy>.instance.m_KKIsMoveing)
        {
            return;
        }

        if (!gameObject.activeInHierarchy)
        {
            return;
        }

        if (m_CoroutineCur != null)
        {
            this.StopCoroutine(m_CoroutineCur);
        }
        m_CoroutineCur = this.StartCoroutine(DelayPlayerAnimation(anim, 0.1f));
    }

    /// <summary>
    /// Faces the model along the step from From to To. The dice animation object gets the same
    /// heading plus 12 degrees.
    /// </summary>
    IEnumerator SetKKMonster(KPoint From, KPoint To)
    {
        m_kkMonster.transform.localRotation = Quaternion.Euler(0, GetEulerAnglesX(From, To), 0);
        m_Animation.transform.localRotation = Quaternion.Euler(0, GetEulerAnglesX(From, To)+12, 0);
        yield return null;
    }

    /// <summary>
    /// Only steps along one grid axis get a heading. Example: (3,5) to (3,4) has a y difference of
    /// 1, which gives -56. A diagonal or zero step gives 0. The four headings are 90 degrees apart.
    /// </summary>
    int GetEulerAnglesX(KPoint From, KPoint To)
    {
        if (From.x - To.x == 0)//x相同
        {
            if (From.y - To.y > 0)//y在上
            {
                return -56;//面朝右上方
            }
            else
            {
                return 124;//面朝左下方
            }
        }
        else if (From.y - To.y == 0)
        {
            if (From.x - To.x > 0)//x在右
            {
                return 34;//面朝右下方
            }
            else
            {
                return 214;//面朝左上方
            }
        }
        return 0;
    }


    /// <summary>
    /// Null or empty paths are ignored. Otherwise the moving flag is set. In this class only
    /// SetKKCamera(false) clears it. IsDice picks the dice animation coroutine or the instant
    /// drawing in BackInitKiKiPath.
    /// </summary>
    public void InitKiKiPath(List<KPath> path,bool IsDice = true)
    {
        if (path != null && path.Count > 0)
        {
            Singleton<FlayStepGameProxy>.instance.m_KKIsMoveing = true;
            if (IsDice)
            {
                StartCoroutine(EInitKiKiPath(path));            
            }
            else
            {
                BackInitKiKiPath(path);

            }
        }
    }
    /// <summary>
    /// Rolls the dice animation, then marks every path on the board. With a single path there is no
    /// choice to make, so the landing event is requested at once and the end tile is reset to
    /// plain. With several paths, the player picks one by clicking an end tile (see SetPath).
    /// </summary>
    public IEnumerator EInitKiKiPath(List<KPath> path)
    {
        SetCameraPoint();
        ResetBoxCollider();
        if (path != null && path.Count != 0)
        {
            // The dice face is the first path's point count minus 1, because the start tile is
            // included. Example: 4 points play clip "TSZ3".
            yield return StartCoroutine(PlayDiceAnimation(path[0].points.Count - 1));
            foreach (KPath item in path)
            {
                foreach (KPoint poit in item.points)
                {
                    // The start is skipped by comparing coordinates, so any later point with the
                    // same coordinates as the start is skipped too.
                    if (item.points[0].x == poit.x && item.points[0].y == poit.y)
                    {
                        continue;
                    }
                    Vector2 vec = new Vector2();
                    vec.x = poit.x;
                    vec.y = poit.y;
                    if (m_AllMapDic.ContainsKey(vec))
                    {
                        // The last point of each path gets the end marker. The hand pointer is
                        // added only when more than one path exists.
                        SetPath(m_AllMapDic[vec], poit == item.points[item.points.Count - 1], item.points[item.points.Count - 1], !(path.Count == 1));
                    }
                }
            }
            if (path.Count == 1)
            {
                KPoint point = path[0].points[path[0].points.Count - 1];

                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<FlayStepGameProxy>.instance.
                              KiKiMapOperate(KiKiOperate.KiKiGetEvent, 0, point));
                SetPointInfoOld(point);
            }
        }
        yield return null;
    }

    /// <summary>
    /// Centres CameraRect on the board bounds and sizes it to the span plus half the screen.
    /// Example: a 1200x800 span on a 1280x720 screen gives 1840x1160. It then points the minimap
    /// camera at that centre, makes a fresh render texture, and passes the bounds to the proxy.
    /// </summary>
    private void SetMaxMapMove(Vector3 m_MinPointX, Vector3 m_MinPointY, Vector3 m_MaxPointX, Vector3 m_MaxPointY)
    {
        CameraRect.transform.localPosition = new Vector3((m_MaxPointX.x + m_MinPointX.x) / 2, (m_MaxPointY.y + m_MinPointY.y) / 2, 0);
        CameraRect.width = (int)Mathf.Abs((m_MaxPointX.x - m_MinPointX.x)) + Screen.width / 2;
        CameraRect.height = (int)Mathf.Abs((m_MaxPointY.y - m_MinPointY.y)) + Screen.height / 2;

        UITexture tex = m_SmallMap.transform.Find("Texture").GetComponent<UITexture>();
        m_MapCamera.transform.position = new Vector3(CameraRect.transform.position.x, CameraRect.transform.position.y, m_MapCamera.transform.position.z);
        // Picks the larger of span/texture width and span/texture height. Example: an x span of
        // 1700 on an 850-wide texture gives 2, and a y span of 510 on a 510-high texture gives 1,
        // so 2 is used. The orthographic size becomes 2.2.
        float RendertextureScale = ((Mathf.Abs(m_MaxPointX.x - m_MinPointX.x) / tex.width) > (Mathf.Abs(m_MaxPointY.y - m_MinPointY.y) / tex.height)) ? (Mathf.Abs(m_MaxPointX.x - m_MinPointX.x) / tex.width) : (Mathf.Abs(m_MaxPointY.y - m_MinPointY.y) / tex.height);
        if (GetMapSizeX(m_MinPointX, m_MaxPointX) == 0 || GetMapSizeX(m_MinPointY, m_MaxPointY)==0)
        {
            return;
        }
        if (m_Rendertexture != null)
        {
            Destroy(m_Rendertexture);
        }
        m_Rendertexture = new RenderTexture(850, 510, 0);
        tex.mainTexture = m_Rendertexture;
        m_MapCamera.targetTexture = m_Rendertexture;
        m_MapCamera.orthographicSize = RendertextureScale + 0.2f;
        GetMapSizeXY(m_MinPointX, m_MinPointY, m_MaxPointX, m_MaxPointY);
    }

    /// <summary>
    /// Sends the minimum and maximum x from the x bound points and the y from the y bound points,
    /// converted with m_BigMap.InverseTransformPoint.
    /// </summary>
    private void GetMapSizeXY(Vector3 m_MinPointX, Vector3 m_MinPointY, Vector3 m_MaxPointX, Vector3 m_MaxPointY)
    {
        Singleton<FlayStepGameProxy>.instance.SetMaxMapMove(m_BigMap.transform.InverseTransformPoint(m_MinPointX).x, m_BigMap.transform.InverseTransformPoint(m_MinPointY).y,
m_BigMap.transform.InverseTransformPoint(m_MaxPointX).x, m_BigMap.transform.InverseTransformPoint(m_MaxPointY).y);
    }

    /// <summary>
    /// Absolute x distance, truncated to int and clamped to 850..6082. Example: 400 becomes 850.
    /// </summary>
    private int GetMapSizeX(Vector3 v1, Vector3 v2)
    {
        int tmp = 0;
        Vector3 Point1 = v1;
        Vector3 Point2 = v2;
        if (Point1.x > Point2.x)
        {
            tmp = (int)(Point1.x - Point2.x);
        }
        else
        {
            tmp = (int)(Point2.x - Point1.x);
        }
        if (tmp < 850)
        {
            tmp = 850;
        }
        if (tmp > 6082)
        {
            tmp = 6082;
        }     
        return tmp;
    }

    /// <summary>
    /// Same as GetMapSizeX on y, clamped to 510..4070.
    /// </summary>
    private int GetMapSizeY(Vector3 v1, Vector3 v2)
    {
        int tmp = 0;
        Vector3 Point1 = v1;
        Vector3 Point2 = v2;
        if (Point1.y > Point2.y)
        {
            tmp = (int)(Point1.y - Point2.y);
        }
        else
        {
            tmp = (int)(Point2.y - Point1.y);
        }

        if (tmp < 510)
        {
            tmp = 510;
        }
        if (tmp > 4070)
        {
            tmp = 4070;
        }
        return tmp;
    }
    /// <summary>
    /// Same marking as EInitKiKiPath, done at once with no dice roll. Here the start tile is not
    /// skipped, so it gets a step overlay too.
    /// </summary>
    public void BackInitKiKiPath(List<KPath> path)
    {
        ResetBoxCollider();
        if (path != null && path.Count != 0)
        {
            foreach (KPath item in path)
            {
                foreach (KPoint poit in item.points)
                {
                    Vector2 vec = new Vector2();
                    vec.x = poit.x;
                    vec.y = poit.y;
                    if (m_AllMapDic.ContainsKey(vec))
                    {
                        SetPath(m_AllMapDic[vec], poit == item.points[item.points.Count - 1], item.points[item.points.Count - 1], !(path.Count == 1));
                    }
                }
            }
            if (path.Count == 1)
            {
                KPoint point = path[0].points[path[0].points.Count - 1];

                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<FlayStepGameProxy>.instance.
                              KiKiMapOperate(KiKiOperate.KiKiGetEvent, 0, point));
                SetPointInfoOld(point);
            }
        }
    }


    /// <summary>
    /// m_Animation must hold a clip named "TSZ" + ID. The wait uses real time for the clip length
    /// plus 1 s. The body animation starts on its own coroutine, outside m_CoroutineCur.
    /// </summary>
    IEnumerator PlayDiceAnimation(int ID)
    {
        m_Animation.gameObject.SetActive(true);
        m_Animation.Play("TSZ" + ID);
        StartCoroutine(PlayerAnimation("npc/kk_TSZ", 0.1f));
        yield return StartCoroutine(new WaitForRealSecends(m_Animation["TSZ" + ID].length + 1));
        m_Animation.gameObject.SetActive(false);
    }

    /// <summary>
    /// Editor context-menu helper that lays out a 50x50 grid, 2500 tiles, through SetPoint.
    /// </summary>
    [ContextMenu("Test")]
    void Test()
    {
        for (int i = 0; i < 50; i++)
        {
            for (int j = 0; j < 50; j++)
            {
                SetPoint(new Vector2(i, j));
            }
        }
    }
    /// <summary>
    /// Destroys only the tiles. m_AllBox, step overlays and hands are left in place.
    /// </summary>
    [ContextMenu("Clear")]
    void Clear()
    {
        foreach (var item in m_AllMapDic)
        {
            if (item.Value != null)
                GameObject.Destroy(item.Value);
        }
        m_AllMapDic.Clear();
    }
    /// <summary>
    /// Example: ItemSize (100,50), LineOffset.y 25 and grid (2,3) give a tile named "2-3" at local
    /// (200, 200).
    /// </summary>
    void SetPoint(Vector2 vec2)
    {
        GameObject go = NGUITools.AddChild(m_ListRoot, PointPrefab);
        go.name = vec2.x + "-" + vec2.y;
        Util.TryAddValue(m_AllMapDic, vec2, go);
        Utility.Show(go, true);
        Vector3 vec = new Vector3();
        vec.x = vec2.x * ItemSize.x;
        vec.y = vec2.y * ItemSize.y + LineOffset.y * vec2.x;
        go.transform.localPosition = vec;
    }

    /// <summary>
    /// Returns with no change while the proxy has no current point. Otherwise it destroys all
    /// markers and tiles and rebuilds them from the proxy's list, tracking the outermost tiles for
    /// the camera bounds. An empty list sends a world map request instead. The layer labels are
    /// updated in both of these cases.
    /// </summary>
    public void InitWorldMapKiKi()
    {
        if (Singleton<FlayStepGameProxy>.instance.GetKPointCur() == null)
        {
            return;
        }
        Vector3 _MinPointX = Vector3.zero;
        Vector3 _MinPointY = Vector3.zero;
        Vector3 _MaxPointX = Vector3.zero;
        Vector3 _MaxPointY = Vector3.zero;
        bool boundsSet = false;
        ResetBoxCollider();
        foreach (var item in m_AllBox)
        {
            if (item.Value != null)
                GameObject.Destroy(item.Value);
        }
        m_AllBox.Clear();
        foreach (var item in m_AllMapDic)
        {
            if (item.Value != null)
                GameObject.Destroy(item.Value);
        }
        m_AllMapDic.Clear();
        m_KPointInfo = Singleton<FlayStepGameProxy>.instance.GetPointInfos();
        if (m_KPointInfo != null && m_KPointInfo.Count > 0)
        {
            // Depth starts at 10 and rises once per list entry, even when the tile is missing, so
            // later entries draw over earlier ones.
            int depth = 10;
            foreach (KPointInfo item in m_KPointInfo)
            {
                Vector2 vec = new Vector2();
                vec.x = item.point.x;
                vec.y = item.point.y;
                SetPoint(vec);
                if (m_AllMapDic.ContainsKey(vec))
                {
                    // The first tile sets every bound; later tiles replace a bound only when they
                    // lie beyond it.
                    if (m_AllMapDic[vec].transform.localPosition.x < _MinPointX.x || !boundsSet)
                    {
                        _MinPointX = m_AllMapDic[vec].transform.localPosition;
                    }
                    if (m_AllMapDic[vec].transform.localPosition.x > _MaxPointX.x || !boundsSet)
                    {
                        _MaxPointX = m_AllMapDic[vec].transform.localPosition;
                    }
                    if (m_AllMapDic[vec].transform.localPosition.y < _MinPointY.y || !boundsSet)
                    {
                        _MinPointY = m_AllMapDic[vec].transform.localPosition;
                    }
                    if (m_AllMapDic[vec].transform.localPosition.y > _MaxPointY.y || !boundsSet)
                    {
                        _MaxPointY = m_AllMapDic[vec].transform.localPosition;
                    }
                    boundsSet = true;
                    SetPointInfo(vec, item.attrs, depth);
                }
                depth++;
            }
            // Reached only with at least one point. The bounds for a single tile all equal that
            // tile's position.
            SetMaxMapMove(_MinPointX, _MinPointY, _MaxPointX, _MaxPointY);
        }
        else
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<FlayStepGameProxy>.instance.
                       KiKiMapReq(KiKiMapInfoType.KiKiMapInfoWorld));
        }
        // The character is placed only when tiles were built, since SetEntity needs the current
        // point's tile.
        if (m_KPointInfo != null && m_KPointInfo.Count > 0)
            SetEntity(Singleton<FlayStepGameProxy>.instance.GetKPointCur());
        M_kkLayer.text = string.Format(Singleton<StringTableReader>.instance.GetItem("KKlayer"), Singleton<FlayStepGameProxy>.instance.GetCurLayer());
        M_kkNextLayer.text = string.Format(Singleton<StringTableReader>.instance.GetItem("KKNextlayer"), Singleton<FlayStepGameProxy>.instance.GetNextLayer());
    }

    /// <summary>
    /// Runs when the character lands. It removes the tile's marker and classifies the tile's first
    /// attribute: an item uses its valueInt as the table id, boss uses -2, box -1, finish -3, and
    /// no attribute leaves 0. It then shows rewards or the event panel, plays the event animation,
    /// and moves to the next layer on finish.
    /// </summary>
    IEnumerator GetEventType(KPoint pot)
    {
        // Hides the input mask that SetPath showed while the path was on screen.
        m_Mask.SetActive(false);
        int animNewIndex = 0;
        List<ItemBase> listitem = null;
        foreach (KPointInfo item in m_KPointInfo)
        {
            if (pot.x == item.point.x && pot.y == item.point.y)
            {
                Vector2 vec = new Vector2(pot.x, pot.y);
                if (m_AllBox.ContainsKey(vec))
                {
                    GameObject.Destroy(m_AllBox[vec]);
                    m_AllBox.Remove(vec);
                }

                if (item.attrs != null && item.attrs.Count > 0)
                {
                    // Rewards come from the first attribute's valueStr whatever its key, so any
                    // tile type can grant items.
                    listitem = Singleton<FlayStepGameProxy>.instance.GetItemListTry(item.attrs[0].valueStr);

                    if (item.attrs[0].key == KiKiMapStepAttr.KiKiMapItem)
                    {
                        animNewIndex = item.attrs[0].valueInt;
                    }
                    else if (item.attrs[0].key == KiKiMapStepAttr.KiKiMapBoss)
                    {
                        Debug.LogError(KiKiMapStepAttr.KiKiMapBoss.ToString());
                        animNewIndex = -2;
                    }
                    else if (item.attrs[0].key == KiKiMapStepAttr.KiKiMapBox)
                    {
                        if (m_AllBox.ContainsKey(vec))
                        {
                            GameObject.Destroy(m_AllBox[vec]);
                            m_AllBox.Remove(vec);
                        }
                        animNewIndex = -1;
                    }
                    else if (item.attrs[0].key == KiKiMapStepAttr.KiKiMapFinish)
                    {                        
                        listitem = Singleton<FlayStepGameProxy>.instance.GetItemListTry(item.attrs[0].valueStr);
                        animNewIndex = -3;
                    }

                }
                else
                {
                    if (m_AllBox.ContainsKey(vec))
                    {
                        GameObject.Destroy(m_AllBox[vec]);
                        m_AllBox.Remove(vec);
                    }
                }
            }
        }
        // Rewards take the row's Desc as their text. The event panel is shown only when there are
        // no rewards. The row's Action picks the m_playEvent entry to animate.
        FlayGameStepInfo info = Singleton<FlayGameStepTable>.instance.GetItem(animNewIndex);

        if (listitem != null && listitem.Count > 0)
        {
            yield return SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.
                ShowRewardView(listitem, 0.0f, null, null, info != null ? info.Desc : null));
        }

        if (info != null)
        {
            if (listitem == null || listitem.Count == 0)
            {
                yield return StartCoroutine(Singleton<FlayStepGameProxy>.instance.ShowFlayStepEventPanel(info));
            }
            yield return StartCoroutine(EventAnimation(info.Action));
        }
        // Only a finish tile moves on to the next layer, after its rewards and animation have
        // completed.
        if (animNewIndex == -3)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<FlayStepGameProxy>.instance.
                              KiKiMapOperate(KiKiOperate.KiKiNextLayer, 0));
        }
    }
    /// <summary>
    /// 当前停留位置
    /// </summary>
    void SetPointInfoOld(KPoint point)
    {
        // Resets the tile to the plain "bg3" sprite and blanks its stored tooltip text, so the
        // tooltip handler returns early from then on. It throws if the coordinate has no tile.
        Vector2 vec = new Vector2(point.x, point.y);
        GameObject go = m_AllMapDic[vec];
        UISprite sp = go.GetComponent<UISprite>();
        sp.spriteName = "bg3";
        UserData.Get(go).datas["2"] = string.Empty;
    }

    /// <summary>
    /// Dresses one tile from its first attribute: icon, marker overlay and tooltip text. The
    /// character's current tile keeps the plain look and gets no tooltip handler.
    /// </summary>
    void SetPointInfo(Vector2 vec2, List<KAttr> kattr, int depth)
    {
        GameObject go = m_AllMapDic[vec2];
        go.SetActive(true);
        UISprite sp = go.GetComponent<UISprite>();
        sp.spriteName = "bg3";
        sp.depth = depth;
        string Desc = string.Empty;
        if (kattr != null && kattr.Count > 0)
        {
            if (Singleton<FlayStepGameProxy>.instance.GetKPointCur().x != vec2.x ||
                Singleton<FlayStepGameProxy>.instance.GetKPointCur().y != vec2.y)
            {
                KAttr attr = kattr[0];
                if (attr.key == KiKiMapStepAttr.KiKiMapItem)
                {
                    if (Singleton<FlayGameStepTable>.instance.GetItem(attr.valueInt) != null)
                    {
                        sp.spriteName = Singleton<FlayGameStepTable>.instance.GetItem(attr.valueInt).ICON;
                        string boxpath = Singleton<FlayGameStepTable>.instance.GetItem(attr.valueInt).TopIcon;
                        Desc = Singleton<FlayGameStepTable>.instance.GetItem(attr.valueInt).StepDesc;
                        // A TopIcon of the text "null" means the item has no top marker.
                        if (m_SmallBox != null && boxpath != "null")
                        {
                            GameObject tmp = NGUITools.AddChild(sp.gameObject, m_TipTopBox.gameObject);
                            if (tmp != null)
                            {
                                Utility.Show(tmp, true);
                                tmp.transform.localPosition = new Vector3(22, 12, 0);
                                tmp.transform.localScale = new Vector3(1, 1, 1);
                                tmp.transform.localRotation = Quaternion.Euler(0, 0, -61);
                                // Markers sit 1200 above their tile's depth so they draw over
                                // neighbouring tiles.
                                tmp.GetComponent<UISprite>().depth = depth + 1200;
                                tmp.GetComponent<UISprite>().spriteName = boxpath;
                                m_AllBox.Add(vec2, tmp);
                            }


                        }
                    }

                }
                else
                {
                    if (attr.key == KiKiMapStepAttr.KiKiMapBoss)
                    {
                        if (Singleton<FlayGameStepTable>.instance.GetItem(-2) != null)
                        {
                            sp.spriteName = Singleton<FlayGameStepTable>.instance.GetItem(-2).ICON;
                            Desc = Singleton<FlayGameStepTable>.instance.GetItem(-2).StepDesc;
                        }
                        if (m_SmallBox != null)
                        {
                            GameObject tmp = NGUITools.AddChild(sp.gameObject, m_SmallBox);
                            if (tmp != null)
                            {
                                Utility.Show(tmp, true);
                                tmp.transform.localPosition = new Vector3(22, 12, 0);
                                tmp.transform.localScale = new Vector3(1, 1, 1);
                                tmp.transform.localRotation = Quaternion.Euler(0, 0, -61);
                                tmp.GetComponent<UISprite>().depth = depth + 1200;
                                m_AllBox.Add(vec2, tmp);
                            }
                        }
                    }
                    if (attr.key == KiKiMapStepAttr.KiKiMapBox)
                    {
                        if (Singleton<FlayGameStepTable>.instance.GetItem(-1) != null)
                        {
                            sp.spriteName = Singleton<FlayGameStepTable>.instance.GetItem(-1).ICON;
                            Desc = Singleton<FlayGameStepTable>.instance.GetItem(-1).StepDesc;
                        }
                        if (m_BigBox != null)
                        {
                            GameObject tmp = NGUITools.AddChild(sp.gameObject, m_BigBox);
                            if (tmp != null)
                            {
                                Utility.Show(tmp, true);
                                tmp.transform.localPosition = new Vector3(22, 12, 0);
                                tmp.transform.localScale = new Vector3(1, 1, 1);
                                tmp.transform.localRotation = Quaternion.Euler(0, 0, -61);
                                tmp.GetComponent<UISprite>().depth = depth + 1200;
                                // This duplicate guard is only on the box branch. The item and
                                // boss branches call Add directly, which throws if the coordinate
                                // already has a marker.
                                if (!m_AllBox.ContainsKey(vec2))
                                {
                                    m_AllBox.Add(vec2, tmp);
                                }
                            }
                        }

                    }
                    if (attr.key == KiKiMapStepAttr.KiKiMapFinish)
                    {
                        sp.spriteName = "end";                        
                    }
                    if (attr.key == KiKiMapStepAttr.KiKiMapStart)
                    {
                        sp.spriteName = "start";
                    }
                }
                // The text is stored on the tile and read at hover time, so SetPointInfoOld can
                // later blank it without rebinding the handler.
                UserData.Get(go).datas["2"] = Desc;
                UIEventListener.Get(go).onTooltip = delegate(GameObject goo, bool state)
                {
                    if (state)
                    {
                        if ((string)UserData.Get(go).datas["2"] == string.Empty)
                            return;
                        SimpleTipsBox tip = SingletonMonoBehaviour<TooltipsManager>.instance.GetOrCreate(ToolTipType.CommonSimple) as SimpleTipsBox;
                        if (tip == null)
                            return;
                        tip.SetItem(string.Empty, (string)UserData.Get(go).datas["2"]);

                        tip.Show(string.Empty);
                        SingletonMonoBehaviour<TooltipsManager>.instance.AutoPosition(tip, goo.transform, goo.transform);
                    }
                    else
                    {
                        SingletonMonoBehaviour<TooltipsManager>.instance.Hide(ToolTipType.CommonSimple);
                    }
                };
            }
        }
    }

    /// <summary>
    /// Draws a copy of the tile's sprite, 1000 higher in depth, over each path tile. The end tile
    /// also gets an end marker and, when IsAuto, a hand pointer 3000 higher. Only the end tile
    /// keeps its collider enabled.
    /// </summary>
    private void SetPath(GameObject go, bool move, KPoint pot, bool IsAuto = false)
    {
        UISprite sp = go.GetComponent<UISprite>();
        // The mask stays up until GetEventType or MoveKiKiStep hides it.
        m_Mask.SetActive(true);
        if (move)
        {

            GameObject tmp = NGUITools.AddChild(go, m_moveStep);
            Utility.Show(tmp, true);
            tmp.transform.localPosition = new Vector3(0, 0, 0);
            tmp.transform.localScale = new Vector3(1, 1, 1);
            tmp.transform.localRotation = Quaternion.Euler(0, 0, 0);
            tmp.GetComponent<UISprite>().spriteName = sp.spriteName;
            tmp.GetComponent<UISprite>().depth = sp.depth + 1000;
            m_Allstep.Add(tmp);
            GameObject tmpend = NGUITools.AddChild(go, m_endStep);
            Utility.Show(tmpend, true);
            tmpend.transform.localPosition = new Vector3(0, 0, 0);
            tmpend.transform.localScale = new Vector3(1, 1, 1);
            tmpend.transform.localRotation = Quaternion.Euler(0, 0, 0);
            tmpend.GetComponent<UISprite>().depth = sp.depth + 1000;
            m_Allstep.Add(tmpend);

            if (IsAuto)
            {
                GameObject hand = NGUITools.AddChild(go, m_endHand);
                Utility.Show(hand, true);
                hand.transform.localPosition = new Vector3(90, 20, 0);
                hand.transform.localScale = new Vector3(1, 1, 1);
                hand.transform.localRotation = Quaternion.Euler(0, 0, -68);
                hand.GetComponent<UISprite>().depth = sp.depth + 3000;
                m_AllHand.Add(hand);
            }
        }
        else
        {
            GameObject tmp = NGUITools.AddChild(go, m_moveStep);
            Utility.Show(tmp, true);
            tmp.transform.localPosition = new Vector3(0, 0, 0);
            tmp.transform.localScale = new Vector3(1, 1, 1);
            tmp.transform.localRotation = Quaternion.Euler(0, 0, 0);
            tmp.GetComponent<UISprite>().spriteName = sp.spriteName;
            tmp.GetComponent<UISprite>().depth = sp.depth + 1000;
            m_Allstep.Add(tmp);
        }
        // Only the end tile can be clicked, so the player picks a path by its end point.
        go.GetComponent<BoxCollider>().enabled = move;
        Golist.Add(go);
        // Point and flag live in UserData instead of closure variables. This lets ResetBoxCollider
        // cancel a choice by clearing "1", and lets later SetPath calls overwrite them.
        UserData.Get(go).obj = pot;
        UserData.Get(go).datas["1"] = move;

        // A click on an armed end tile requests the landing event for that point, flattens the
        // tile, and disarms it so a second click does nothing.
        UIEventListener.Get(go).onClick = delegate(GameObject goo)
        {
            KPoint tmppot = (KPoint)UserData.Get(goo).obj;
            bool ismove = (bool)UserData.Get(goo).datas["1"];
            if (ismove)
            {
                SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<FlayStepGameProxy>.instance.
                    KiKiMapOperate(KiKiOperate.KiKiGetEvent, 0, tmppot));
                SetPointInfoOld(tmppot);
                UserData.Get(goo).datas["1"] = false;

            }
        };
    }


    /// <summary>
    /// Cancels pending path choices by disarming every tile in Golist, and destroys the hand
    /// pointers. Colliders and step overlays stay until ClearStep or a later SetPath.
    /// </summary>
    public void ResetBoxCollider()
    {
        foreach (GameObject item in Golist)
        {
            UserData.Get(item).datas["1"] = false;
        }
        for (int i = 0; i < m_AllHand.Count; i++)
        {
            if (m_AllHand[i] != null)
                GameObject.Destroy(m_AllHand[i]);
        }
        m_AllHand.Clear();
        Golist.Clear();
    }

    public void MoveKiKi(List<KPoint> path, List<KPath> pathAdd)
    {
        ResetBoxCollider();
        StartCoroutine(MoveKiKiStep(path, pathAdd));
    }

    /// <summary>
    /// The order matters. Moving mode is on for every hop. Step overlays are cleared before the
    /// landing handler, which runs to completion before the idle animation restarts. Moving mode is
    /// then turned off, and pathAdd is drawn without a dice roll, which sets the moving flag again
    /// when pathAdd is not empty.
    /// </summary>
    IEnumerator MoveKiKiStep(List<KPoint> path, List<KPath> pathAdd)
    {
        SetKKCamera(true);
        if (path != null && path.Count >= 2)
        {
            int i = 0;
            foreach (KPoint pot in path)
            {
                // Hops run between neighbouring points, so 4 points give 3 hops. The loop stops
                // before the last point, which has no successor.
                if (i >= path.Count - 1)
                {
                    break;
                }
                if (m_CoroutineCur != null)
                {
                    this.StopCoroutine(m_CoroutineCur);
                }
                // The run animation restarts for each hop at 1.8 times normal speed.
                m_CoroutineCur = this.StartCoroutine(PlayerAnimation(m_Run, 0.1f, 1.8f));
                yield return StartCoroutine(MoveToPosition(path[i], path[i + 1]));
                i = i + 1;
            }            
            ClearStep();

            yield return StartCoroutine(GetEventType(path[path.Count - 1]));
            Singleton<FlayStepGameProxy>.instance.ClearCurPoint();
            
            // Started directly instead of through PlayEntityAnimation because the moving flag is
            // still set here, and that method would return early.
            m_CoroutineCur = this.StartCoroutine(DelayPlayerAnimation("npc/npc_cat_idle", 0.1f));
        }
        else
        {
            ClearStep();
        }
        // Paths with fewer than two points fall straight through to here, so the panel still
        // leaves moving mode.
        Singleton<FlayStepGameProxy>.instance.AutoCamera = false;
        SetKKCamera(false);
        m_Mask.SetActive(false);
        InitKiKiPath(pathAdd, false);
        SetBriefInfo(true);
        SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<FlayStepGameProxy>.instance.
                              KiKiMapOperate(KiKiOperate.KiKiEndurance));
    }

    void ClearStep()
    {
        for (int i = 0; i < m_Allstep.Count; i++)
        {
            if (m_Allstep[i] != null)
                GameObject.Destroy(m_Allstep[i]);
        }
        m_Allstep.Clear();
    }

    /// <summary>
    /// The target is the current position plus the world offset between the two tiles, so any
    /// earlier drift is carried over. Speed is set so every hop takes about KKspeed seconds. If
    /// either tile is missing the offset is zero and the loop never runs.
    /// </summary>
    IEnumerator MoveToPosition(KPoint From, KPoint To)
    {
        Singleton<FlayStepGameProxy>.instance.AutoCamera = true;
        StartCoroutine(SetKKMonster(From,To));

        Vector3 v3 = GetPointRo(From, To);
        m_moveto.transform.position = m_EntityRoot.transform.position + v3;

        double movelength = get_distance(m_EntityRoot.transform.localPosition, m_moveto.transform.localPosition);

        while (m_EntityRoot.transform.localPosition != m_moveto.transform.localPosition)
        {
            // The loop ends on exact equality, which Vector3.MoveTowards reaches once the
            // remaining distance fits in one frame's step.
            m_EntityRoot.transform.localPosition = Vector3.MoveTowards(m_EntityRoot.transform.localPosition, m_moveto.transform.localPosition, Time.deltaTime * (float)(movelength / KKspeed));
            yield return null;
        }
        yield return null;
    }


    /// <summary>
    /// Distance in the x-y plane with z ignored. Example: (0,0) to (3,4) gives 5.
    /// </summary>
    double get_distance(Vector3 a, Vector3 b)
    {
        double distance = System.Math.Sqrt(
            (double)((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y)));
        return distance;
    }

    /// <summary>
    /// The opposite offset to GetPointRo: the from tile minus the to tile. Zero when either tile is
    /// missing.
    /// </summary>
    Vector3 GetPointEx(KPoint from, KPoint to)
    {
        Vector2 fromVec = new Vector2();
        fromVec.x = from.x;
        fromVec.y = from.y;
        Vector2 toVec = new Vector2();
        toVec.x = to.x;
        toVec.y = to.y;
        if (m_AllMapDic.ContainsKey(fromVec) && m_AllMapDic.ContainsKey(toVec))
        {
            return m_AllMapDic[fromVec].transform.position - m_AllMapDic[toVec].transform.position;
        }
        return Vector3.zero;
    }

    Vector3 GetPointRo(KPoint from, KPoint to)
    {
        Vector2 fromVec = new Vector2();
        fromVec.x = from.x;
        fromVec.y = from.y;
        Vector2 toVec = new Vector2();
        toVec.x = to.x;
        toVec.y = to.y;
        if (m_AllMapDic.ContainsKey(fromVec) && m_AllMapDic.ContainsKey(toVec))
        {
            return m_AllMapDic[toVec].transform.position - m_AllMapDic[fromVec].transform.position;
        }
        return Vector3.zero;
    }

    /// <summary>
    /// Self-sustaining idle loop. It plays anim, resets the face, waits 0.2 s, then waits for the
    /// clip and starts a random next idle through PlayEntityAnimation. That call replaces
    /// m_CoroutineCur, so the chain runs until a move or deactivation cuts it off.
    /// </summary>
    IEnumerator DelayPlayerAnimation(string anim, float delay, float speed = 1.0f)
    {
        yield return new WaitForEndOfFrame();
        float delayPlay = 0;
        if (m_kMonster != null)
        {
            m_kMonster.PlayAnimation(anim, 0, 0, 0.1f, speed);
            //face
            StartCoroutine(Face("npc_cat_f01", 0));
            // Without a clip the wait is 2 s. A ClampForever clip holds for Util.Random(4,10)
            // seconds before a random m_zhaunIdles entry. Any other clip waits its length, then
            // plays a random m_Idles entry.
            yield return new WaitForSeconds(0.2f);

            AnimationClip clip = SingletonMonoBehaviour<AnimationManager>.instance.GetOtherAnimationClip(anim);
            if (clip == null)
            {
                delayPlay = 2f;
            }
            else
            {
                if (clip.wrapMode == WrapMode.ClampForever)
                {
                    yield return new WaitForSeconds(Util.Random(4,10));
                    int animNewIndex = Util.Random(0, m_zhaunIdles.Length);
                    PlayEntityAnimation(m_zhaunIdles[animNewIndex]);
                }
                else
                {
                    delayPlay = clip.length;
                }
            }

            if (delayPlay != 0)
            {
                yield return new WaitForSeconds(delayPlay);
                int animNewIndex = Util.Random(0, m_Idles.Length);
                PlayEntityAnimation(m_Idles[animNewIndex]);
            }
        }
    }

    /// <summary>
    /// Waits wait seconds of real time plus one frame end, then sets the face animation if the
    /// monster exists.
    /// </summary>
    IEnumerator Face(string anim, float wait)
    {
        yield return StartCoroutine(new WaitForRealSecends(wait));
        yield return new WaitForEndOfFrame();
        if (m_kMonster != null)
        {
            m_kMonster.PlayFaceAnimation(anim,0,0.1f,0.1f,0);
        }
    }

    /// <summary>
    /// A single play with no idle chain. The caller decides what follows.
    /// </summary>
    IEnumerator PlayerAnimation(string anim, float delay, float speed = 1.0f)
    {
        yield return new WaitForEndOfFrame();
        if (m_kMonster != null)
        {
            m_kMonster.PlayAnimation(anim, 0, 0, 0.1f, speed);
        }
    }

    /// <summary>
    /// Plays the event's body animation and schedules each face change at FpsTime * frames, so 30
    /// frames change the face after 1 s. It waits the clip length, or 3 s without a clip. An
    /// unknown event logs an error and returns at once.
    /// </summary>
    IEnumerator EventAnimation(int enevt)
    {
        if (m_playEvent.ContainsKey(enevt))
        {

            StartCoroutine(PlayerAnimation(m_playEvent[enevt].idle, 0.1f));

            foreach (var item_1 in m_playEvent[enevt].palyface)
            {
                StartCoroutine(Face(item_1.face, FpsTime * item_1.time));
            }
            AnimationClip clip = SingletonMonoBehaviour<AnimationManager>.instance.GetOtherAnimationClip(m_playEvent[enevt].idle);
            if (clip != null)
            {
                yield return StartCoroutine(new WaitForRealSecends(clip.length));
            }
            else
            {
                yield return StartCoroutine(new WaitForRealSecends(3));
            }
        }
        else
        {
            Debug.LogError("errorkey" + enevt);
        }
    }

    /// <summary>
    /// Refused while a move runs. Otherwise the panel closes and the proxy's return flag and map
    /// bounds are reset to zero.
    /// </summary>
    public override void Close()
    {
        if (!Singleton<FlayStepGameProxy>.instance.m_KKIsMoveing)
        {
            base.Close();

            Singleton<FlayStepGameProxy>.instance.BackFlayStepGamePanel = false;
            Singleton<FlayStepGameProxy>.instance.SetMaxMapMove(0, 0, 0, 0);
        }
    }

    /// <summary>
    /// Checks at most once per 60 s of game time. It asks the proxy to refresh power only when the
    /// server clock has entered a new 6-minute period. Example: 3599 s is period 9, and 3600 s is
    /// period 10, which triggers a refresh.
    /// </summary>
    void Update()
    {
        if (Time.time - lastUpdatetime < 60)
        {
            return;
        }
        lastUpdatetime = Time.time;
        int t = Singleton<TimeManager>.instance.GetServerSeconds() / 60 / 6;
        if (t > lastUpdate)
        {
            Singleton<FlayStepGameProxy>.instance.SetBriefInfoPower();
            lastUpdate = t;
        }
    }
}
