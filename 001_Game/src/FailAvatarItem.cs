/*
 * Shows one avatar with an action button whose meaning depends on FailAvatarState. SetItem records
 * the state and stores on root either the template id (a uint) or the instance id (a ulong),
 * depending on that state. The click handler in Start switches on the recorded state and unboxes
 * root's value as the matching type before calling Action_Gain or Action_Rank.
 */
using UnityEngine;


using RALSAVO;


public class FailAvatarVo : WrapVo
{
    public uint id;

    public ulong insId;

    public string icon;

    public string rarity;

    public string btnSprite;

    public string btnLabel;

    public string desc;

    public FailAvatarState statex;
}

public class FailAvatarItem : WrapItem
{
    public static System.Action<uint> Action_Gain;
    public static System.Action<uint> Action_Put;
    public static System.Action<ulong> Action_Rank;

    public UITexture icon;
    public UISprite rarity;
    public UISprite btn;
    public UILabel btnLabel;
    public UILabel desc;
    public GameObject on;
    /// <summary>
    /// Copied from the vo by SetItem. It decides both what a click does and which id type root
    /// holds.
    /// </summary>
    public FailAvatarState statex;

    private void Start()
    {
        UIEventListener.Get(btn.gameObject).onClick = delegate(GameObject go1)
        {
            switch (statex)
            {
                case FailAvatarState.not_have:
                    // In the not_have state SetItem stored the uint template id, so this unboxing
                    // matches.
                    uint id = (uint)UserData.Get(root).obj;
                    if (Action_Gain != null)
                        Action_Gain(id);
                    break;
                case FailAvatarState.have_not_put:
                    // In the have_not_put and puting states SetItem stored the ulong instance id,
                    // so this unboxing as ulong matches.
                    ulong uniqueId = (ulong)UserData.Get(root).obj;
                    if (Action_Rank != null)
                        Action_Rank(uniqueId);
                    break;
                case FailAvatarState.puting:
                    uniqueId = (ulong)UserData.Get(root).obj;
                    if (Action_Rank != null)
                        Action_Rank(uniqueId);
                    break;
            }
        };
    }



    #region implemented abstract members of WrapItem

    public override void SetItem(WrapVo vo)
    {
        FailAvatarVo newVo = vo as FailAvatarVo;
        if (newVo == null)
        {
            return;
        }

        NGUIUtil.SetUITexturePath(icon, newVo.icon);
        rarity.spriteName = newVo.rarity;
        btn.spriteName = newVo.btnSprite;
        btnLabel.text = newVo.btnLabel;
        desc.text = newVo.desc;
        // The on marker shows only in the puting state.
        on.SetActive(newVo.statex == FailAvatarState.puting);
        statex = newVo.statex;
        // Item tips are told whether root holds a bag instance (m_BagItem true) or a template id
        // (false).
        if (statex == FailAvatarState.puting || statex == FailAvatarState.have_not_put)
        {
            UserData.Get(root).obj = newVo.insId;
            var tip = ItemTipsBridge.Get(root);
            tip.m_BagItem = true;
        }
        else
        {
            UserData.Get(root).obj = newVo.id;
            var tip = ItemTipsBridge.Get(root);
            tip.m_BagItem = false;
        }
    }
    #endregion
}
