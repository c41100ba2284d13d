/*
 * Decides for each role whether a carried sprite pet appears as a separate child object named
 * "Pet" or as ride and medal items worn by the Player, and keeps the preview dancer in the
 * SpritePetMainPanel 3D view matching that choice. CreatePet drives the panel preview: with ride
 * or medal status open it creates or reuses one shared Player and dresses it, otherwise it hides
 * that Player and builds a standing pet through CreateStandePet. The CreatePlayerPet overloads
 * apply the same choice to stage players, and each path finds, replaces or destroys the pet by its
 * child name. RegisterEvent must run before pets are dropped along with their owners, and removals
 * and room creations are announced through the three callback lists.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// 宠物部分处理中心 通过事件完成宠物的显示 注销；并且为外部提供相应的接口
/// </summary>
public class SpritePetManager : Singleton<SpritePetManager>
{
    /// <summary>
    /// 创建成功回调
    /// </summary>
    public List<Action<RoleKey>> OnPlayerCreatedAction = new List<Action<RoleKey>>();

    /// <summary>
    /// 删除成功回调
    /// </summary>
    public List<Action<RoleKey>> OnPlayerRemovedAction = new List<Action<RoleKey>>();

    /// <summary>
    /// 即将删除的角色Key
    /// </summary>
    public List<Action<RoleKey>> OnPlayerBeforeRemoveAction = new List<Action<RoleKey>>();

    /// <summary>
    /// 舞者
    /// </summary>
    Player player;

    private Dictionary<long, SpriteProperty> ms_allPet = new Dictionary<long, SpriteProperty>();

    /// <summary>
    /// Hooks into StageManager so a player's pet child is destroyed, and OnPlayerRemovedAction
    /// fired, before the player's GameObject is destroyed; each call adds the handler once more to
    /// the list.
    /// </summary>
    public void RegisterEvent()
    {
        // 角色移除前
        StageManager.instance.OnPlayerBeforeRemoveAction.Add(PlayerBeforeRemoveHeadTextHandler);
    }

    private void PlayerBeforeRemoveHeadTextHandler(RoleKey key)
    {
        // This lookup still succeeds because StageManager.RemovePlayer fires its before-remove
        // list while the player is still in its dictionary.
        Player other = StageManager.instance.GetPlayer(key);
        if (other == null)
            return;
        RemovePet(other.gameObject, key);
    }

    /// <summary>
    /// Registered by CreatePet when the preview dancer is first made. It re-wears the whole avatar
    /// list and then, only for a carried pet, wears the ride and medal items whose status is open.
    /// </summary>
    void AvatarChanged(PlayerPublicInfo info)
    {
        if (player == null)
            return;
        player.Wear(info.avatarList);

        if (info.petinfo == null || false == info.petinfo.isCarried)
            return;
        if (info.petinfo.isOpenHorseStatus)
        {
            // A lookup result of 0 means the sprite has no such item, so nothing is worn for it.
            var itemID = SpritePetProxy.GetRideItem(info.petinfo.spriteId);

            if (itemID != 0)
            {
                player.Wear(itemID);
            }
        }

        if (info.petinfo.isOpenMedalStatus)
        {
            var itemID = SpritePetProxy.GetMedalItem(info.petinfo.spriteId);

            if (itemID != 0)
            {
                player.Wear(itemID);
            }
        }
    }

    /// <summary>
    /// 1.申请SpritePet对象；
    /// 2.绑定视野；
    /// </summary>
    public SpritePet CreatePet(SpriteProperty message, Action<SpritePet> success = null)
    {
        SpritePet pet = null;
        // Without the pet panel there is no 3D target to show anything in, so null is returned
        // before any state changes.
        SpritePetMainPanel Control = SingletonBehaviour<UIManager>.instance.GetPanelComp<SpritePetMainPanel>(UIPath.SpritePetMainPanel, false);
        if (Control == null)
            return null;
        // With ride or medal status open, the pet is shown as items on the preview dancer instead
        // of as its own object, so any existing "Pet" under the 3D target is destroyed first.
        if (message.isOpenHorseStatus || message.isOpenMedalStatus)
        {
            if (Control.m_Show3D.target != null)
            {
                GameObject petGo = GameUtils.FindGameObjectInChildrenByName(Control.m_Show3D.target, "Pet");
                if (petGo != null)
                {
                    UnityEngine.Object.Destroy(petGo);
                }
            }
            PlayerPublicInfo info = null;
            // The panel can preview the local role or another role whose public info comes from
            // RoleManager's cache; info is only read when a new dancer has to be built.
            if (message.roleID == RoleManager.instance.myPlayerData.publicInfo.RoleID)
            {
                info = RoleManager.instance.myPlayerData.publicInfo;
            }
            else
            {
                info = RoleManager.instance.GetRoleInfoInCache(message.roleID);
            }
            // Create marks a freshly built dancer, which gets its full avatar list worn at the end
            // after the ride and medal items; a reused dancer is only shown again.
            bool Create = false;
            if (player == null)
            {
                uint gender = info.Gender;
                player = EntityManager.instance.CreatePlayer(gender, Control.m_Show3D.layer, Control.m_Show3D.target);
                VipPlayerBridge.Get(player.gameObject);

                Create = true;
                // The Contains check keeps AvatarChanged from being registered more than once.
                if (!RoleManager.instance.OnPlayerAvatarChangeAction.Contains(AvatarChanged))
                {
                    RoleManager.instance.OnPlayerAvatarChangeAction.Add(AvatarChanged);
                }
            }
            else
            {
                player.Show();
            }

            // A ride item of 0 skips both wearing and taking off.
            var rideItem = SpritePetProxy.GetRideItem(message.spriteId);


            if (rideItem != 0)
            {
                if (message.isOpenHorseStatus)
                {
                    player.Wear(rideItem);
                    var petProp = SpritePetTable.instance.GetPetProperty(message.spriteId);

                    if (petProp != null)
                    {
                        // The table's rotationY turns the dancer about Y only; for example
                        // rotationY 90 sets the local Y angle to 90 and leaves X and Z as they
                        // were.
                        SetEulerAngles(player.transform, petProp.rotationY);
                    }

                    // The dancer keeps a unit scale while mounted.
                    player.transform.localScale = Vector3.one;
                }
                else
                {
                    player.Takeoff(rideItem);
                }
            }

            var meIitem = SpritePetProxy.GetMedalItem(message.spriteId);

            if (meIitem != 0)
            {
                if (message.isOpenMedalStatus)
                {
                    player.Wear(meIitem);
                    // Wearing the medal resets the Y angle to 0, so when ride and medal are both
                    // open the medal's 0 replaces the ride's rotationY set above.
                    SetEulerAngles(player.transform, 0);
                }
                else
                {
                    player.Takeoff(meIitem);
                }
            }

            if (Create)
            {
                player.Wear(info.avatarList);
            }

        }
        else
        {
            // Plain pet preview: the shared dancer is hidden, its AvatarCharacterControl is
            // cleared, and every ride and medal item in the table is taken off so nothing from an
            // earlier preview stays on it.
            if (player != null)
            {
                player.Hide();

                AvatarCharacterControl control = player.GetComponent<AvatarCharacterControl>();
                if (control != null)
                {
                    control.SetCharacter(null);
                }

                takeoffMount(player);
                takeoffMedal(player);


                var item = SpritePetProxy.GetMedalItem(message.spriteId);
                if (item != 0)
                {
                    player.Takeoff(item);
                }

            }

            if (message == null)
            {
                return null;
            }

            // The table row is looked up by both sprite id and level; if no row matches, no pet is
            // built and null is returned.
            SpritePetTable.TKey id = new SpritePetTable.TKey()
            {
                spriteid = message.spriteId,
                level = message.level,
            };

            SpritePetTable.TInfo info = SpritePetTable.instance.getPetItem(id);
            if (info == null)
            {
                return null;
            }
            RoleKey Key;
            Key = new RoleKey();
            Key.roleId = message.roleID;

            // isRoom false makes the pet take the panel layer and the default start position, and
            // it fires none of the room callbacks.
            pet = CreateStandePet(info.key, Control.m_Show3D.layer, Control.m_Show3D.target, Key, message.uuid, false, success);
            if (pet != null)
            {
                // Only a pet that was actually built gets the Y angle of 25 and a pending uniform
                // scale of 2.1.
                SetEulerAngles(pet.transform, 25);

                pet.m_pendingScale = new Vector3(2.1f, 2.1f, 2.1f);
            }
        }

        return pet;
    }

    public SpritePet CreatePet(SpritePetTable.TKey id, int layer, ulong uuid, GameObject root = null, bool isRoom = true, Action<SpritePet> success = null)
    {
        // Shortcut for callers that already hold a table key; it passes a new RoleKey() as the
        // owner key, which the room callbacks receive as is.
        return CreateStandePet(id, layer, root, new RoleKey(), uuid, isRoom, success);
    }

    public void CreatePlayerPet(Player mplayer, SpriteProperty info)
    {
        // Applies a SpriteProperty directly to a given Player. Carried pets become worn ride or
        // medal items or a standing "Pet" child, and uncarried pets lose those items and, when
        // both statuses are closed, the child.
        if (mplayer == null)
            return;
        if (info == null)
            return;

        var petNoti = info;
        if (petNoti == null)
            return;

        if (petNoti.isCarried)
        {

            SpritePetTable.TKey id = new SpritePetTable.TKey()
            {
                spriteid = petNoti.spriteId,
                level = petNoti.level,
            };

            bool isMount = false;

            var allAvatar = mplayer.GetAllAvatar();
            // The ride is worn only if none of the player's current avatar items is a mount; if
            // one is, the pet's ride item is taken off instead. Avatar ids unknown to ItemReader
            // are skipped.
            foreach (uint avatarId in allAvatar)
            {
                ItemData item = ItemReader.instance.GetItem(avatarId);
                if (item == null)
                    continue;
                if (item.isMount)
                {
                    isMount = true;
                    break;
                }
            }


            var rideItem = SpritePetProxy.GetRideItem(petNoti.spriteId);

            if (false == isMount)
            {
                if (petNoti.isOpenHorseStatus)
                {
                    // The standing pet is removed before the ride is worn, without any callback,
                    // so a rider never shows a separate pet beside it.
                    RemovePet(mplayer.gameObject);
                    
                    mplayer.Wear(rideItem);
                    var petProp = SpritePetTable.instance.GetPetProperty(petNoti.spriteId);

                    if (petProp != null)
                    {
                        SetEulerAngles(mplayer.transform, petProp.rotationY);
                    }
                }
                else
                {
                    mplayer.Takeoff(rideItem);
                }
            }
            else
            {
                mplayer.Takeoff(rideItem);
            }


            var meIitem = SpritePetProxy.GetMedalItem(petNoti.spriteId);

            if (meIitem != 0)
            {
                if (petNoti.isOpenMedalStatus)
                {
                    RemovePet(mplayer.gameObject);
                    mplayer.Wear(meIitem);
                }
                else
                {
                    mplayer.Takeoff(meIitem);
                }
            }

            if (!petNoti.isOpenMedalStatus && !petNoti.isOpenHorseStatus)
            {
                // With both statuses closed, a standing pet on layer 1 is attached under the
                // player and the player's Y angle is reset to 0. Because isRoom defaults to true,
                // replacing an old pet fires OnPlayerRemovedAction.
                SpritePet spritePet = SpritePetManager.instance.CreateStandePet(id, 1, mplayer.gameObject, new RoleKey(), petNoti.uuid);
                SetEulerAngles(mplayer.transform, 0);
            }
        }
        else
        {
            // Not carried: the medal and ride items come off, and the pet child is destroyed only
            // when both statuses are closed; if either is still open, the child is left in place.
            var meIitem = SpritePetProxy.GetMedalItem(petNoti.spriteId);

            if (meIitem != 0)
            {
                mplayer.Takeoff(meIitem);
                SetEulerAngles(mplayer.transform, 0);
            }
            var rideItem = SpritePetProxy.GetRideItem(petNoti.spriteId);
            if (rideItem != 0)
            {
                mplayer.Takeoff(rideItem);
            }
            if (petNoti.isOpenHorseStatus || petNoti.isOpenMedalStatus)
            {
                return;
            }
            else
            {
                RemovePet(mplayer.gameObject);
            }
        }

    }

    public SpritePet CreatePlayerPet(RoleKey key, SpriteProperty notiProperty)
    {
        // Variant for StageManager's players. It rejects roleId 0, finds the Player by key, and
        // returns the standing pet only when one is built; every other path returns null, which
        // CreatePlayer passes on to wearPet.
        if (key.roleId == 0)
        {
            return null;
        }
        if (notiProperty == null)
            return null;
        Player mplayer = StageManager.instance.GetPlayer(key);
        if (mplayer == null)
            return null;

        if (notiProperty == null)
            return null;

        if (notiProperty.isCarried)
        {

            SpritePetTable.TKey id = new SpritePetTable.TKey()
            {
                spriteid = notiProperty.spriteId,
                level = notiProperty.level,
            };

            var rideItem = SpritePetProxy.GetRideItem(notiProperty.spriteId);
            // Unlike the Player overload, this ride is worn without checking for an existing
            // mount, and the rider faces a fixed Y angle of -90 rather than the table's rotationY.
            if (notiProperty.isOpenHorseStatus)
            {
                mplayer.Wear(rideItem);
                SetEulerAngles(mplayer.transform, -90);
                // With isNoti true, removing the pet child here fires OnPlayerRemovedAction for
                // key.
                RemovePet(mplayer.gameObject, key, true);
            }
            else
            {
                mplayer.Takeoff(rideItem);
            }

            var meIitem = SpritePetProxy.GetMedalItem(notiProperty.spriteId);

            if (meIitem != 0)
            {
                if (notiProperty.isOpenMedalStatus)
                {
                    mplayer.Wear(meIitem);
                    RemovePet(mplayer.gameObject, key, true);
                }
                else
                {
                    mplayer.Takeoff(meIitem);
                }
            }

            if (!notiProperty.isOpenMedalStatus && !notiProperty.isOpenHorseStatus)
            {
                // With isRoom left at true and a nonzero roleId, OnPlayerCreatedAction fires for
                // key once SpritePet.TryInit calls back.
                return SpritePetManager.instance.CreateStandePet(id, 1, mplayer.gameObject, key, notiProperty.uuid);
            }
        }
        else
        {
            var meIitem = SpritePetProxy.GetMedalItem(notiProperty.spriteId);

            // Only the single statement below belongs to this if; the ride lookup after it always
            // runs.
            if (meIitem != 0)

                mplayer.Takeoff(meIitem);
            var rideItem = SpritePetProxy.GetRideItem(notiProperty.spriteId);
            if (rideItem != 0)
            {
                mplayer.Takeoff(rideItem);
            }
            if (notiProperty.isOpenHorseStatus || notiProperty.isOpenMedalStatus)
            {
                return null;
            }
            else
            {
                RemovePet(mplayer.gameObject, key, true);
            }
        }
        return null;
    }


    public void takeoffPetStatus(Player mPlayer, SpriteProperty notiProperty)
    {
        // Takes off only the items whose status is open, and only for a carried pet; it never
        // wears anything and never creates or removes a pet object.
        if (notiProperty == null)
            return;

        if (notiProperty.isCarried)
        {
            var rideItem = SpritePetProxy.GetRideItem(notiProperty.spriteId);

            if (notiProperty.isOpenHorseStatus)
            {
                mPlayer.Takeoff(rideItem);
            }

            var meIitem = SpritePetProxy.GetMedalItem(notiProperty.spriteId);

            if (meIitem != 0 && notiProperty.isOpenMedalStatus)
            {
                mPlayer.Takeoff(meIitem);
            }
        }
    }


    /// <summary>
    /// 1.销毁原创建player；
    /// 2.挂在
    /// </summary>
    /// <param name="id"></param>
    /// <param name="key"></param>
    /// <returns></returns>
    public SpritePet CreateStandePet(SpritePetTable.TKey id, int layer, GameObject root, RoleKey rolekey, ulong uuid, bool isRoom = true, Action<SpritePet> success = null)
    {
        // Without a root there is nothing to attach the pet to, so nothing is created.
        if (root == null)
        {
            return null;
        }
        //role是players字典的key值，在mainpanel的playerinfo里获得（关于key值存储在roleManager的acttivePlayers）
        //1.销毁原创建player；
        //2.创建SpritePet，挂载SpritePet脚本上
        GameObject go = GameUtils.FindGameObjectInChildrenByName(root, "Pet");

        // Unity's Destroy is deferred to the end of the frame, so for that frame the old "Pet" and
        // the new one below both exist under root. In room mode the removal callback fires before
        // the new pet is made.
        if (go != null)
        {
            UnityEngine.Object.Destroy(go);

            if (isRoom)
            {
                WeakAction.Execute(OnPlayerRemovedAction, rolekey);
            }
        }

        // The child has to be named "Pet" because every find, replace and remove in this class
        // looks it up by that name.
        GameObject pet_go = new GameObject("Pet");
        SpritePet pet = pet_go.AddComponent<SpritePet>();

        // Layer, start position, the created callback and success are all applied inside TryInit's
        // callback, so they take effect only when it runs; attaching and the transform reset below
        // happen right away.
        SpritePet.TryInit(id, pet_go, uuid, rolekey.roleId, (SpritePet cbSucess) =>
        {
            if (isRoom)
            {
                // OnPlayerCreatedAction is skipped for roleId 0, while the layer and position
                // steps still run.
                if (rolekey.roleId != 0)
                {
                    WeakAction.Execute(OnPlayerCreatedAction, rolekey);
                }
                // Room pets copy the root's layer and start at offset -0.4; preview pets use the
                // passed layer and StartRoomPosition's default.
                CSTransform.SetLayer(pet_go, root.layer);
                pet.StartRoomPosition(-0.4f);
            }
            else
            {
                pet.setlayer(layer);
                pet.StartRoomPosition();
            }
            if (success != null)
                success(cbSucess);
        }
        );

        AddPetEntity(pet_go, root);
        CSTransform.Reset(pet_go.transform);
        return pet;
    }

    public void RemovePet(GameObject playerGo, RoleKey key, bool isNoti = true)
    {
        // Fires OnPlayerRemovedAction only when isNoti is true and a pet child was actually found;
        // with no pet, nothing happens.
        GameObject go = GameUtils.FindGameObjectInChildrenByName(playerGo.gameObject, "Pet");

        if (go != null)
        {
            UnityEngine.Object.Destroy(go);
            if (isNoti)
            {
                WeakAction.Execute(OnPlayerRemovedAction, key);
            }
        }
    }

    //不需要key值的RemovePet
    public void RemovePet(GameObject playerGo)
    {
        // Same lookup and destroy as the keyed overload, but it never fires any callback.
        GameObject go = GameUtils.FindGameObjectInChildrenByName(playerGo.gameObject, "Pet");

        if (go != null)
        {
            UnityEngine.Object.Destroy(go);
        }
    }

    /// <summary>
    /// 添加宠物主题，实体是由主角去管理而不是宠物自己，因为：
    /// 1.主角状态会相互影响；
    /// 2.可能需要场景的摄像机；
    /// </summary>
    /// <param name="petentity"></param>
    public void AddPetEntity(GameObject petentity, GameObject root = null)
    {
        //挂载到3dRoot上
        Utility.Attach(root, petentity);
    }

    /// <summary>
    /// Only the local Y angle changes, and X and Z are read back and kept; for example local (10,
    /// 200, 0) with value 90 becomes (10, 90, 0).
    /// </summary>
    static void SetEulerAngles(Transform tran, int value)
    {
        var eularAngles = tran.localEulerAngles;
        eularAngles.y = value;
        tran.localEulerAngles = eularAngles;
    }

    private void takeoffMount(Player mplayer)
    {
        // Takes off every nonzero ride item listed in petTrigets, whether or not the player wears
        // it, so the preview dancer loses any mount belonging to any sprite.
        foreach (var pair in SpritePetTable.instance.petTrigets)
        {
            int itemId = SpritePetTable.instance.petTrigets[pair.Key].rideItem;
            if (itemId != 0)
            {
                mplayer.Takeoff((uint)itemId);
            }
        }
    }

    private void takeoffMedal(Player mplayer)
    {
        // Same sweep as takeoffMount, but over each entry's medalItem.
        foreach (var pair in SpritePetTable.instance.petTrigets)
        {
            int itemId = SpritePetTable.instance.petTrigets[pair.Key].medalItem;
            if (itemId != 0)
            {
                mplayer.Takeoff((uint)itemId);
            }
        }
    }
}
