/*
 * Shows a first-pay reward dialog: the player's avatar in a 3D preview with an effect attached, a
 * grid of reward slots built from a prefab, and a receive text. Awake finds the UIShow3D, builds
 * the avatar, then runs InitWidgets, which wires the buttons and creates one slot per
 * VipPayProxy.ms_PoolsCount. Callers then fill slots by index through SetItem and set the text
 * through SetReceive. The pay button only raises the static Action_Pay event. Close raises
 * Action_Exit, stops the avatar effect and asks HintProxy to show the next hint.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class FirstPayPanel : BaseDialogPanel
{
    /// <summary>
    /// Handle returned by EffectManager.PlayEffect. setAvatar stops the previous handle before
    /// storing a new one, and Close stops it.
    /// </summary>
    private int effect;
    public UILabel lblReceive;

    public GameObject m_Pay;

    private UIShow3D show3d;

    public UIGrid m_GridRoot;
    public GameObject logo;

    public GameObject m_FirstPrefab;

    public GameObject m_maskbk;

    public static event Action Action_Exit;
    public static event Action<bool> Action_Pay;

    public class FirstItem
    {
        public UILabel name;
        public UILabel count;
        public UITexture icon;
    }

    /// <summary>
    /// Slot views kept in creation order; the index passed to SetItem addresses this list.
    /// </summary>
    private List<FirstItem> m_Items = new List<FirstItem>();

    public void InitWidgets()
    {
        // The guard stops the click handlers from being added twice, since += would stack them.
        if (m_Inited) return;

        UIEventListener.Get(m_Pay).onClick += (GameObject go) => {
            if (Action_Pay != null) Action_Pay(false);
        };
        UIEventListener.Get(m_maskbk).onClick += (GameObject go) =>
        {
            Close();

        };
        InitPayItems();

        m_Inited = true;
    }

    public override void Close()
    {
        if (Action_Exit != null) Action_Exit();
        base.Close();
        SingletonMonoBehaviour<EffectManager>.instance.StopEffect(effect);
        Singleton<HintProxy>.instance.ShowNext(true);
    }

    private void InitPayItems()
    {
        // The slot count comes from ms_PoolsCount; for example, 4 gives slots named "0" to "3".
        for (int i = 0; i < Singleton<VipPayProxy>.instance.ms_PoolsCount; ++i)
        {
            FirstItem pay = CreateFirstItem();
            m_Items.Add(pay);
        }
        m_GridRoot.Reposition();
    }


    private FirstItem CreateFirstItem()
    {
        FirstItem view = new FirstItem();

        GameObject root = NGUITools.AddChild(m_GridRoot.gameObject, m_FirstPrefab);
        // The name uses the count before this view is added, so slots are named 0, 1, 2 and so on,
        // matching their list index.
        root.name = m_Items.Count.ToString();
        root.transform.parent = m_GridRoot.transform;
        root.transform.localPosition = Vector3.zero;
        root.transform.localRotation = Quaternion.identity;
        root.transform.localScale = Vector3.one;

        // The prefab needs children called name, count and icon. If one is missing, Find returns
        // null and this line throws.
        view.name = root.transform.Find("name").gameObject.GetComponent<UILabel>();
        view.count = root.transform.Find("count").gameObject.GetComponent<UILabel>();
        view.icon = root.transform.Find("icon").gameObject.GetComponent<UITexture>();

        return view;
    }

    public void SetReceive(string desc)
    {
        lblReceive.text = desc;
    }

    public void SetItem(int index, string num, uint itemdataId, string rarity, string icon)
    {
        // An out-of-range index is ignored without any message.
        if (index < 0 || index >= m_Items.Count) return;

        FirstItem item = m_Items[index];

        item.count.text = num.ToString();
        // The collider, tips bridge and drag-scroll are added only on the first SetItem for a
        // slot. The collider matches the texture's width and height, so the whole icon takes
        // clicks.
        if (item.icon.gameObject.GetComponent<ItemTipsBridge>() == null)
        {
            item.icon.gameObject.AddComponent<BoxCollider>().size = new Vector3(item.icon.width, item.icon.height, 1.0f);
            item.icon.gameObject.AddComponent<ItemTipsBridge>().m_AvatarView = true;
            item.icon.gameObject.AddComponent<UIDragScrollView>();

            item.icon.gameObject.GetComponent<ItemTipsBridge>().m_RegardObject = item.icon.gameObject;
        }
        NGUIUtil.SetUITexturePath(item.icon, icon);
        // The item id is stored on the icon's own object, which is also the bridge's gameObject.
        UserData.Get(item.icon.gameObject.GetComponent<ItemTipsBridge>().gameObject).obj = Convert.ToUInt32(itemdataId); ;
    }

    protected override void Awake()
    {
        base.Awake();
        // This must run before setAvatar, which reads show3d.layer and show3d.target.
        show3d = gameObject.transform.Find("AvatarShow/Root").gameObject.GetComponent<UIShow3D>();

        setAvatar();

        InitWidgets();
    }

    void setAvatar()
    {
        PlayerData myPlayerData = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData;
        uint gender = myPlayerData.publicInfo.Gender;
        Player pPlayer = SingletonBehaviour<EntityManager>.instance.CreatePlayer(gender, show3d.layer, show3d.target);
        if (pPlayer != null)
        {
            SingletonMonoBehaviour<EffectManager>.instance.StopEffect(effect);
            effect = SingletonMonoBehaviour<EffectManager>.instance.PlayEffect(110, pPlayer.gameObject, null, 0);
        }
        if (pPlayer != null) pPlayer.Wear(Singleton<VipPayProxy>.instance.GetPrizeCount(gender), true);
        show3d.DelayShow(0.3f);
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
