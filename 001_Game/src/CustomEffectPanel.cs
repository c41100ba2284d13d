/*
 * Runs a panel where a chosen role effect is attached to owned items placed in four lock slots (0
 * to 3), shown on a 3D avatar, priced and then applied. Outside code fills the panel through
 * setEffectID, updateLockView, updateLockItem and updatePrice, and learns about user actions
 * through the static Action fields. The panel's state is m_currentInsDic, the slots as placed now,
 * and m_serverSaveDic, the slots last passed to updatePrice; prices, the replace list and the
 * confirmation text all compare the two slot by slot. An item that is cloth with two or more
 * SuitList entries covers several slots, each entry minus one giving a slot index. Start must run
 * first, because it creates the avatar and the price labels that later calls use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using RALSAVO;

public class CustomEffectPanel : BaseDialogPanel
{
    public UIWrapContentEx m_leftWrap;
    public GameObject m_leftItemObj;
    public UIWrapContentEx m_rightWrap;
    public GameObject m_rightItemObj;
    public UIWrapContentEx m_LevelWrap;
    public GameObject m_LevelItemObj;

    public GameObject m_showPreview;
    public GameObject m_quitPreview;
    public GameObject m_payeffect;
    public GameObject m_reset;
    public GameObject m_tips;
    public GameObject m_preview;
    public GameObject m_pay;

    public GameObject m_locktable;
    public GameObject m_ShowTipsLabel;
    public UIShow3D m_Show3D;
    private uint m_eGender;


    public WrapContentImpl<ClothEffectItem> m_leftImpl = new WrapContentImpl<ClothEffectItem>();

    public WrapContentImpl<ClothItem> m_rightImpl = new WrapContentImpl<ClothItem>();

    public WrapContentImpl<EffectLevelItem> m_LevelImpl = new WrapContentImpl<EffectLevelItem>();

    /// <summary>
    /// Number of items each of the three wrap lists is created with in Start.
    /// </summary>
    public static int mItemCount = 16;
    private Player player;
    private ScoreLabel m_setScore;
    private ScoreLabel m_takeoffScore;

    /// <summary>
    /// Slot index (0 to 3) to the item instance ID placed there now. A multi-slot suit is stored
    /// only under its first slot; suitprice spreads it back over every slot it covers.
    /// </summary>
    private Dictionary<int, long> m_currentInsDic = new Dictionary<int, long>();
    /// <summary>
    /// Slot index to item ID for the items that updatePreViewLockView lets into the preview.
    /// WearGem(TKey) and takeoffPreCloth dress the avatar from these entries.
    /// </summary>
    private Dictionary<int, uint> m_previewDic = new Dictionary<int, uint>();
    /// <summary>
    /// Slot index to instance ID as last passed to updatePrice. setLock, isRecover, ShowReplaceInfo
    /// and ChangeEffectTips compare it against m_currentInsDic.
    /// </summary>
    private Dictionary<int, long> m_serverSaveDic = new Dictionary<int, long>();
    /// <summary>
    /// Suit item ID to the slot indices it covers, written by updateSuitItem. updateLockItem reads
    /// it to clear a whole suit when one of its slots is overwritten.
    /// </summary>
    private Dictionary<uint, List<int>> m_currentSuit = new Dictionary<uint, List<int>>();
    /// <summary>
    /// Set by setEffectID. updatePrice, updateLockView and the confirmation text read it, so
    /// setEffectID has to run before them.
    /// </summary>
    private RoleEffectReader.TKey m_currentEffect;
    private int m_currentIndex;

    /// <summary>
    /// Hooks that outside code assigns. The panel checks each one for null before calling it, so
    /// leaving one unassigned only skips that notification.
    /// </summary>
    public static Action<int, List<ulong>> m_actionSetEffect = null;
    public static Action<int> m_actionShowPreView = null;
    public static Action<RoleEffectReader.TKey, int> m_actionQuitPreView = null;
    public static Action m_actionReSet = null;
    public static Action<ulong> m_actionCloseLockItem = null;
    public bool isPreviewState = false;
    private UIGrayWidget m_gray;

    /// <summary>
    /// Returns the live dictionary, not a copy, so a caller that changes it also changes what the
    /// preview dresses.
    /// </summary>
    public Dictionary<int, uint> PreviewList()
    {
        return m_previewDic;
    }

    /// <summary>
    /// Reads the score behind the price1 label, which updatePrice fills with the take-off total.
    /// </summary>
    public int GetRuby()
    {
        return m_takeoffScore.Score;
    }
    /// <summary>
    /// Reads the score behind the price2 label, which updatePrice fills with the set total.
    /// </summary>
    public int GetCoin()
    {
        return m_setScore.Score;
    }
    /// <summary>
    /// The override is empty and does not call base.Awake, so the base class's Awake logic does not
    /// run for this panel.
    /// </summary>
    protected override void Awake()
    {
        
    }

	// Use this for initialization
	void Start () {
        // The panel opens in pay mode. The avatar is then created or stripped, the three lists are
        // built with mItemCount items each, and last the buttons and price labels are wired.
        ReSetView(true);
        ReSetPlayer();
        
        m_leftImpl.Init(mItemCount, m_leftItemObj, m_leftWrap, null, true);
        m_leftWrap.ResetContent(mItemCount, true, false);

        m_rightImpl.Init(mItemCount, m_rightItemObj, m_rightWrap, null, true);
        m_rightWrap.ResetContent(mItemCount, true, false);

        m_LevelImpl.Init(mItemCount, m_LevelItemObj, m_LevelWrap, null, true);
        m_LevelWrap.ResetContent(mItemCount, true, false);

        initBtn();

	}
    public void Wear(uint iItemId,bool tryOnAnim=true)
    {
        // StoreProxy.Wear is called with zeros for its two middle arguments.
        StoreProxy.Wear(player, iItemId, 0, 0, tryOnAnim);
    }
    public void ResetAllAvatars(List<AvatarItem> news_)
    {
        player.ResetAllAvatars(news_);
    }
    public void WearGem(uint itemID, RoleEffectReader.TKey effectkey)
    {
        // The effect key's itemId and level are turned into the avatar's GemKey, so the effect is
        // shown on the item with ID itemID.
        player.WearGem(itemID, new Actor.GemKey((uint)effectkey.itemId, effectkey.level));
    }

    /// <summary>
    /// Re-dresses the avatar with every preview item. Each item gets the same effect ID and level,
    /// for example two preview items and key (7, 3) give two AvatarItems that both carry effect 7
    /// at level 3.
    /// </summary>
    public void WearGem(RoleEffectReader.TKey effectkey)
    {
        List<AvatarItem> new_ = new List<AvatarItem>();
        foreach (var item in m_previewDic)
        {
            AvatarItem ava_ = new AvatarItem();
            ava_.nItemID = (int)item.Value;
            ava_.nEffectID = effectkey.itemId;
            ava_.nEffLevel = effectkey.level;
            new_.Add(ava_);
        }

        ResetAllAvatars(new_);
    }
    /// <summary>
    /// Must run before updatePrice or ChangeEffect. It caches the two ScoreLabels and the gray
    /// widget they use, and writes "0" into both price labels, which ChangeEffect later parses.
    /// </summary>
    private void initBtn()
    {

        UILabel price1 = m_pay.transform.Find("content/price1").GetComponent<UILabel>();
        UILabel price2 = m_pay.transform.Find("content/price2").GetComponent<UILabel>();
        price1.text = "0";
        price2.text = "0";
        m_takeoffScore = m_pay.transform.Find("content/price1").GetComponent<ScoreLabel>(); ;
        m_setScore = m_pay.transform.Find("content/price2").GetComponent<ScoreLabel>();
        if (m_gray == null)
        {
            m_gray = m_payeffect.GetComponent<UIGrayWidget>();
        }
        UIEventListener.Get(m_tips).onClick = (GameObject go) =>
        {
            Singleton<SystemProxy>.instance.ShowCommonRule("roleEffect_desc");

        };

        // Switches to preview mode, which hides pay and reset. It then passes the effect ID out
        // and advances the guide when the MagicBoxGuide is running.
        UIEventListener.Get(m_showPreview).onClick = (GameObject go) =>
        {
            ReSetView(false);
            if (m_actionShowPreView != null)
            {
                m_actionShowPreView(m_currentEffect.itemId);
            }
            if (Singleton<GuideProxy>.instance.curType == GuideType.MagicBoxGuide)
            {
                Singleton<GuideProxy>.instance.Next(true);
            }
        };

        // Shows the pay view again and hands back the effect and index last given to setEffectID.
        // The reset button's visibility is left as it was.
        UIEventListener.Get(m_quitPreview).onClick = (GameObject go) =>
        {
            m_preview.SetActive(false);
            m_pay.SetActive(true);
            if (m_actionQuitPreView != null)
            {
                m_actionQuitPreView(m_currentEffect, m_currentIndex);
            }
        };

        UIEventListener.Get(m_reset).onClick = (GameObject go) =>
        {
            if (m_actionReSet != null)
            {
                m_actionReSet();
            }
        };

        UIEventListener.Get(m_payeffect).onClick = (GameObject go) =>
        {
            // The replace panel loads asynchronously, so its contents are filled in the callback
            // once its GameObject exists.
            SingletonBehaviour<UIManager>.instance.AddPanelStartAsync(UIPath.ReplaceClothPanel, delegate(GameObject go2) { ShowReplaceInfo(go2.GetComponent<ReplaceClothPanel>()); });
        };

        // Each close button stores its child position as its slot index, which is how
        // onCloselockItem knows which slot was clicked.
        UIGrid grid = m_locktable.GetComponent<UIGrid>();
        for (int i = 0; i < grid.GetChildList().Count;i++)
        {
            UserData.Get(grid.GetChild(i).Find("close").gameObject).obj = i;
            UIEventListener.Get(grid.GetChild(i).Find("close").gameObject).onClick = onCloselockItem;
        }


    }
    /// <summary>
    /// Collects, for each slot, the instance IDs whose placement would change. A slot that is only
    /// current adds the current ID, one that is only saved adds the saved ID, and one that differs
    /// adds both. For example, current {0:A, 1:B} and saved {1:C, 2:D} give [A, B, C, D]. Slots
    /// that match add nothing.
    /// </summary>
    private void ShowReplaceInfo(ReplaceClothPanel panel)
    {
        List<long> replacelist = new List<long>();
        for (int i = 0; i < 4; i++)
        {
            if (!m_currentInsDic.ContainsKey(i) && !m_serverSaveDic.ContainsKey(i))
            {
                continue;
            }
            if (m_currentInsDic.ContainsKey(i) && !m_serverSaveDic.ContainsKey(i))
            {
                replacelist.Add(m_currentInsDic[i]);
                continue;
            }
            if (!m_currentInsDic.ContainsKey(i) && m_serverSaveDic.ContainsKey(i))
            {
                replacelist.Add(m_serverSaveDic[i]);
                continue;
            }
            if (m_currentInsDic[i] != m_serverSaveDic[i])
            {
                replacelist.Add(m_currentInsDic[i]);
                replacelist.Add(m_serverSaveDic[i]);
            }
        }

        // Instance IDs that ItemProxy cannot resolve are dropped. The same list is then passed as
        // both of SetInfo's list arguments.
        List<ItemBaseInst> replaceitems = new List<ItemBaseInst>();
        for (int i = 0; i < replacelist.Count; i++)
        {
            var data = Singleton<ItemProxy>.instance.GetItemUnit((ulong)replacelist[i]);
            if(data != null)
            {
                ItemBaseInst item = new ItemBaseInst();
                item.nItemID = data.nItemID;
                item.nItemInsID = data.nItemInsID;
                replaceitems.Add(item);
            }
        }

        panel.GetComponent<ReplaceClothPanel>().SetInfo(replaceitems,replaceitems,m_currentEffect);
    }
    /// <summary>
    /// Returns the icon path of the item saved in this slot, or an empty string when nothing is
    /// saved there. The close methods use it both as the dimmed icon and to decide whether the
    /// slot's tag is shown.
    /// </summary>
    private string setLock(int index)
    {
        if (m_serverSaveDic.ContainsKey(index))
        {
            var data = Singleton<ItemProxy>.instance.GetItemUnit((ulong)m_serverSaveDic[index]);
            ItemData item = Singleton<ItemReader>.instance.GetItem((uint)data.nItemID);
            return StoreProxy.GetItemIconPath(item);
        }
        return string.Empty;
    }

    /// <summary>
    /// Returns false as soon as the slot has a saved item, or a saved suit covers it. It returns
    /// true when no saved entry covers the slot, and also at once when any saved entry's unit or
    /// item data cannot be found.
    /// </summary>
    private bool isRecover(int index)
    {
        if (m_serverSaveDic.ContainsKey(index))
        {
            return false;
        }

        foreach (var item in m_serverSaveDic)
        {
            var data = Singleton<ItemProxy>.instance.GetItemUnit((ulong)item.Value);
            if (data == null)
            {
                return true;
            }
            ItemData itemData = Singleton<ItemReader>.instance.GetItem((uint)data.nItemID);
            if (itemData == null)
            {
                return true;
            }
            if (itemData.isCloth && itemData.SuitList.Count >= 2)
            {
                foreach (var suit in itemData.SuitList)
                {
                    int sindex = (int)suit - 1;
                    if (sindex > 3)
                        continue;
                    if (index == sindex)
                    {
                        return false;
                    }
                }
            }
        }
        return true;
    }
    //关闭单个物品
    private void onCloselockItem(GameObject obj)
    {
        UIGrid grid = m_locktable.GetComponent<UIGrid>();
        int index = (int)UserData.Get(obj).obj;
        Transform trans = grid.GetChild(index).Find("icon");
        UITexture text = trans.GetComponent<UITexture>();
        text.alpha = 0.3f;
        NGUIUtil.SetUITexturePath(text, setLock(index));
        UserData.Get(trans.gameObject).obj = null;
        GameObject light = grid.GetChild(index).Find("light").gameObject;
        UISprite sprite = light.GetComponent<UISprite>();
        sprite.spriteName = string.Empty;
        Transform closebtn = grid.GetChild(index).Find("close");
        closebtn.gameObject.SetActive(false);
        Transform name = grid.GetChild(index).Find("tag");
        name.gameObject.SetActive(string.Equals(setLock(index), string.Empty));
        ulong insID = (ulong)m_currentInsDic[index];
        var unit = Singleton<ItemProxy>.instance.GetItemUnit(insID);
        var data_ = Singleton<ItemReader>.instance.GetItem((uint)unit.nItemID);
        uint itemID = (uint)unit.nItemID;
        m_currentInsDic.Remove(index);
        takeoffCloth();
        player.TakeOffGemFromAvatar(itemID);

        if (m_actionCloseLockItem != null)
        {
            m_actionCloseLockItem((ulong)insID);
        }
        Singleton<CustomEffectProxy>.instance.UpDataPrice();
    }
    //关闭面板物品
    private void onCloselock(int index)
    {
        UIGrid grid = m_locktable.GetComponent<UIGrid>();
        Transform trans = grid.GetChild(index).Find("icon");
        UserData.Get(trans.gameObject).obj = null;
        UITexture text = trans.GetComponent<UITexture>();
        NGUIUtil.SetUITexturePath(text, setLock(index));
        GameObject light = grid.GetChild(index).Find("light").gameObject;
        UISprite sprite = light.GetComponent<UISprite>();
        sprite.spriteName = string.Empty;
        text.alpha = 0.3f;
        Transform closebtn = grid.GetChild(index).Find("close");
        closebtn.gameObject.SetActive(false);
        Transform name = grid.GetChild(index).Find("tag");
        name.gameObject.SetActive(string.Equals(setLock(index), string.Empty));


        if (!m_currentInsDic.ContainsKey(index))
            return;
        ulong insID = (ulong)m_currentInsDic[index];
        var unit = Singleton<ItemProxy>.instance.GetItemUnit(insID);
        uint itemID = (uint)unit.nItemID;
        m_currentInsDic.Remove(index);
        takeoffCloth();
        
        player.TakeOffGemFromAvatar(itemID);

        if (m_actionCloseLockItem != null)
        {
            m_actionCloseLockItem((ulong)insID);
        }
    }

    /// <summary>
    /// Re-dresses the avatar from the item IDs of the instances still placed. Instances that
    /// ItemProxy cannot resolve are skipped.
    /// </summary>
    private void takeoffCloth()
    {
        if (player == null)
            return;
        List<uint> suits = new List<uint>();
        foreach (var item in m_currentInsDic)
        {
            var data = Singleton<ItemProxy>.instance.GetItemUnit((ulong)item.Value);
            if (data == null)
                continue;
            suits.Add((uint)data.nItemID);
        }
        player.ResetAllAvatars(suits);
    }

    private void takeoffPreCloth()
    {
        if (player == null)
            return;
        List<uint> suits = new List<uint>();
        foreach (var item in m_previewDic)
        {
            suits.Add(item.Value);
        }
        player.ResetAllAvatars(suits);
    }

    /// <summary>
    /// Creates the avatar only on the first call, using the gender and the Show3D layer and target.
    /// Every call then strips it to an empty avatar list.
    /// </summary>
    private void ReSetPlayer()
    {
        PlayerData myDate = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData;
        m_eGender = myDate.publicInfo.Gender;
        if(player == null)
        {
            player = SingletonBehaviour<EntityManager>.instance.CreatePlayer(m_eGender, m_Show3D.layer, m_Show3D.target);
            VipPlayerBridge.Get(player.gameObject);
            player.PutonFailed.Add(Singleton<StoreProxy>.instance.PlayerAvatarPutFailed);
            player.ResetAllAvatars(new List<AvatarItem>());
        }
        player.ResetAllAvatars(new List<AvatarItem>());
    }


    /// <summary>
    /// Returns all four slots to empty: no icon or stored ID, no rarity sprite, close button hidden
    /// and tag shown.
    /// </summary>
    private void ReSetLockView()
    {
        for(int i = 0; i < 4; i++)
        {
            UIGrid grid = m_locktable.GetComponent<UIGrid>();
            GameObject trans = grid.GetChild(i).Find("icon").gameObject;
            UserData.Get(trans).obj = null;
            UITexture text = trans.GetComponent<UITexture>();
            NGUIUtil.SetUITexturePath(text, string.Empty);
            GameObject light = grid.GetChild(i).Find("light").gameObject;
            UISprite sprite = light.GetComponent<UISprite>();
            sprite.spriteName = string.Empty;
            GameObject closebtn = grid.GetChild(i).Find("close").gameObject;
            closebtn.SetActive(false);
            GameObject name = grid.GetChild(i).Find("tag").gameObject;
            name.SetActive(true);
        }
    }

    /// <summary>
    /// Pay view and reset button are shown together, and the preview view is shown exactly when
    /// they are hidden.
    /// </summary>
    private void ReSetView(bool isPayView)
    {
        m_pay.SetActive(isPayView);
        m_preview.SetActive(!isPayView);
        m_reset.SetActive(isPayView);
    }

    /// <summary>
    /// Clears the placement, the slots and the avatar before checking the list length, so a list
    /// that is not four long still leaves the panel empty. For each slot the level text comes from
    /// LockLevel, and the lock overlay is shown when the flag is false.
    /// </summary>
    public void updateLockView(List<bool> isLockArr)
    {
        m_currentInsDic.Clear();
        ReSetLockView();
        ReSetPlayer();
        ReSetView(true);
        if (isLockArr.Count != 4)
            return;

        UIGrid grid = m_locktable.GetComponent<UIGrid>();
        for(int i = 0; i < isLockArr.Count; i++)
        {
            GameObject locklevel = grid.GetChild(i).Find("locklevel").gameObject;
            UILabel levelTag = grid.GetChild(i).Find("locklevel/text").GetComponent<UILabel>();
            levelTag.text = "光效Lv." + LockLevel(m_currentEffect.itemId, i) + " 解锁";
            locklevel.SetActive(!isLockArr[i]);
        }
    }

    /// <summary>
    /// Scans the effect's entries in reader order and returns the level of the first entry whose
    /// flag for this slot is set (h for 0, j for 1, p for 2, s for 3). It returns 0 when none
    /// matches or the slot is outside 0 to 3.
    /// </summary>
    private int LockLevel(int effectid,int index)
    {
        var list = Singleton<RoleEffectReader>.instance.GetItems(effectid);
        foreach (var item in list)
        {
            switch (index)
            {
                case 0:
                    if (item.h)
                        return item.key.level;
                    break;
                case 1:
                    if (item.j)
                        return item.key.level;
                    break;
                case 2:
                    if (item.p)
                        return item.key.level;
                    break;
                case 3:
                    if (item.s)
                        return item.key.level;
                    break;
                default:
                    return 0;
            }
        }
        return 0;
    }
    /// <summary>
    /// Clears the preview set before the length check, so a bad list leaves no preview items. A
    /// slot whose flag is false only has its overlay shown and its icon cleared. A slot whose flag
    /// is true shows its placed item when isPreviewSuit kept that item, and an empty tagged slot
    /// otherwise.
    /// </summary>
    public void updatePreViewLockView(List<bool> isLockArr)
    {
        m_previewDic.Clear();
        if (isLockArr.Count != 4)
            return;

        UIGrid grid = m_locktable.GetComponent<UIGrid>();
        var previewArr = isPreviewSuit(isLockArr);
        for (int i = 0; i < isLockArr.Count; i++)
        {
            GameObject locklevel = grid.GetChild(i).Find("locklevel").gameObject;
            locklevel.SetActive(!isLockArr[i]);
            if(isLockArr[i])
            {
                if (previewArr.ContainsKey(i))
                {
                    // previewArr is built from m_currentInsDic, so this key is present. Calling
                    // the overload without an instance ID draws the slot without changing the
                    // placement.
                    var data = Singleton<ItemProxy>.instance.GetItemUnit((ulong)m_currentInsDic[i]);
                    ItemData item = Singleton<ItemReader>.instance.GetItem((uint)data.nItemID);
                    string icon = StoreProxy.GetItemIconPath(item);
                    string bgsprite = StoreProxy.GetItemRaritySpriteEx(item.Id);
                    updateLockItem(icon, bgsprite, i, item.Id);
                    m_previewDic.Add(i, item.Id);
                }
                else
                {
                    GameObject trans = grid.GetChild(i).Find("icon").gameObject;
                    UITexture text = trans.GetComponent<UITexture>();
                    UserData.Get(trans).obj = null;
                    NGUIUtil.SetUITexturePath(text, string.Empty);
                    GameObject light = grid.GetChild(i).Find("light").gameObject;
                    UISprite sprite = light.GetComponent<UISprite>();
                    sprite.spriteName = string.Empty;
                    GameObject closebtn = grid.GetChild(i).Find("close").gameObject;
                    closebtn.SetActive(false);
                    GameObject name = grid.GetChild(i).Find("tag").gameObject;
                    name.SetActive(true);
                    
                }
            }
            if (!isLockArr[i])
            {
                GameObject trans = grid.GetChild(i).Find("icon").gameObject;
                UITexture text = trans.GetComponent<UITexture>();
                UserData.Get(trans).obj = null;
                NGUIUtil.SetUITexturePath(text, string.Empty);
                GameObject light = grid.GetChild(i).Find("light").gameObject;
                UISprite sprite = light.GetComponent<UISprite>();
                sprite.spriteName = string.Empty;
                GameObject closebtn = grid.GetChild(i).Find("close").gameObject;
                closebtn.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Places a multi-slot suit item. The first slot in its SuitList that is at most 3 gets the
    /// icon and the instance ID, and every later covered slot is cleared through onCloselock. For
    /// example, SuitList {2, 3} puts the item in slot 1 and empties slot 2, while m_currentSuit
    /// records both slots. Items that are not such suits only cause a price refresh.
    /// </summary>
    public void updateSuitItem(string icon,string bgsprite,long insID, uint itemID)
    {
        // This suit's slot list is rebuilt each time it is placed.
        m_currentSuit.Remove(itemID);
        
        ItemData item = Singleton<ItemReader>.instance.GetItem(itemID);
        if (item == null)
            return;
        bool firstItem = true;
        if(item.isCloth && item.SuitList.Count >= 2)
        {
            UIGrid grid = m_locktable.GetComponent<UIGrid>();
            foreach (var suit in item.SuitList)
            {
                int index = (int)suit - 1;
                if (index > 3)
                    continue;
                if(m_currentSuit.ContainsKey(itemID))
                {
                    m_currentSuit[itemID].Add(index);
                }else
                {
                    List<int> templist = new List<int>();
                    templist.Add(index);
                    m_currentSuit.Add(itemID, templist);
                }
                if (firstItem)
                {
                    UserData.Get(grid.GetChild(index).Find("icon").gameObject).obj = itemID;
                    GameObject trans = grid.GetChild(index).Find("icon").gameObject;
                    UITexture text = trans.GetComponent<UITexture>();
                    NGUIUtil.SetUITexturePath(text, icon);
                    GameObject light = grid.GetChild(index).Find("light").gameObject;
                    UISprite sprite = light.GetComponent<UISprite>();
                    sprite.spriteName = bgsprite;
                    GameObject closebtn = grid.GetChild(index).Find("close").gameObject;
                    closebtn.SetActive(true);
                    text.alpha = 1.0f;
                    if (m_currentInsDic.ContainsKey(index))
                    {
                        m_currentInsDic[index] = insID;
                    }
                    else
                    {
                        m_currentInsDic.Add(index, insID);
                    }
                    firstItem = false;
                }else
                {
                    onCloselock(index);
                }
            }
        }
        Singleton<CustomEffectProxy>.instance.UpDataPrice();
    }

    /// <summary>
    /// Places a single item in a slot and hands multi-slot suits to updateSuitItem. If the slot
    /// belongs to a placed suit, every slot of that suit is cleared first. For example, a suit on
    /// slots 1 and 2 is fully removed when slot 2 receives a single item.
    /// </summary>
    public void updateLockItem(string icon, string bgsprite,int index, long insID,uint itemID)
    {
        ItemData item = Singleton<ItemReader>.instance.GetItem(itemID);
        if (item == null)
            return;
        if (item.isCloth && item.SuitList.Count >= 2)
        {
            updateSuitItem(icon, bgsprite, insID, itemID);
            return;
        }
            

        bool allclose = false;
        if(m_currentSuit.Count >= 1)
        {
            foreach (var item_ in m_currentSuit)
            {
                if(item_.Value.Contains(index))
                {
                    foreach (var slot in item_.Value)
                    {
                        onCloselock(slot);
                    }
                    allclose = true;
                }
            }
        }
        if(allclose)
        {
            // A copy of the keys is iterated because removing from a Dictionary while enumerating
            // it directly throws InvalidOperationException.
            foreach (var key in new List<uint>(m_currentSuit.Keys))
            {
                if (m_currentSuit[key].Contains(index))
                    m_currentSuit.Remove(key);
            }
        }
        
        

        UIGrid grid = m_locktable.GetComponent<UIGrid>();
        UserData.Get(grid.GetChild(index).Find("icon").gameObject).obj = itemID;
        GameObject trans = grid.GetChild(index).Find("icon").gameObject;
        UITexture text = trans.GetComponent<UITexture>();
        NGUIUtil.SetUITexturePath(text, icon);
        GameObject light = grid.GetChild(index).Find("light").gameObject;
        UISprite sprite = light.GetComponent<UISprite>();
        sprite.spriteName = bgsprite;
        GameObject closebtn = grid.GetChild(index).Find("close").gameObject;
        closebtn.SetActive(true);
        text.alpha = 1.0f;
        if(m_currentInsDic.ContainsKey(index))
        {
            m_currentInsDic[index] = insID;
        }else
        {
            m_currentInsDic.Add(index, insID);
        }
        // The price is refreshed after this slot is written, so it reflects the new item.
        Singleton<CustomEffectProxy>.instance.UpDataPrice();
    }

    /// <summary>
    /// Draws only. It sets the icon, rarity sprite, close button, full alpha and tag, but does not
    /// touch m_currentInsDic, m_currentSuit or the price.
    /// </summary>
    public void updateLockItem(string icon, string bgsprite, int index,uint itemID)
    {
        UIGrid grid = m_locktable.GetComponent<UIGrid>();
        UserData.Get(grid.GetChild(index).Find("icon").gameObject).obj = itemID;
        GameObject trans = grid.GetChild(index).Find("icon").gameObject;
        UITexture text = trans.GetComponent<UITexture>();
        NGUIUtil.SetUITexturePath(text, icon);
        GameObject light = grid.GetChild(index).Find("light").gameObject;
        UISprite sprite = light.GetComponent<UISprite>();
        sprite.spriteName = bgsprite;
        GameObject closebtn = grid.GetChild(index).Find("close").gameObject;
        closebtn.SetActive(true);
        text.alpha = 1.0f;
        GameObject name = grid.GetChild(index).Find("tag").gameObject;
        name.SetActive(true);
    }

    /// <summary>
    /// A null map zeroes both prices and grays the pay button. Otherwise the map is stored as the
    /// saved state before the effect lookup, so it is kept even when the effect is unknown and the
    /// prices are left unchanged.
    /// </summary>
    public void updatePrice(Dictionary<int, long> arr)
    {
        if (arr == null)
        {
            m_setScore.Score = 0;
            m_takeoffScore.Score = 0;
            m_gray.Gray = true;
            return;
        }
        m_serverSaveDic = arr;
        RoleEffectReader.TInfo effectinfo = Singleton<RoleEffectReader>.instance.GetItem(m_currentEffect);
        if (effectinfo == null)
            return;
        int setprice = effectinfo.setprice;
        int takeoffprice = effectinfo.takeoutprice;
        int takeoffCoin = 0;
        int setCoin = 0;
        Dictionary<int, long> templist = new Dictionary<int, long>();
        Dictionary<int, long> temparr = new Dictionary<int, long>();
        // Both sides are expanded to one entry per covered slot before the comparison. With
        // setprice 10 and takeoutprice 5: a slot that changes from saved B to current A, where A
        // has no effect level, adds 10 set and 5 take-off; a slot that is only saved adds 5
        // take-off. The totals are then 10 and 10.
        templist = suitprice(m_currentInsDic);
        temparr = suitprice(arr);
        for (int i = 0; i < 4; i++)
        {
            if (templist.ContainsKey(i))
            {
                if (temparr.ContainsKey(i))
                {
                    if (temparr[i] != templist[i])
                    {
                        // When the current instance already carries an effect level, a second
                        // take-off charge is added for removing it.
                        if (Singleton<CustomEffectProxy>.instance.getLevelForInsItemID(templist[i]) != null)
                        {
                            takeoffCoin = takeoffCoin + effectinfo.takeoutprice;
                        }
                        setCoin = setCoin + effectinfo.setprice;
                        takeoffCoin = takeoffCoin + effectinfo.takeoutprice;
                    }
                }
                else
                {
                    // A newly filled slot costs the set price, plus a take-off price when the
                    // instance is in CurrentAllCloth.
                    if (Singleton<CustomEffectProxy>.instance.CurrentAllCloth.Contains(templist[i]))
                    {
                        takeoffCoin = takeoffCoin + effectinfo.takeoutprice;
                    }
                    setCoin = setCoin + effectinfo.setprice;
                }
            }
            else
            {
                if (temparr.ContainsKey(i))
                {
                    takeoffCoin = takeoffCoin + effectinfo.takeoutprice;
                }
            }
        }
        m_setScore.Score = setCoin;
        m_takeoffScore.Score = takeoffCoin;


        // The pay button is grayed only when nothing would be charged in either currency.
        if (setCoin == 0 && takeoffCoin == 0)
            m_gray.Gray = true;
        else
            m_gray.Gray = false;


    }

    /// <summary>
    /// Spreads each multi-slot suit over every slot in its SuitList (entry minus one, skipping
    /// values above 3), and keeps other items under their own slot. Dictionary.Add throws when two
    /// entries land on the same slot, so the input must not overlap.
    /// </summary>
    private Dictionary<int, long> suitprice(Dictionary<int, long> arr)
    {
        Dictionary<int, long> dic = new Dictionary<int, long>();
        if (arr == null)
            return dic;
        foreach (var item in arr)
        {
            var data = Singleton<ItemProxy>.instance.GetItemUnit((ulong)item.Value);
            ItemData itemData = Singleton<ItemReader>.instance.GetItem((uint)data.nItemID);
            if (itemData.isCloth && itemData.SuitList.Count >= 2)
            {
                foreach (var suit in itemData.SuitList)
                {
                    int index = (int)suit - 1;
                    if (index > 3)
                        continue;
                    dic.Add(index, item.Value);
                }
            }else
            {
                dic.Add(item.Key, item.Value);
            }
        }
        return dic;
    }
    /// <summary>
    /// Must run before updatePrice, updateLockView or the confirmation text, because they all read
    /// these values.
    /// </summary>
    public void setEffectID(RoleEffectReader.TKey effectid,int index)
    {
        m_currentEffect = effectid;
        m_currentIndex = index;
    }
    public void updateDisableItem(bool isShowLabel)
    {
        m_ShowTipsLabel.SetActive(isShowLabel);
    }

    public void SetSelectedItem(int index, bool selected)
    {
        ClothItem titem = m_rightImpl.GetItem(index);
        if (titem == null)
            return;
        titem.SelectX(selected);
    }

    /// <summary>
    /// Parses the current price label texts, so they must hold integers (initBtn starts them at
    /// "0"). The price2 text is checked as BCoin and the price1 text as Coin. Only if StoreProxy's
    /// check passes does it send the effect ID with every placed instance ID through
    /// m_actionSetEffect.
    /// </summary>
    public void ChangeEffect()
    {
        UILabel ruby = m_pay.transform.Find("content/price1").GetComponent<UILabel>();
        UILabel coin = m_pay.transform.Find("content/price2").GetComponent<UILabel>();
        Dictionary<AssetType, int> temp = new Dictionary<AssetType, int>();
        int assetCanon = System.Convert.ToInt32(coin.text);
        int assetS8 = System.Convert.ToInt32(ruby.text);
        temp.Add(AssetType.BCoin, assetCanon);
        temp.Add(AssetType.Coin, assetS8);

        StoreProxy.CheckEnoughAsset_AndAction(temp, () => {
            List<ulong> list = new List<ulong>();
            foreach (var item in m_currentInsDic)
            {
                list.Add((ulong)item.Value);
            }
            if (m_actionSetEffect != null)
            {
                m_actionSetEffect(m_currentEffect.itemId, list);
            }
        });
    } 
    /// <summary>
    /// Builds one confirmation line for each saved item that would be replaced or removed, showing
    /// the current effect and level, and one line for each placed item that already carries an
    /// effect, showing that effect's name and level. Each line uses the NameColor color code and is
    /// closed with [/c][-].
    /// </summary>
    private void ChangeEffectTips()
    {
        if(m_serverSaveDic == null)
        {
            return;
        }
            
        RoleEffectReader.TInfo effectinfo = Singleton<RoleEffectReader>.instance.GetItem(m_currentEffect);
        string tips = string.Empty;
        string text = Singleton<StringTableReader>.instance.GetItem("takeout");
        for (int i = 0; i < 4; i++)
        {
            if (m_serverSaveDic.ContainsKey(i))
            {
                NameColor itemname = Singleton<CustomEffectProxy>.instance.getItemName(m_serverSaveDic[i]);
                NameColor effectname = Singleton<CustomEffectProxy>.instance.getEffectName(m_currentEffect.itemId);
                if (m_currentInsDic.ContainsKey(i))
                {
                    if (m_currentInsDic[i] != m_serverSaveDic[i])
                    {
                        tips = tips + itemname.color + itemname.name + getIndex(i) + "[/c][-]" + text + effectname.color + effectname.name + "Lv." + m_currentEffect.level + "[/c][-]\n";
                        var serverkey = Singleton<CustomEffectProxy>.instance.getLevelForInsItemID(m_currentInsDic[i]);
                        if (serverkey != null)
                        {
                            NameColor itemname2 = Singleton<CustomEffectProxy>.instance.getItemName(m_currentInsDic[i]);
                            NameColor effectname2 = Singleton<CustomEffectProxy>.instance.getEffectName(serverkey.Value.itemId);
                            tips = tips + itemname2.color + itemname2.name + getIndex(i) + "[/c][-]" + text + effectname2.color + effectname2.name + "Lv." + serverkey.Value.level + "[/c][-]\n";
                        }
                    }
                }else
                {
                    tips = tips + itemname.color + itemname.name + getIndex(i) + "[/c][-]" + text + effectname.color + effectname.name + "Lv." + m_currentEffect.level + "[/c][-]\n";
                }
            }else
            {
                if (m_currentInsDic.ContainsKey(i))
                {
                    var serverkey = Singleton<CustomEffectProxy>.instance.getLevelForInsItemID(m_currentInsDic[i]);
                    if (serverkey != null)
                    {
                        NameColor itemname2 = Singleton<CustomEffectProxy>.instance.getItemName(m_currentInsDic[i]);
                        NameColor effectname2 = Singleton<CustomEffectProxy>.instance.getEffectName(serverkey.Value.itemId);
                        tips = tips + itemname2.color + itemname2.name + getIndex(i) + "[/c][-]" + text + effectname2.color + effectname2.name + "Lv." + serverkey.Value.level + "[/c][-]\n";
                    }
                }
            }
        }
        // With no lines to confirm, the effect is applied at once, without the asset check in
        // ChangeEffect. With lines, ChangeEffect runs only after the user confirms with OK.
        if(string.Equals(tips,string.Empty))
        {
            List<ulong> list = new List<ulong>();
            foreach (var item in m_currentInsDic)
            {
                list.Add((ulong)item.Value);
            }
            if (m_actionSetEffect != null)
            {
                m_actionSetEffect(m_currentEffect.itemId, list);
            }
            return;
        }
        Singleton<EffectMessage>.instance.ShowConfirmBox(tips, delegate (EffectMessage.Result result)
        {
            if (result == EffectMessage.Result.OK)
            {
                ChangeEffect();
            }
        }, true);
       
    }

    /// <summary>
    /// Maps slot 0 to 3 to a string table entry. Any other index gives an empty string.
    /// </summary>
    private string getIndex(int index)
    {
        string result = string.Empty;
        switch(index)
        {
            case 0:
                result = Singleton<StringTableReader>.instance.GetItem("Hair");//头发(光效)
                break;
            case 1:
                result = Singleton<StringTableReader>.instance.GetItem("Jacket");//上衣(光效)
                break;
            case 2:
                result = Singleton<StringTableReader>.instance.GetItem("Pants");//裤子(光效)
                break;
            case 3:
                result = Singleton<StringTableReader>.instance.GetItem("Shoe");//鞋子(光效)
                break;
        }
        return result;
    }

    /// <summary>
    /// Keeps every single-slot item. A multi-slot suit is kept only if every slot it covers (0 to
    /// 3) has a true flag in the given list. For example, a suit on slots 1 and 2 with flags [true,
    /// true, false, true] is dropped. The caller checks that the list holds four flags before
    /// indexing into it.
    /// </summary>
    private Dictionary<int, long> isPreviewSuit(List<bool> temp)
    {
        Dictionary<int, long> dic = new Dictionary<int, long>();
        if (m_currentInsDic == null)
            return dic;

        foreach (var item in m_currentInsDic)
        {
            var data = Singleton<ItemProxy>.instance.GetItemUnit((ulong)item.Value);
            if(data == null)
            {
                continue;
            }
            ItemData itemData = Singleton<ItemReader>.instance.GetItem((uint)data.nItemID);
            if(itemData == null)
            {
                continue;
            }
            if (itemData.isCloth && itemData.SuitList.Count >= 2)
            {
                bool isPreview = true;
                foreach (var suit in itemData.SuitList)
                {
                    int index = (int)suit - 1;
                    if (index > 3)
                        continue;
                    if (!temp[index])
                    {
                        isPreview = false;
                        break;
                    }
                }
                if (isPreview)
                {
                    dic.Add(item.Key, item.Value);
                }
            }
            else
            {
                dic.Add(item.Key, item.Value);
            }
        }
        return dic;
    }
}
