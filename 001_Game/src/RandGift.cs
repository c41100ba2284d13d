using System;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

/// <summary>
/// The lucky wheel (special activity Zhuanpan, the turntable): its prize slots, the free spins left, the spin
/// button, and the run of the light to the slot a spin hit.
/// </summary>
public class RandGift : BaseDialogPanel
{
    public List<UITexture> m_SlotIcons;
    public List<UILabel> m_SlotNums;
    public List<GameObject> m_SlotLights;
    public UILabel m_FreeTimes;
    public GameObject m_SpinBtn;
    public GameObject m_CloseBtn;

    public static event Action Action_RandBuyGift;

    private List<RALSAVO.ItemBase> m_Items = new List<RALSAVO.ItemBase>();
    private bool m_Rolling;

    protected override void Awake()
    {
        base.Awake();
        UIEventListener.Get(m_SpinBtn).onClick = go =>
        {
            if (!m_Rolling && Action_RandBuyGift != null)
            {
                Action_RandBuyGift();
            }
        };
        UIEventListener.Get(m_CloseBtn).onClick = go => Close();
    }

    public void initview(SpecialActInfo info)
    {
        m_Items = info.itemsToGet;
        m_FreeTimes.text = info.freeTimes.ToString();
        for (int i = 0; i < m_SlotIcons.Count; i++)
        {
            ItemData data = i < m_Items.Count ? Singleton<ItemReader>.instance.GetItem((uint)m_Items[i].nItemID) : null;
            m_SlotIcons[i].gameObject.SetActive(data != null);
            m_SlotNums[i].text = data == null ? string.Empty : ItemProxy.GetItemQuantityDesc((uint)m_Items[i].nItemID, (int)m_Items[i].nQuantity);
            if (data != null)
            {
                NGUIUtil.SetUITexturePath(m_SlotIcons[i], StoreProxy.GetItemIconPath(data));
            }
        }
    }

    /// <summary>
    /// play: runs the light to the result and then shows its prize; show: puts the light on the
    /// result at once (the wheel as last left).
    /// </summary>
    public void SetRand(bool play, bool show, int result)
    {
        if (play)
        {
            if (!m_Rolling)
            {
                StartCoroutine(Roll(result));
            }
        }
        else if (show)
        {
            Light(result);
        }
    }

    private void Light(int slot)
    {
        for (int i = 0; i < m_SlotLights.Count; i++)
        {
            m_SlotLights[i].SetActive(i == slot);
        }
    }

    private IEnumerator Roll(int result)
    {
        m_Rolling = true;
        int count = m_SlotLights.Count;
        int steps = count * 2 + Mathf.Clamp(result, 0, Mathf.Max(count - 1, 0));
        for (int i = 0; i <= steps; i++)
        {
            Light(count == 0 ? -1 : i % count);
            yield return new WaitForSeconds(i < steps - count ? 0.05f : 0.15f);
        }
        m_Rolling = false;
        if (result >= 0 && result < m_Items.Count)
        {
            SingletonMonoBehaviour<CoroutineProvider>.instance.StartCoroutine(Singleton<LuckyDrawMngProxy>.instance.ShowRewardView(new List<ItemBase> { ItemBase.ParseItemBase(m_Items[result]) }));
        }
    }
}
