/*
 * Shows one reward item in a dialog panel. Awake finds the child widgets, hooks up the close
 * button and clones two optional effect prefabs under the item. InitView must come after Awake: it
 * locks the close button, sets the message, stores the gift, restarts the item's rotation tween,
 * loads the gift's icon into the texture on go, and schedules a sound and the unlocking of the
 * close button. Clicking close destroys the panel, then acts on the current guide type.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class RewardViewEx : BaseDialogPanel
{
    public GameObject ExEffect;
    public GameObject ExEffect2;
    public GameObject item;
    public GameObject go;
    private TweenRotation Rand;
    public GameObject close;
    private ItemBase m_ExGift;
    private UILabel conent;
    protected override void Awake()
    {
        base.Awake();

        item = base.transform.Find("panel/bg/item").gameObject;
        close = base.transform.Find("panel/bg/Sprite").gameObject;
        conent = base.transform.Find("panel/bg/Label").GetComponent<UILabel>();

        Rand = item.GetComponent<TweenRotation>();
        UIEventListener.Get(close).onClick = OnClick;
        GameObject ExEffect_t = null;
        if (ExEffect != null)
        {
            ExEffect_t = UnityEngine.Object.Instantiate(ExEffect) as GameObject;
        }
        // The clone is placed under the item at z -5, keeps the prefab's rotation and takes the
        // item's layer, so the camera that draws the item also draws the effect.
        if (ExEffect_t != null)
        {
            ExEffect_t.SetActive(true);
            Transform trans = ExEffect_t.transform;
            trans.parent = item.transform;
            trans.localPosition = new Vector3(0, 0, -5);
            trans.localRotation = ExEffect.transform.localRotation;
            trans.localScale = Vector3.one;
            ExEffect_t.layer = item.layer;
            ExEffect_t.GetComponent<RenderQueueControl>().renderQueue = 5000;
        }

        GameObject ExEffect2_t = null;
        if (ExEffect2 != null)
        {
            ExEffect2_t = UnityEngine.Object.Instantiate(ExEffect2) as GameObject;
        }
        if (ExEffect2_t != null)
        {
            ExEffect2_t.SetActive(true);
            Transform trans = ExEffect2_t.transform;
            trans.parent = item.transform;
            trans.localPosition = new Vector3(0, 0, -5);
            trans.localRotation = ExEffect2.transform.localRotation;
            trans.localScale = Vector3.one;
            ExEffect2_t.layer = item.layer;
            // This effect gets queue 3000 and the first gets 5000, so the two effects are ordered
            // relative to each other.
            ExEffect2_t.GetComponent<RenderQueueControl>().renderQueue = 3000;
        }
    }

    System.Collections.IEnumerator ShowConfessionHint()
    {
        var t = Time.time;


        // Waits one frame per loop until 10 seconds of game time have passed since the coroutine
        // began.
        while (Time.time - t < 10.0f)
        {
            yield return null;
        }
    }

    System.Collections.IEnumerator IsCanClose(float wait)
    {
        yield return new WaitForSeconds(wait);
        // The close button ignores clicks until wait seconds after InitView.
        close.GetComponent<BoxCollider>().enabled = true;
    }
    void Disable()
    {
    }
    void OnClick(GameObject go)
    {
        this.Closed();
        // The guide checks run after Closed has asked for the panel to be destroyed.
        if (Singleton <  GuideProxy >.instance.curType == GuideType.CompositeGuide)
        {
            Singleton<GuideProxy>.instance.Next(true);
        }
        if (Singleton<GuideProxy>.instance.curType == GuideType.AvatarLevelUpGuide)
        {
            Singleton<ItemProxy>.instance.GroupTypeChanged(BagGroupType.Beauty, true);
        }
    }
    public void Closed()
    {
        if (Next())
        {
            SingletonBehaviour<UIManager>.instance.DestroyPanel(UIPath.RewardViewEx_prefabName, false, true, true);
        }
    }
    /// <summary>
    /// Always returns true, so Closed always destroys the panel.
    /// </summary>
    bool Next()
    {
        return true;
    }
    public void InitView(ItemBase ExGift,string Conent = "", float wait = 1.0f)
    {
        close.GetComponent<BoxCollider>().enabled = false;
        // A call without a message shows the string-table entry "RewardViewEx_1".
        if (Conent != string.Empty)
            conent.text = Conent;
        else
            conent.text = Singleton<StringTableReader>.instance.GetItem("RewardViewEx_1");


        m_ExGift = ExGift;

        // Resetting first makes each InitView replay the rotation from its start.
        Rand.ResetToBeginning();
        SetGoodsInfo();
        Rand.PlayForward();
        StartCoroutine(PlaySound("effect/dajiang", 0.15f));
        StartCoroutine(IsCanClose(wait));
    }
    System.Collections.IEnumerator PlaySound(string name, float wait)
    {
        yield return new WaitForSeconds(wait);
        SingletonMonoBehaviour<AudioManager>.instance.Play(name, 0f, false, false, null);
    }
    public void SetGoodsInfo()
    {
            var itemData = Singleton<ItemReader>.instance.GetItem(Convert.ToUInt32(m_ExGift.nItemID));
        // An unknown item id leaves the icon texture unchanged.
        if (itemData == null)
            return;
        var icon = StoreProxy.GetItemIconPath(itemData);
        NGUIUtil.SetUITexturePath(go.GetComponent<UITexture>(), icon);
    }

    void Start()
    {
    }

    void Update()
    {

    }
}
