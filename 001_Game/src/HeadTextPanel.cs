using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the panels that keep a head text (name label) over each player on the stage: a copy of
/// headTextTemplate per player, following the player's head, made when the player is created and
/// dropped when it is removed.
/// </summary>
public class HeadTextPanel : BasePanel
{
    public GameObject headTextTemplate;

    protected Dictionary<RoleKey, GameObject> headTexts = new Dictionary<RoleKey, GameObject>();

    protected virtual void Start()
    {
        RegisterNet();
        StageManager stage = SingletonMonoBehaviour<StageManager>.instance;
        WeakAction.Add(stage.OnPlayerCreatedAction, AddHeadTextHandler);
        WeakAction.Add(stage.OnPlayerRemovedAction, RemoveHeadTextHandler);
        foreach (Player player in stage.AllPlayers)
        {
            AddHeadTextHandler(stage.GetRoleKeyByPlayer(player));
        }
    }

    protected virtual void AddHeadTextHandler(RoleKey key)
    {
        Player player = SingletonMonoBehaviour<StageManager>.instance.GetPlayer(key);
        PlayerPublicInfo role = RoleManager.instance.GetRoleInfoInCache(key);
        if (player == null || role == null || headTextTemplate == null)
        {
            return;
        }
        RemoveHeadTextHandler(key);
        GameObject go = NGUITools.AddChild(gameObject, headTextTemplate);
        Utility.Show(go, true);
        HeadText headText = Utility.GetSafeComponent<HeadText>(go);
        headText.target = player.headTextBone != null ? player.headTextBone : player.transform;
        headText.uiCamera = m_kCamera != null ? m_kCamera : NGUIUtil.FindUICamera(gameObject);
        headTexts[key] = go;
        SetHeatTextData(go, role);
    }

    protected virtual void RemoveHeadTextHandler(RoleKey key)
    {
        GameObject go;
        if (headTexts.TryGetValue(key, out go))
        {
            headTexts.Remove(key);
            if (go != null)
            {
                Destroy(go);
            }
        }
    }

    /// <summary>Fills the head text of a player (its name).</summary>
    protected virtual void SetHeatTextData(GameObject go, PlayerPublicInfo role)
    {
        UILabel nameLabel = GameUtils.GetComponentInChildrenByName<UILabel>(go, "NameLabel");
        if (nameLabel != null)
        {
            nameLabel.text = role.Nick;
        }
    }
}
