/*
 * Previews wearable items on 3D avatars inside a tooltip. ShowAvatarView turns an item id into a
 * list of beauty or cloth pieces and a gender. It hands wedding items to ShowAvatarViewEx, which
 * dresses a female and a male figure together and plays a linked effect between them. Both store
 * the tooltip's UIShow3D before calling SetGender, which caches one Player per gender key. The
 * tooltip's destroy action empties that cache, so the next preview builds fresh players.
 */
using UnityEngine;
using System.Collections.Generic;
using RALSAVO;

public class AvatarViewProxy : Singleton<AvatarViewProxy>
{
    /// <summary>
    /// Taken from the tooltip on each show; SetGender reads its layer and target when it creates a
    /// player, so it must be set first.
    /// </summary>
    private UIShow3D m_Show3D;
    /// <summary>
    /// Handle of the wedding preview effect; when it is nonzero, that effect is stopped before the
    /// next preview starts.
    /// </summary>
    private int m_weddingEffectIndex;
    private Dictionary<uint, Player> m_Players = new Dictionary<uint, Player>();
    private uint m_eGender = GenderPolicy.FEMALE;

    public AvatarViewProxy()
    {
        RegisterEvent();
    }

    public void RegisterEvent()
    {
        AvatarViewTip.Action_Destroy = OnDestroyViewPanel;
    }

    private void OnDestroyViewPanel()
    {
        m_Players.Clear();
    }

    /// <summary>
    /// With state false this only hides the tooltip. With state true it returns without showing
    /// anything when the item is unknown or yields no beauty or cloth piece.
    /// </summary>
    public void ShowAvatarView(Transform target, Transform candidateTarget, uint itemid, bool state, UIWidget.Pivot iPivot)
    {
        ItemData item = Singleton<ItemReader>.instance.GetItem(itemid);
        if (item == null) return;
        // Wedding avatar items are dressed on two figures at once, so they take the separate path.
        if (Singleton<WeddingItemReader>.instance.weddingAvatars.Contains(itemid))
        {
            ShowAvatarViewEx(target, candidateTarget, itemid, state, iPivot);
            return;
        }
        if (state)
        {
            uint gender = item.Gender;
            uint effectId = itemid;
            List<uint> avatars = new List<uint>();
            // Items of this type are bundles whose paramss keys are sub item ids; the last beauty
            // or cloth sub item sets effectId and gender. For keys A (cloth), B (neither) and C
            // (beauty), avatars is [A, C] and C's id and gender are used.
            if (item.Type == 808518912u)
            {
                foreach (KeyValuePair<uint, int> pair in item.paramss)
                {
                    ItemData subItem = Singleton<ItemReader>.instance.GetItem(pair.Key);
                    if (subItem == null) continue;
                    if (!subItem.isBeauty && !subItem.isCloth) continue;
                    avatars.Add(subItem.Id);
                    effectId = subItem.Id;
                    gender = subItem.Gender;
                }
            }
            else
            {
                if (!item.isBeauty && !item.isCloth) return;
                avatars.Add(itemid);
            }
            if (avatars.Count == 0) return;
            AvatarViewTip avatarView = (AvatarViewTip)SingletonMonoBehaviour<TooltipsManager>.instance.GetOrCreate(ToolTipType.AvatarView);
            if (avatarView == null) return;
            avatarView.ResetPos();
            m_Show3D = avatarView.m_Show3D;
            if (gender == GenderPolicy.COMMON)
            {
                gender = SingletonMonoBehaviour<RoleManager>.instance.myPlayerData.publicInfo.Gender;
            }
            if (m_weddingEffectIndex != 0)
            {
                SingletonMonoBehaviour<EffectManager>.instance.StopEffect(m_weddingEffectIndex);
            }
            // The default switchActive shows only this gender's player and hides every other
            // cached one, including the second figure left over from a wedding preview.
            Player player = SetGender(gender);
            player.TakeOffAllDecoration();
            // The default outfit is applied first and the previewed pieces second, so the pieces
            // go on over the defaults.
            player.ResetAllAvatars(player.defaultAvatars);
            player.ResetAllAvatars(avatars);
            StoreProxy.PlayTryonAnimation(player, effectId, false);
            avatarView.Show(string.Empty);
            SingletonMonoBehaviour<TooltipsManager>.instance.AutoPosition(avatarView, target, candidateTarget, iPivot);
        }
        else
        {
            AvatarViewTip tip = (AvatarViewTip)SingletonMonoBehaviour<TooltipsManager>.instance.GetOrCreate(ToolTipType.AvatarView);
            tip.Hide();
        }
    }

    /// <summary>
    /// Each sub item goes to the female list when its Gender has the FEMALE bit set, and to the
    /// male list otherwise.
    /// </summary>
    public void ShowAvatarViewEx(Transform target, Transform candidateTarget, uint itemid, bool state, UIWidget.Pivot iPivot)
    {
        if (state)
        {
            ItemData item = Singleton<ItemReader>.instance.GetItem(itemid);
            if (item == null) return;
            List<uint> maleAvatars = new List<uint>();
            List<uint> femaleAvatars = new List<uint>();
            foreach (KeyValuePair<uint, int> pair in item.paramss)
            {
                ItemData subItem = Singleton<ItemReader>.instance.GetItem(pair.Key);
                if (subItem == null) continue;
                if ((subItem.Gender & GenderPolicy.FEMALE) != 0)
                {
                    femaleAvatars.Add(subItem.Id);
                }
                else
                {
                    maleAvatars.Add(subItem.Id);
                }
            }
            AvatarViewTip avatarView = (AvatarViewTip)SingletonMonoBehaviour<TooltipsManager>.instance.GetOrCreate(ToolTipType.AvatarView);
            if (avatarView == null) return;
            avatarView.ResetPos();
            m_Show3D = avatarView.m_Show3D;
            // switchActive false leaves both figures cached and visible. They are switched on by
            // hand because an earlier single-item preview may have hidden one of them.
            Player femalePlayer = SetGender(GenderPolicy.FEMALE, false);
            femalePlayer.gameObject.SetActive(true);
            femalePlayer.ResetAllAvatars(femaleAvatars);
            Player malePlayer = SetGender(GenderPolicy.MALE, false);
            malePlayer.gameObject.SetActive(true);
            malePlayer.ResetAllAvatars(maleAvatars);
            if (m_weddingEffectIndex != 0)
            {
                SingletonMonoBehaviour<EffectManager>.instance.StopEffect(m_weddingEffectIndex);
            }
            m_weddingEffectIndex = SingletonMonoBehaviour<EffectManager>.instance.PlayEffect(102, malePlayer.gameObject, femalePlayer.gameObject, LayerMask.NameToLayer("UI3d"));
            avatarView.Show(string.Empty);
            SingletonMonoBehaviour<TooltipsManager>.instance.AutoPosition(avatarView, target, candidateTarget, iPivot);
        }
        else
        {
            AvatarViewTip tip = (AvatarViewTip)SingletonMonoBehaviour<TooltipsManager>.instance.GetOrCreate(ToolTipType.AvatarView);
            tip.Hide();
        }
    }

    /// <summary>
    /// Records the gender and returns its cached Player, creating it on first request with the
    /// current m_Show3D layer and target. When switchActive is true, every other cached player is
    /// hidden; entries that are null or destroyed are skipped.
    /// </summary>
    public Player SetGender(uint gender, bool switchActive = true)
    {
        m_eGender = gender;
        if (!m_Players.ContainsKey(m_eGender))
        {
            Player player = SingletonBehaviour<EntityManager>.instance.CreatePlayer(m_eGender, m_Show3D.layer, m_Show3D.target);
            m_Players.Add(gender, player);
        }
        if (switchActive)
        {
            foreach (KeyValuePair<uint, Player> pair in m_Players)
            {
                if (pair.Value == null || pair.Value.gameObject == null) continue;
                pair.Value.gameObject.SetActive(m_eGender == pair.Key);
            }
        }
        return m_Players[m_eGender];
    }
}
