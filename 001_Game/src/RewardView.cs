/*
 * Shows lucky-draw results. InitView fills the header from LuckyDrawGiftProxy's raff info for the
 * given type, rebuilds the grid from a hidden template and fills each row through SetGoodsInfo.
 * SetGoodsInfo adds effects to S and SS cloth or beauty items and hides every row it finishes.
 * ShowGift reveals rows every 0.15 s, and for rows that have an m_ExGift entry it waits on ExShow
 * before moving on. The close collider stays off until the reveal ends. Each of the three closing
 * handlers goes through Closed, which refreshes proxies and destroys this panel, and the buy
 * button also raises Action_LuckyBuy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

public class RewardView : BaseDialogPanel
{
    public GameObject ItemEffect01;
    public GameObject ItemEffect1;
    public GameObject ItemEffect02;
    public GameObject ItemEffect2;
    public GameObject ExEffect;
    public GameObject raff;
    public GameObject raffshow;

    public GameObject buy;
    public GameObject ok;

    /// <summary>
    /// Raised by the buy button with curType and a flag. The flag is 1 for tiger draws when at
    /// least one of item 204 is held, and 0 otherwise.
    /// </summary>
    public static event Action<SpecialActType, int> Action_LuckyBuy;

    private GameObject item;
    private UISprite bg1;
    private UISprite bg2;
    private GameObject scrollview;
    private GameObject close;
    /// <summary>
    /// Indexed in step with the grid rows. It may be null or shorter than the received list.
    /// </summary>
    private List<ItemBase> m_ExGift;

    public UILabel m_title;
    public UILabel m_contect;
    public UILabel btnlbl;
    public UILabel btnnum;
    public UITexture icon;

    private SpecialActType curType;
    private List<ItemBase> CurPlayerListInfo;
    public Action closeAction;
    protected override void Awake()
    {
        base.Awake();
        item = (transform.Find("panel/Scroll View/item")).gameObject;
        item.SetActive(false);
        scrollview = (transform.Find("panel/Scroll View")).gameObject;

        bg1 = (transform.Find("panel/bg/bg")).GetComponent<UISprite>();
        bg2 = (transform.Find("panel/bg/bg1")).GetComponent<UISprite>();

        close = (transform.Find("panel/bg/close")).gameObject;
        // The close collider stays disabled until ShowGift finishes its reveal.
        close.GetComponent<BoxCollider>().enabled = false;
        UIEventListener.Get(close).onClick = this.OnClick;

        UIEventListener.Get(buy).onClick = delegate(GameObject go)
        {
            this.Closed();
            if (curType == SpecialActType.EnmSAT_Tiger)
            {
                if (Singleton<ItemProxy>.instance.GetItemCountByItemID(204) > 0)
                {
                    Action_LuckyBuy(curType, 1);
                }
                else
                {
                    Action_LuckyBuy(curType, 0);
                }
            }
            else
            {
                Action_LuckyBuy(curType, 0);
            }
        };
        UIEventListener.Get(ok).onClick = delegate(GameObject go)
        {
            this.Closed();
        };
    }

    private void OnClick(GameObject go)
    {
        Closed();
        // For the RaffTenCion guide, sets the step to 4 before calling Next.
        if (Singleton<GuideProxy>.instance.curType == GuideType.RaffTenCion)
        {
            Singleton<GuideProxy>.instance.step = 4;
            Singleton<GuideProxy>.instance.Next();
        }
    }

    public void Closed()
    {
        // Destroys the LuckyDrawGift panel first, then refreshes the pages and runs closeAction,
        // and destroys this panel last.
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.LuckyDrawGift_prefabName);

        Singleton<ActProxy>.instance.UpdateAssetToUI();
        Singleton<RandGiftProxy>.instance.RefreshPage();
        Singleton<TigerGiftProxy>.instance.RefreshPage();
        if (closeAction != null)
        {
            closeAction();
            sdolib.DebugerLog.Log("11111111");
        }

        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.RewardView_prefabName);
    }

    public void InitView(List<ItemBase> info, List<ItemBase> ExGift, SpecialActType type)
    {
        SingletonMonoBehaviour<AudioManager>.instance.PlayEffectSound("getitem");
        SetInfo(type);
        m_ExGift = ExGift;
        // Stops by name, which matches the string-based start below, so an earlier reveal halts
        // before its rows are destroyed.
        StopCoroutine("ShowGift");
        CurPlayerListInfo = info;
        int length = (scrollview.transform.Find("Grid")).childCount;
        // DestroyImmediate detaches each child at once, so removing child 0 on every pass clears
        // all old rows.
        for (int i = 0; i < length; i++)
        {
            DestroyImmediate((scrollview.transform.Find("Grid").GetChild(0)).gameObject);
        }
        for (int i = 0; i < CurPlayerListInfo.Count; i++)
        {
            GameObject go = NGUITools.AddChild((scrollview.transform.Find("Grid")).gameObject, item);
            go.SetActive(true);
            go.name = i.ToString();
            SetGoodsInfo(go);
        }

        // Enables the grid so it lays out the newly added rows.
        scrollview.transform.Find("Grid").GetComponent<UIGrid>().enabled = true;
        StartCoroutine("ShowGift");
    }

    private void SetInfo(SpecialActType type)
    {
        curType = type;
        RaffInfo info = SingletonMonoBehaviour<LuckyDrawGiftProxy>.instance.GetRaffInfo(type);
        m_title.text = info.title;
        m_contect.text = info.describe;
        btnlbl.text = info.btnlbl;
        btnnum.text = "x" + info.num;
        // The icon texture changes only when the info carries an icon path; otherwise the earlier
        // texture stays.
        if (info.icon != string.Empty)
        {
            NGUIUtil.SetUITexturePath(icon, info.icon);
        }
        // Raff types show the raff buttons and hide close, except during the RaffTenCion guide.
        // There close is shown so that OnClick can advance the guide.
        if (info.isRaff && Singleton<GuideProxy>.instance.curType != GuideType.RaffTenCion)
        {
            Utility.Show(raff);
            Utility.Hide(close);
        }
        else
        {
            Utility.Hide(raff);
            Utility.Show(close);
        }
    }

    private IEnumerator ShowGift()
    {
        close.GetComponent<BoxCollider>().enabled = false;
        // raffshow stays hidden for the whole reveal and appears only after it ends.
        Utility.Hide(raffshow);

        int len = this.scrollview.transform.Find("Grid").childCount;
        for (int i = 0; i < len; ++i)
        {
            yield return new WaitForSeconds(0.15f);
            GameObject go = this.scrollview.transform.Find("Grid").GetChild(i).gameObject;
            // Aims the row's tween at the slot the grid gave it, so its motion ends in place.
            go.GetComponent<TweenPosition>().to = scrollview.transform.Find("Grid").GetChild(i).localPosition;

            go.SetActive(true);
            // Rare cloth or beauty rows skip the normal sound since their special reveal plays
            // instead.
            // m_ExGift (the grand prizes among the received) may be shorter than the received list.
            if (m_ExGift != null && i < m_ExGift.Count)
            {
                if (!IsRewardEx(m_ExGift[i]))
                    this.StartCoroutine(PlaySound("effect/getitem", 0.1f));
            }
            else
            {
                this.StartCoroutine(PlaySound("effect/getitem", 0.1f));
            }


            // Waiting on ExShow holds back the next row until any special reward panel has closed.
            if (m_ExGift != null && i < m_ExGift.Count)
            {
                yield return StartCoroutine(ExShow(i));
            }


        }

        // One second after the last row, enables close, shows raffshow and destroys the
        // RewardGiftView panel.
        yield return new WaitForSeconds(1);
        close.GetComponent<BoxCollider>().enabled = true;
        Utility.Show(raffshow);
        SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.RewardGiftView);
    }

    /// <summary>
    /// For cloth or beauty items, waits on ShowExRewardPanel. It then polls every frame until no
    /// RewardViewEx panel is found, which also waits out one opened elsewhere.
    /// </summary>
    private IEnumerator ExShow(int i)
    {
        yield return new WaitForSeconds(0.0f);

        if (IsRewardEx(m_ExGift[i]))
        {
            yield return StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowExRewardPanel(m_ExGift[i], String.Empty, 1.0f));
        }

        RewardViewEx panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RewardViewEx>(UIPath.RewardViewEx_prefabName);
        while (panel != null)
        {
            yield return null;
            panel = SingletonBehaviour<UIManager>.instance.GetPanelComp<RewardViewEx>(UIPath.RewardViewEx_prefabName);
        }
        yield return null;
    }

    /// <summary>
    /// An unknown item ID returns false, so that row gets the normal sound and no special reveal.
    /// </summary>
    private bool IsRewardEx(ItemBase var)
    {
        ItemData data = Singleton<ItemReader>.instance.GetItem(Convert.ToUInt32(var.nItemID));
        if (data == null)
            return false;

        if (data.isCloth || data.isBeauty)
        {
            return true;
        }

        return false;

    }

    /// <summary>
    /// Runs as its own coroutine so the sound delay does not stall the reveal loop.
    /// </summary>
    private IEnumerator PlaySound(string name, float wait)
    {
        yield return new WaitForSeconds(wait);
        SingletonMonoBehaviour<AudioManager>.instance.Play(name, 0, false, false, null);
    }

    /// <summary>
    /// go.name must be a numeric index into CurPlayerListInfo. For an unknown item the method
    /// returns before hiding the row.
    /// </summary>
    public void SetGoodsInfo(GameObject go)
    {
        int index = Convert.ToInt32(go.name);
        ItemData data = Singleton<ItemReader>.instance.GetItem(Convert.ToUInt32(CurPlayerListInfo[index].nItemID));

        if (data == null)
            return;

        // Count, trigger and day, week or month timed items get an "x" before the quantity
        // description.
        if (data.useMeans == GoodsUseMeans.EnmUseMeans_Count || data.useMeans == GoodsUseMeans.EnmUseMeans_Trigger
           || data.useMeans == GoodsUseMeans.EnmUseMeans_DayTimeProps || data.useMeans == GoodsUseMeans.EnmUseMeans_WeekTimeProps
           || data.useMeans == GoodsUseMeans.EnmUseMeans_MouthTimeProps
            )
        {
            go.transform.Find("num").GetComponent<UILabel>().text = "x" + ItemProxy.GetItemQuantityDesc(Convert.ToUInt32(CurPlayerListInfo[index].nItemID), Convert.ToInt32(CurPlayerListInfo[index].nQuantity));
        }
        else
            go.transform.Find("num").GetComponent<UILabel>().text = ItemProxy.GetItemQuantityDesc(Convert.ToUInt32(CurPlayerListInfo[index].nItemID), Convert.ToInt32(CurPlayerListInfo[index].nQuantity));
        go.transform.Find("name").GetComponent<UILabel>().text = StoreProxy.GetItemName(data);
        string icon = StoreProxy.GetItemIconPath(data);
        if (go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>() == null)
        {
            go.transform.Find("Texture").gameObject.AddComponent<BoxCollider>().size = new Vector3(go.transform.Find("Texture").GetComponent<UITexture>().width, go.transform.Find("Texture").GetComponent<UITexture>().height, 1);
            go.transform.Find("Texture").gameObject.AddComponent<ItemTipsBridge>().m_AvatarView = true;
            go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>().m_RegardObject = go.transform.Find("Texture").gameObject;
        }
        UserData.Get(go.transform.Find("Texture").gameObject.GetComponent<ItemTipsBridge>().gameObject).obj = Convert.ToUInt32(CurPlayerListInfo[index].nItemID);
        NGUIUtil.SetUITexturePath(go.transform.Find("Texture").GetComponent<UITexture>(), icon);
        ItemAttributeReader.TInfo var = Singleton<ItemAttributeReader>.instance.GetItem(new ItemAttributeReader.TKey(CurPlayerListInfo[index].nItemID));
        if (var != null)
        {
            // Effects apply only to cloth or beauty items ranked S or above. A rarity that passes
            // this check but equals neither S nor SS adds no effect.
            if (var.rarity >= EStoreItemRarity.enmStore_RarityS)
            {
                if (data.isCloth || data.isBeauty)
                {
                    if (var.rarity == EStoreItemRarity.enmStore_RarityS)
                    {
                        // S rank adds ItemEffect2, plus an ItemEffect02 clone whose particles
                        // start later. That clone's rotation is copied from ItemEffect1.
                        GameObject effect = UnityEngine.Object.Instantiate(ItemEffect2) as GameObject;
                        if (effect != null && go != null)
                        {
                            effect.SetActive(true);
                            Transform tr = effect.transform;
                            tr.parent = go.transform;
                            tr.localPosition = Vector3.zero;
                            tr.localRotation = ItemEffect2.transform.localRotation;
                            effect.layer = go.layer;
                        }
                        GameObject effect1 = UnityEngine.Object.Instantiate(ItemEffect02) as GameObject;
                        if (effect1 != null && go != null)
                        {
                            effect1.SetActive(true);
                            ParticleSystem[] particlelist = effect1.GetComponentsInChildren<ParticleSystem>();
                            foreach (ParticleSystem o in particlelist)
                            {
                                // Pushes every particle system's start back by 0.4 s. Only the
                                // clone is changed, because Instantiate returns a copy.
                                o.startDelay += 0.4f;
                            }
                            Transform tr = effect1.transform;
                            tr.parent = go.transform;
                            tr.localPosition = Vector3.zero;
                            tr.localRotation = ItemEffect1.transform.localRotation;
                            effect1.layer = go.layer;
                        }
                    }
                    // SS rank adds ItemEffect1 plus an ItemEffect01 clone with the same 0.4 s
                    // particle delay.
                    if (var.rarity == EStoreItemRarity.enmStore_RaritySS)
                    {
                        GameObject effect = UnityEngine.Object.Instantiate(ItemEffect1) as GameObject;
                        if (effect != null && go != null)
                        {
                            effect.SetActive(true);
                            Transform tr = effect.transform;
                            tr.parent = go.transform;
                            tr.localPosition = Vector3.zero;
                            tr.localRotation = ItemEffect1.transform.localRotation;
                            effect.layer = go.layer;
                        }
                        GameObject effect1 = UnityEngine.Object.Instantiate(ItemEffect01) as GameObject;
                        if (effect1 != null && go != null)
                        {
                            effect1.SetActive(true);
                            ParticleSystem[] particlelist = effect1.GetComponentsInChildren<ParticleSystem>();
                            foreach (ParticleSystem o in particlelist)
                            {
                                o.startDelay += 0.4f;
                            }
                            Transform tr = effect1.transform;
                            tr.parent = go.transform;
                            tr.localPosition = Vector3.zero;
                            tr.localRotation = ItemEffect01.transform.localRotation;
                            effect1.layer = go.layer;
                        }

                    }
                }
            }
            go.GetComponent<UISprite>().spriteName = StoreProxy.GetItemRaritySprite(Convert.ToUInt32(CurPlayerListInfo[index].nItemID));
        }
        else
        {
            go.GetComponent<UISprite>().spriteName = StoreProxy.GetItemRaritySprite(Convert.ToUInt32(CurPlayerListInfo[index].nItemID));
        }

            // The row stays hidden until ShowGift activates it.
            go.gameObject.SetActive(false);
  
    }

    void Start()
    {
    }

    void Update()
    {

    }
}
