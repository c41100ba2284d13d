/*
 * Holds the stage's players in a dictionary keyed by RoleKey and is where they are created, looked
 * up, shown, hidden and destroyed. Creation goes through EntityManager, dresses the player from
 * its public info and, outside a dance game, attaches its sprite pet through SpritePetManager.
 * Each change is announced to the public callback lists with WeakAction.Execute. Removal fires
 * OnPlayerBeforeRemoveAction while the player is still registered, then drops the entry, destroys
 * the GameObject and fires OnPlayerRemovedAction. Lookups by role id try the key with the type
 * left unset first, then with the DanceRole type.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class StageManager : SingletonMonoBehaviour<StageManager>
{
    /// <summary>
    /// 玩家创建成功回调
    /// </summary>
    public List<Action<RoleKey>> OnPlayerCreatedAction = new List<Action<RoleKey>>();

    /// <summary>
    /// 玩家删除成功回调
    /// </summary>
    public List<Action<RoleKey>> OnPlayerRemovedAction = new List<Action<RoleKey>>();

    /// <summary>
    /// 玩家即将删除的角色Key
    /// </summary>
    public List<Action<RoleKey>> OnPlayerBeforeRemoveAction = new List<Action<RoleKey>>();

    /// <summary>
    /// 玩家层级发生变化角色Key
    /// </summary>
    public List<Action<RoleKey>> OnPlayerLayerChangedAction = new List<Action<RoleKey>>();

    /// <summary>
    /// 玩家移动
    /// </summary>
    public List<Action<RoleKey, Vector3>> MovePlayerToPostionAction = new List<Action<RoleKey, Vector3>>();

    // index
    private Dictionary<RoleKey, Player> players = new Dictionary<RoleKey, Player>();

    /// <summary>
    /// 舞者
    /// </summary>
    public GameObject myWatch;

    protected override void Awake()
    {
        base.Awake();
        myWatch = new GameObject("Watch");
    }

    ///<summary>
    ///主要用作做板
    ///</summary>
    public Player MyPlayer
    {
        get
        {
            // Resolved on every read through GetPlayer(long), so it stays null until the local
            // role's player has been created.
            return GetPlayer(RoleManager.instance.RoleId);
        }
    }

    ///<summary>
    ///获取所有舞者
    ///</summary>
    public Player[] AllPlayers
    {
        get
        {
            // Builds a fresh array on each read, so callers can keep it while players are added or
            // removed.
            List<Player> all = new List<Player>();
            all.AddRange(this.players.Values);
            return all.ToArray();
        }
    }

    public void MovePlayerTo(RoleKey roleKey, Vector3 pos)
    {
        // Moves nothing itself; listeners on MovePlayerToPostionAction do the move, and they
        // receive the key even if no player holds it.
        WeakAction.Execute(MovePlayerToPostionAction, roleKey, pos);
    }

    public void MovePlayerTo(Player player, Vector3 pos)
    {
        if (player == null)
        {
            return;
        }
        // A player that isn't registered resolves to new RoleKey(), which the listeners get as is.
        RoleKey roleKey = GetRoleKeyByPlayer(player);
        MovePlayerTo(roleKey, pos);
    }

    ///<summary>
    ///根据角色信息创建舞者
    ///同一个舞者内部管理换装状态和坐标
    ///bInGame：场景类型
    ///不需要管理位置和方向
    ///如果是WorldMap，则一定要已经进入显示层级
    ///1.obtain a player object from StageManager and update data from playerPublic
    ///2.obtain Player.X from Switch(playerPublic.roleType)
    ///</summary>
    public Player CreatePlayer(PlayerPublicInfo playerPublic, bool bInGame = false)
    {
        // bInGame picks the control type: DanceCharacterControl for a game scene and
        // AvatarCharacterControl otherwise.
        if (bInGame)
            return CreatePlayer<DanceCharacterControl>(playerPublic, bInGame);
        return CreatePlayer<AvatarCharacterControl>(playerPublic, bInGame);
    }

    ///<summary>
    ///根据角色信息创建舞者
    ///同一个舞者内部管理换装状态和坐标
    ///bInGame：场景类型
    ///不需要管理位置和方向
    ///如果是WorldMap，则一定要已经进入显示层级
    ///1.obtain a player object from StageManager and update data from playerPublic
    ///2.obtain Player.X from Switch(playerPublic.roleType)
    ///</summary>
    public Player CreatePlayer<T>(PlayerPublicInfo playerPublic, bool bInGame = false) where T : CharacterControl
    {
        if (playerPublic == null)
        {
            return null;
        }

        // Replaces any player already using this key. The (bool) cast is Unity's object check, so
        // a destroyed object also counts as false.
        Player player = CreatePlayer<T>(playerPublic.roleKey, playerPublic.Gender);
        if ((bool)player)
        {
            player.InGame = bInGame;
            player.Wear(playerPublic.avatarList, true); //在wear内部要回避舞者类型的问题
            if (!bInGame)
            {
                // Pets are attached only outside a game scene. CreatePlayerPet returns null unless
                // it built a standing pet, and wearPet receives that value as is.
                player.wearPet(SpritePetManager.instance.CreatePlayerPet(playerPublic.roleKey, playerPublic.petinfo));
            }
        }
        return player;
    }

    ///<summary>
    ///根据角色信息创建舞者
    ///同一个舞者内部管理换装状态和坐标
    ///不需要管理位置和方向
    ///如果是WorldMap，则一定要已经进入显示层级
    ///1.remove and obtain a player object from StageManager and update data from playerPublic
    ///2.notify all
    ///</summary>
    public Player CreatePlayer<T>(RoleKey key, uint gender) where T : CharacterControl
    {
        // Removing first means that re-creating a key fires the before-remove and removed
        // callbacks for the old player before OnPlayerCreatedAction fires for the new one.
        RemovePlayer(key);

        Player player = SingletonBehaviour<EntityManager>.instance.CreatePlayer<T>(gender);
        if ((bool)player)
        {
            Util.TryAddValue(this.players, key, player);
            player.shadowType = Actor.DefaultShadowType;
            WeakAction.Execute(OnPlayerCreatedAction, key);
        }
        // If creation fails, player is null and null is returned.
        if (!(bool)player)
        {
            return null;
        }
        // The bridge is bound only after OnPlayerCreatedAction has run, so those listeners see the
        // player before it has a role key set here.
        VipPlayerBridge vpb = VipPlayerBridge.Get(player.gameObject);
        vpb.UpdateAvatar = true;
        vpb.BindRoleKey(key);
        return player;
    }

    ///<summary>
    ///根据玩家获取ID
    ///</summary>
    public long GetRoleIdByPlayer(Player player)
    {
        // A linear scan over the dictionary; -1 stands for a null or unregistered player.
        if (player == null)
        {
            return -1;
        }

        foreach (KeyValuePair<RoleKey, Player> p in this.players)
        {
            if (p.Value == player)
            {
                return p.Key.roleId;
            }
        }

        return -1;
    }

    ///<summary>
    ///获取玩家
    ///</summary>
    public RoleKey GetRoleKeyByPlayer(Player player)
    {
        // Unlike GetRoleIdByPlayer this method has no null check; any unmatched player, null
        // included, gets new RoleKey().
        foreach (KeyValuePair<RoleKey, Player> p in this.players)
        {
            if (p.Value == player)
            {
                return p.Key;
            }
        }

        return new RoleKey();
    }

    ///<summary>
    ///获取玩家
    ///</summary>
    public Player GetPlayer(long roleId)
    {
        // For example, roleId 42 first tries a key with only roleId set and then the same id with
        // type DanceRole; the first registered match is returned.
        RoleKey key = new RoleKey();
        key.roleId = roleId;
        Player player = GetPlayer(key);

        if (player != null)
        {
            return player;
        }

        key.type = RoleType.DanceRole;
        return GetPlayer(key);
    }

    ///<summary>
    ///获取玩家
    ///</summary>
    public Player GetPlayer(RoleKey key)
    {
        // A missing key gives null instead of throwing.
        if (this.players.ContainsKey(key))
        {
            return this.players[key];
        }

        return null;
    }

    ///<summary>
    ///根据ID删除指定玩家
    ///</summary>
    public void RemovePlayer(long roleId)
    {
        // Both key variants for the id are removed, so a role with a plain player and a DanceRole
        // player loses both; a variant that isn't there is ignored.
        RoleKey key = new RoleKey();
        key.roleId = roleId;
        RemovePlayer(key);
        key.type = RoleType.DanceRole;
        RemovePlayer(key);
    }

    ///<summary>
    ///根据指定玩家删除
    ///</summary>
    public void RemovePlayer(Player player)
    {
        RoleKey key = GetRoleKeyByPlayer(player);
        RemovePlayer(key);
    }

    ///<summary>
    ///删除指定玩家
    ///</summary>
    public void RemovePlayer(RoleKey key)
    {
        Player player = GetPlayer(key);
        if (player == null)
            return;

        // Order matters: before-remove listeners such as SpritePetManager can still find the
        // player through GetPlayer, and removed listeners run after the entry is gone.
        WeakAction.Execute(OnPlayerBeforeRemoveAction, key);
        this.players.Remove(key);
        UnityEngine.Object.Destroy(player.gameObject);
        WeakAction.Execute(OnPlayerRemovedAction, key);
    }

    ///<summary>
    ///删除所有玩家
    ///</summary>
    public void RemoveAllPlayers()
    {
        RemoveAllPlayers(null);
    }

    ///<summary>
    ///删除除指定玩家外的所有玩家
    ///</summary>
    public void RemoveAllPlayers(long[] exceptList)
    {
        // Keys are copied first because RemovePlayer changes the dictionary inside the loop. For
        // example, exceptList {7} keeps every key with roleId 7, whatever its type.
        List<RoleKey> rmPlayers = new List<RoleKey>(this.players.Keys);
        foreach (RoleKey key in rmPlayers)
        {
            //在exceptList 查询key，找不到的时候，位-1
            if (exceptList == null || Array.IndexOf(exceptList, key.roleId) == -1)
            {
                RemovePlayer(key);
            }
        }
    }

    ///<summary>
    ///显示或隐藏
    ///</summary>
    public void ShowPlayer(RoleKey key, bool show = true)
    {
        Player player = GetPlayer(key);
        if (player == null)
        {
            return;
        }

        if (show)
        {
            player.ShowBody();
        }
        else
        {
            player.HideBody();
        }

        // Fires after every show or hide of a registered player, even when nothing visibly
        // changes.
        WeakAction.Execute(OnPlayerLayerChangedAction, key);
    }

    ///<summary>
    ///显示或隐藏所有舞者
    ///</summary>
    public void ShowAllPlayers(bool show = true)
    {
        ShowAllPlayers(null, show);
    }

    ///<summary>
    ///显示或隐藏除指定ID外的其它舞者
    ///</summary>
    public void ShowAllPlayers(long[] exceptList, bool show = true)
    {
        // The key copy matches RemoveAllPlayers, and the except list here also matches on roleId
        // alone.
        List<RoleKey> rmPlayers = new List<RoleKey>(this.players.Keys);
        foreach (RoleKey key in rmPlayers)
        {
            //在exceptList 查询key，找不到的时候，位-1
            if (exceptList == null || Array.IndexOf(exceptList, key.roleId) == -1)
            {
                ShowPlayer(key, show);
            }
        }
    }

    ///<summary>
    ///显示所有玩家的粒子
    ///</summary>
    public void ShowAllPlayersEffect(bool show)
    {
        // Iterates the live dictionary, so ShowParticle and HideParticle must not add or remove
        // players.
        foreach (KeyValuePair<RoleKey, Player> play in this.players)
        {
            if (show)
            {
                play.Value.ShowParticle();
            }
            else
            {
                play.Value.HideParticle();
            }
        }
    }

    ///<summary>
    ///显示所有玩家的实体
    ///</summary>
    public void ShowEntityOver()
    {
        foreach (KeyValuePair<RoleKey, Player> play in this.players)
        {
            play.Value.ShowEntity();
        }
    }

}
