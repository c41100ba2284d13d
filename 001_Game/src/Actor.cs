/*
 * Builds and drives a dressed avatar character. Init instantiates the body and face from the
 * avatar asset cache. Items are then put on by id: each is kept first in a chosen-data dictionary
 * and, once its asset is cached and instantiated, in an object dictionary alongside the rebuilt
 * part. When an asset is not cached yet, the item is queued in PendingWears and a load is
 * requested; AvatarLoadCompleted, subscribed to both loaders in Init, puts it on again, and
 * PutonEnd raises AvatarChangedAction once nothing is pending. Everything an item brings (addons,
 * shape variants, motion objects, dynamic bones, additive and fx objects) is registered under its
 * item id so the takeoff methods can undo it, while gem effects are recomputed by GemChange from
 * Update whenever gemChanged is set. Visibility works by moving objects between showLayer and the
 * "Hide" layer, with HideType flags remembering what has to stay hidden.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using RALSAVO;

public partial class Actor : Entity
{
    /// <summary>
    /// Bit flags for the kinds of visuals the caller asked to keep hidden. ResetLayer,
    /// ShowParticle, ShowRingTailImpl and the shape resets read them, so re-showing the body or
    /// switching shape does not bring back particles or the ring tail.
    /// </summary>
    [System.FlagsAttribute]
    private enum HideType
    {
        None = 0,
        Particles = 1 << 1,
        RingTail = 1 << 2,
    }
    /// <summary>
    /// Current hidden-kind mask; starts empty, changed only through SetHideType.
    /// </summary>
    private HideType m_eHideType = HideType.None;
    /// <summary>
    /// True ORs the flag into the mask, false clears it with AND-NOT; other bits are untouched.
    /// With Particles and RingTail both set, clearing Particles leaves RingTail set.
    /// </summary>
    private void SetHideType(HideType eType, bool setorremove)
    {
        if (setorremove) 
        {
            m_eHideType = m_eHideType | eType;
        } 
        else 
        {  
            m_eHideType = m_eHideType & ~eType;
        }
    }
    /// <summary>
    /// Tests for any overlap with the mask, so passing a combined mask returns true if at least one
    /// of its bits is set.
    /// </summary>
    private bool IsHideType(HideType eType)
    {
        return (m_eHideType & eType) != 0;
    }

    /// <summary>
    /// Asset path to the item waiting for it. WaitForLoadAvatar, GemChange, PutonEnd and the
    /// Wear/Reset methods treat a non-empty dictionary as "avatar still loading".
    /// </summary>
    private Dictionary<string, ItemData> PendingWears = new Dictionary<string, ItemData>();
    /// <summary>
    /// Gem effect asset name to the gem key that requested it; filled by WearGem, emptied by
    /// AvatarLoadCompleted.
    /// </summary>
    private Dictionary<string, GemKey> PendingGems = new Dictionary<string, GemKey>();

    /// <summary>
    /// Handler for every asset either loader reports, including assets this actor never asked for;
    /// such names match neither dictionary and only reach the final check. A name present in both
    /// dictionaries is handled only as a gem.
    /// </summary>
    private void AvatarLoadCompleted(string name)
    {
        if (PendingGems.ContainsKey(name))
        {
            // If the cache has no GameObject under the name, nothing is stored but the pending
            // entry is still dropped. gemFxAssets then lacks the key, so a later WearGem for that
            // gem requests the asset again.
            GameObject obj = AvatarLoader.instance.GetAssetFromCaches(name);
            if (obj != null)
            {
                GemKey key = PendingGems[name];
                GemFxData fx = obj.GetComponent<GemFxData>();
                if (fx != null)
                    Util.TryAddValue(gemFxAssets, key, fx);
            }
            // Removing the entry lets the all-done check below see the real count.
            PendingGems.Remove(name);
        }
        else if (PendingWears.ContainsKey(name))
        {                    
            ItemData item = PendingWears[name];
            // An item that is still chosen is put on again now that the asset is cached. This time
            // PutonAvatar or PutonDecoration instantiates it instead of queuing it. Default fills
            // are left to Fillup_DefaultAvatar in PutonEnd.
            if (ClothIsOn(item.Id) || DecorationIsOn(item.Id))
                Puton(item);
            // The entry is dropped before PutonEnd, because PutonEnd raises AvatarChangedAction
            // and the suit check only when PendingWears has reached zero.
            PendingWears.Remove(name);
            PutonEnd();
        }
        // Once nothing is pending, gemChanged makes the next UpdateImp run GemChange with every
        // part and effect asset in place.
        if (PendingWears.Count == 0 && PendingGems.Count == 0)
        {
            gemChanged = true;
        }
    }

    #region CharacterControl

    /// <summary>
    /// These compare the state machine's current state object with the state instances created
    /// below, so they reflect the last state assigned.
    /// </summary>
    public  bool IsIdle  { get { return animationMachine.state == idleState; } }
    public bool IsFixed { get { return animationMachine.state == fixedState; } }
    /// <summary>
    /// wingFly is derived from the wing item's OptionStr in PutonDecoration; the actor counts as
    /// flying only while that wing is worn.
    /// </summary>
    public bool IsFlying { get { return wing != null && wingFly; } }
    
    /// <summary>
    /// Records the layer as the new show layer, which ShowBody and ShowEntityRoot reuse, and
    /// applies it recursively to the whole actor right away.
    /// </summary>
    public void SetLayer(int layer)
    {
        showLayer = layer;
        CSTransform.SetLayer(gameObject.transform, layer, true);
    }
    /// <summary>
    /// Called after a whole hierarchy was moved to the show layer, which also revealed parts meant
    /// to stay hidden. Particles are hidden again first, then shape variants are re-filtered (that
    /// pass re-hides particles on the variants it shows), and the ring tail is hidden again if its
    /// flag is set.
    /// </summary>
    private void ResetLayer()
    {
        if (IsHideType(HideType.Particles))
            HideParticleImpl(gameObject);

        ResetAvatarShape();

        if (IsHideType(HideType.RingTail))
            HideRingTailImpl();
    }

    #endregion

    /// <summary>
    /// Starts at DefaultShoeHeight; PutonAvatar overwrites it when a shoe part is put on, measuring
    /// the depth of the asset's "sd" child.
    /// </summary>
    protected float fShoeHeight = DefaultShoeHeight;

    /// <summary>
    /// Writing the value re-places EntityRoot at once through ResetHeight.
    /// </summary>
    public float ShoeHeight
    {
        get { return fShoeHeight; }
        set
        {
            fShoeHeight = value;
            ResetHeight();
        }
    }
    /// <summary>
    /// True only for a worn wing whose OptionStr is empty or "0"; cleared together with wing when
    /// the wing is taken off.
    /// </summary>
    private bool wingFly = false;
    private GameObject wing = null;

    private Texture faceTexture = null;
    private GameObject faceRoot = null;
    private GameObject faceObj = null;
    private GameObject faceObjLow = null;
    private GameObject emotionObj = null;
    /// <summary>
    /// Dirty flag polled once per frame by UpdateImp, which runs GemChange and then resets it.
    /// </summary>
    private bool gemChanged = false;

    /// <summary>
    /// showLayer is the layer visible parts use; hideLayer is the layer named "Hide", looked up in
    /// Init. Show and hide in this class work by switching between them.
    /// </summary>
    int showLayer;
    int hideLayer;

    /// <summary>
    /// Height used when AutoSetHeight is false; setting it re-places EntityRoot immediately.
    /// </summary>
    protected float fEntityHeight = 0.0f;
    public float EntityHeight
    {
        get { return fEntityHeight; }
        set
        {
            fEntityHeight = value;
            ResetHeight();
        }
    }
    /// <summary>
    /// True means Height follows the measured shoe height; false means it uses EntityHeight.
    /// </summary>
    private bool mAutoSetHeight = true;
    public bool AutoSetHeight
    {
        get { return mAutoSetHeight; }
        set
        {
            mAutoSetHeight = value;
            ResetHeight();
        }
    }

    /// <summary>
    /// Chooses the lift applied to EntityRoot. With AutoSetHeight on and shoes measured at 0.03,
    /// Height is 0.03; with it off and EntityHeight 0.2, Height is 0.2.
    /// </summary>
    public float Height
    {
        get
        {
            if (mAutoSetHeight)
                return fShoeHeight;
            else
                return fEntityHeight;
        }
    }
    /// <summary>
    /// Moves EntityRoot to (0, Height, 0) under the actor and refreshes the hand sprite, whose
    /// placement depends on the root.
    /// </summary>
    public void ResetHeight()
    {
        SetEntityRootHeight(Height);
        if (spriteHand != null)
            spriteHand.RefreshPosition();
    }

    /// <summary>
    /// Instance of the ChangeEffect addon, if one is worn; SetShape plays it once on every real
    /// shape change.
    /// </summary>
    private GameObject addonChangedEffect = null;
    /// <summary>
    /// Returns true when an addon entry must be skipped: entries with no asset always, and ground
    /// addons while InGame is set.
    /// </summary>
    private bool FilterAddon(AvatarAddonInfo info)
    {
        if (info.obj == null)
            return true;
        if (bInGame)
        {
            return info.type == AvatarAddonType.Addon_Ground;
        }
        return false;
    }

    /// <summary>
    /// Runs once per item id; a second call for an item already in AddonInfos does nothing. Each
    /// kept entry's obj is overwritten with its instance before the entry is stored, so AddonInfos
    /// refers to live objects that TakeoffAddon can destroy.
    /// </summary>
    private void PutonAddon(uint itemId, AvatarAddon addon)
    {
        if (AddonInfos.ContainsKey(itemId))
            return;
        List<AvatarAddonInfo> infos = new List<AvatarAddonInfo>();
        int count = addon.addons.Length;
        for (int i = 0; i < count; ++i)
        {
            AvatarAddonInfo info = addon.addons[i];
            if (FilterAddon(info))
                continue;
            if (bInGame && info.type == AvatarAddonType.Addon_Ground)
                continue;
            // PutonAddon returns null when placement fails; that null obj is still recorded in the
            // entry.
            addon.addons[i].obj = PutonAddon(itemId, info.type, info.obj);
            infos.Add(addon.addons[i]);
        }
        AddonInfos.Add(itemId, infos);

        // Applies the current shape type to the new addons right away, so variants for other
        // shapes start hidden.
        ResetAvatarShape(infos);
    }

    /// <summary>
    /// Instantiates one addon asset and places it by type, returning the object that stays on the
    /// actor, or null. Ground, shoulder and change-effect addons hang on EntityRoot with the
    /// asset's own local transform. Wings go on the wing bone, and Whole addons sit on EntityRoot
    /// with a reset transform. Any other type goes either onto the skeleton or is rebuilt through
    /// Attach.
    /// </summary>
    private GameObject PutonAddon(uint itemId,AvatarAddonType type, GameObject asset)
    {
        GameObject go = Object.Instantiate(asset) as GameObject;
        GameObject addon;
        // These types hang directly on EntityRoot; ground and change effects also join
        // addonGround, whose members LateUpdate repositions to the floor each frame.
        if (type == AvatarAddonType.Addon_Ground || type == AvatarAddonType.Addon_LShoulder || type == AvatarAddonType.Addon_RShoulder
            || type == AvatarAddonType.Addon_ChangeEffect)
        {
            Utility.Attach(EntityRoot, go);

            go.transform.localPosition = asset.transform.localPosition;
            go.transform.localRotation = asset.transform.localRotation;
            go.transform.localScale = asset.transform.localScale;

            if (type == AvatarAddonType.Addon_ChangeEffect)
                addonChangedEffect = go;

            if (type == AvatarAddonType.Addon_Ground || type == AvatarAddonType.Addon_ChangeEffect)
                addonGround.Add(go);
            else if (type == AvatarAddonType.Addon_LShoulder)
                addonLShoulder.Add(go);
            else if (type == AvatarAddonType.Addon_RShoulder)
                addonRShoulder.Add(go);

            addon = go;
        }
        else if (type == AvatarAddonType.Addon_Wing)
        {
            // Wing addons are placed like wing decorations: female actors get a 0.05 x offset on
            // the bone, male actors none, and the asset's BoneRoot child is reset to identity.
            string boneName = AvatarTool.GetBoneName(ItemBeautyPolicy.EnmItemBeauty_Wing);
            Transform bone = AvatarTool.FindChildByName(BonesRoot.transform, boneName);
            if (bone == null)
            {
                OnPutonFailed("PutonDecoration: " + boneName + "can't be found!");
            }
            else
            {
                Utility.Attach(bone.gameObject, go);
            }
            if (mGender == GenderPolicy.FEMALE)
            {
                go.transform.localPosition = new Vector3(0.05f, 0, 0);
            }
            else
            {
                go.transform.localPosition = Vector3.zero;
            }
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;
            CSTransform.Reset(AvatarTool.FindChildByName(go.transform, "BoneRoot"));
            addon = go;
        }
        else if (type == AvatarAddonType.Addon_Whole)
        {
            // A whole-body addon sits at EntityRoot's origin with an identity transform.
            Utility.Attach(EntityRoot, go);
            CSTransform.Reset(go.transform);
            addon = go;
        }
        else
        {
            // First looks inside the instance for a child named after the decoration type. If
            // found, that child is moved onto a skeleton bone or rebuilt through Attach, and the
            // instance itself is destroyed.
            string boneName = AvatarTool.DecorationsTypeToName(AvatarTool.GetItemBeauty(type));
            Transform bone = AvatarTool.FindChildByName(go.transform, boneName);
            if (bone != null)
            {
                addon = ProcessBoneChildObject(bone.gameObject);
                if (addon == null)
                {
                    addon = Attach(itemId, EntityRoot, bone);
                }
                Object.DestroyImmediate(go);
                go = null;
            }
            else
            {
                // With no such child, the whole instance is parented to the matching bone of the
                // actor's skeleton and its transform is reset.
                boneName = AvatarTool.GetBoneName(AvatarTool.GetItemBeauty(type));
                bone = AvatarTool.FindChildByName(BonesRoot.transform, boneName);
                if (bone == null)
                {
                    OnPutonFailed("PutonDecoration: " + boneName + "can't be found!");
                }
                else
                {
                    Utility.Attach(bone.gameObject, go);
                }
                CSTransform.Reset(go.transform);
                CSTransform.Reset(AvatarTool.FindChildByName(go.transform, "BoneRoot"));
                addon = go;
            }
        }

        // The addon takes EntityRoot's current layer, so it matches whether the root is shown or
        // hidden. Motion objects and "fx_" children are then registered under the item id so
        // takeoff and gem hiding can reach them.
        if (addon != null)
        {
            CSTransform.SetLayer(addon, EntityRoot.layer, true);
            AvatarMotionObject[] objs = addon.GetComponentsInChildren<AvatarMotionObject>(true);
            foreach (AvatarMotionObject obj in objs)
            {
                AddAvatarMotionObject(itemId, obj);
            }

            //粒子
            AddPartFxObjects(itemId, addon);
        }
        else
        {
            Object.DestroyImmediate(go);
            go = null;
        }
        return addon;
    }

    /// <summary>
    /// Missing item ids are ignored, so it is harmless to call for items that had no addon.
    /// </summary>
    private void TakeoffAddon(uint itemId)
    {
        if (!AddonInfos.ContainsKey(itemId))
            return;

        TakeoffAddon(AddonInfos[itemId]);
        AddonInfos.Remove(itemId);
    }
    
    /// <summary>
    /// Each object is removed from its placement list before it is destroyed, so LateUpdate never
    /// moves a destroyed addon.
    /// </summary>
    void TakeoffAddon(List<AvatarAddonInfo> infos)
    {
        int count = infos.Count;
        for (int i = 0; i < count; ++i)
        {
            AvatarAddonInfo info = infos[i];
            // Clearing the field keeps SetShape from playing an effect that is being destroyed.
            if (info.type == AvatarAddonType.Addon_ChangeEffect)
            {
                addonChangedEffect = null;
                addonGround.Remove(info.obj);
            }
            if (info.type == AvatarAddonType.Addon_Ground)
                addonGround.Remove(info.obj);
            if (info.type == AvatarAddonType.Addon_LShoulder)
                addonLShoulder.Remove(info.obj);
            if (info.type == AvatarAddonType.Addon_RShoulder)
                addonRShoulder.Remove(info.obj);

            Destroy(info.obj);
        }
    }

    /// <summary>
    /// Item id to the addon entries created for it, each entry holding the live object and its type
    /// and shape.
    /// </summary>
    Dictionary<uint, List<AvatarAddonInfo>> AddonInfos = new Dictionary<uint, List<AvatarAddonInfo>>();
    List<GameObject> addonGround = new List<GameObject>();
    List<GameObject> addonLShoulder = new List<GameObject>();
    List<GameObject> addonRShoulder = new List<GameObject>();

    #region AvatarShape

    /// <summary>
    /// Item id to the AvatarShape components found on that item's parts and additive objects;
    /// entries whose shape type is None are never toggled.
    /// </summary>
    Dictionary<uint, List<AvatarShape>> ShapeInfos = new Dictionary<uint, List<AvatarShape>>();
    /// <summary>
    /// Current shape; fixedState switches to Normal, while danceState and actionCardState switch to
    /// Special.
    /// </summary>
    AvatarShapeType avatarShapeType = AvatarShapeType.Normal;

    /// <summary>
    /// Returns early when the type is unchanged, so the change effect plays only on a real switch.
    /// The effect is played before the variants swap visibility.
    /// </summary>
    public void SetShape(AvatarShapeType type)
    {
        if (avatarShapeType == type)
            return;

        // Does nothing unless a ChangeEffect addon is worn.
        PlayAvatarShapeChangedEffect();

        avatarShapeType = type;
        ResetAvatarShape(); //重置当前装扮的缩放比例
        
    }

    private void PlayAvatarShapeChangedEffect()
    {
        if (addonChangedEffect == null)
            return;       

        ParticleAndAnimation.PlayOnce(addonChangedEffect);             
    }

    /// <summary>
    /// Re-applies the current shape to every addon and every shape component of every worn item.
    /// </summary>
    private void ResetAvatarShape()
    {
        foreach (KeyValuePair<uint, List<AvatarAddonInfo>> kp in AddonInfos)
        {
            ResetAvatarShape(kp.Value);
        }
        foreach (KeyValuePair<uint, List<AvatarShape>> kp in ShapeInfos)
        {
            ResetAvatarShape(kp.Value);
        }
    }
    /// <summary>
    /// A matching variant gets EntityRoot's layer and any other variant gets the hide layer.
    /// Showing a variant re-layers its whole subtree, so its particles are hidden again when the
    /// Particles flag is set.
    /// </summary>
    private void ResetAvatarShape(List<AvatarAddonInfo> infos)
    {
        bool bHideParticle = IsHideType(HideType.Particles);
        int count = infos.Count;
        for (int i = 0; i < count; ++i)
        {
            AvatarAddonInfo info = infos[i];
            // Entries marked None do not take part in shape switching and keep whatever layer they
            // have.
            if (info.shapeType == AvatarShapeType.None)
                continue;

            if (info.shapeType == avatarShapeType)
            {
                Show(info.obj);
                if (bHideParticle)
                    HideParticleImpl(info.obj);

                
            }
            else
            {
                Hide(info.obj);
            }
        }
    }
    /// <summary>
    /// Same rule as the addon version, applied to AvatarShape components taken from cloth parts and
    /// additive objects.
    /// </summary>
    private void ResetAvatarShape(List<AvatarShape> infos)
    {
        bool bHideParticle = IsHideType(HideType.Particles);
        int count = infos.Count;
        for (int i = 0; i < count; ++i)
        {
            AvatarShape info = infos[i];
            if (info.shapeType == AvatarShapeType.None)
                continue;

            if (avatarShapeType != info.shapeType)
            {
                Hide(info.gameObject);
            }
            else
            {
                Show(info.gameObject);
                if (bHideParticle)
                    HideParticleImpl(info.gameObject);

                
            }
        }
    }

    /// <summary>
    /// Appends the components, so repeated calls for one item accumulate; the list is created on
    /// first use.
    /// </summary>
    private void AddAvatarShape(uint itemId, AvatarShape[] s)
    {
        if (!ShapeInfos.ContainsKey(itemId))
            ShapeInfos.Add(itemId, new List<AvatarShape>());

        ShapeInfos[itemId].AddRange(s);
    }

    /// <summary>
    /// Drops only the references; the objects themselves are destroyed with the item's part.
    /// </summary>
    private void RemoveAvatarShape(uint itemId)
    {
        ShapeInfos.Remove(itemId);
    }

    #endregion

    #region AvatarMotion

    /// <summary>
    /// Created in Init and disabled again when an item with motion data is taken off.
    /// </summary>
    private AvatarMotion mAvatarMotion = null;
    public AvatarMotion AvatarMotion
    {
        get { return mAvatarMotion; }
    }
    /// <summary>
    /// uint.MaxValue means no item owns the motion; HasAvatarMotion tests for it.
    /// </summary>
    private uint mAvatarMotionItemId = uint.MaxValue;
    public uint AvatarMotionItemId
    {
        get { return mAvatarMotionItemId; }
    }
    public bool HasAvatarMotion
    {
        get { return mAvatarMotionItemId != uint.MaxValue; }
    }
    /// <summary>
    /// Records the owning item even if the component is missing. Otherwise it enables the
    /// component, starts it with the item's script path and replaces its asset list.
    /// </summary>
    public void SetAvatarMotion(uint itemId, AvatarMotionData m)
    {
        mAvatarMotionItemId = itemId;
        if (mAvatarMotion != null)
        {
            mAvatarMotion.enabled = true;
            mAvatarMotion.doStart(m.luaPath);
            mAvatarMotion.ClearAssets();
            mAvatarMotion.AddAssets(m.objs);
        }
    }
    /// <summary>
    /// Clears ownership, stops and disables the component and empties its assets, so FilterAnimID
    /// and the foot-step check stop treating the actor as in motion.
    /// </summary>
    public void RemoveAvatarMotion()
    {
        mAvatarMotionItemId = uint.MaxValue;
        if (mAvatarMotion != null)
        {
            mAvatarMotion.doStop();
            mAvatarMotion.enabled = false;
            mAvatarMotion.ClearAssets();
        }
    }
    /// <summary>
    /// Sends the action name to every motion object of every worn item; StopAvatarMotion mirrors it
    /// with stopAction.
    /// </summary>
    public void PlayAvatarMotion(string actionName)
    {
        foreach (KeyValuePair<uint, List<AvatarMotionObject>> objs in AvatarMotionObjects)
        {
            foreach (AvatarMotionObject obj in objs.Value)
            {
                obj.doAction(actionName);
            }
        }
    }
    public void StopAvatarMotion(string actionName)
    {
        foreach (KeyValuePair<uint, List<AvatarMotionObject>> objs in AvatarMotionObjects)
        {
            foreach (AvatarMotionObject obj in objs.Value)
            {
                obj.stopAction(actionName);
            }
        }
    }

    /// <summary>
    /// Item id to the motion objects found in that item's part or addons.
    /// </summary>
    Dictionary<uint, List<AvatarMotionObject>> AvatarMotionObjects = new Dictionary<uint, List<AvatarMotionObject>>();
    /// <summary>
    /// Each object is initialised before it is stored, so PlayAvatarMotion only reaches objects
    /// that have been through Init.
    /// </summary>
    private void AddAvatarMotionObject(uint itemId, AvatarMotionObject obj)
    {
        if (!AvatarMotionObjects.ContainsKey(itemId))
            AvatarMotionObjects.Add(itemId, new List<AvatarMotionObject>());
        obj.Init();
        AvatarMotionObjects[itemId].Add(obj);
    }
    /// <summary>
    /// Only forgets the objects; they are destroyed with the part or addon that contains them.
    /// </summary>
    private void RemoveAvatarMotionObject(uint itemId)
    {
        if (AvatarMotionObjects.ContainsKey(itemId))
            AvatarMotionObjects.Remove(itemId);
    }

    #endregion

    /// <summary>
    /// Callback lists invoked through WeakAction.Execute. PutonFailed receives an error text,
    /// AvatarChangedAction signals that a dressing pass finished, and PutOnSuitAction receives a
    /// suit id, or 0 for no complete suit.
    /// </summary>
    public List<System.Action<string>> PutonFailed = new List<System.Action<string>>();
    public List<System.Action> AvatarChangedAction = new List<System.Action>();
    public List<System.Action<uint>> PutOnSuitAction = new List<System.Action<uint>>();

    /// <summary>
    /// Every put-on failure in this class is both logged and forwarded to PutonFailed listeners.
    /// </summary>
    void OnPutonFailed(string error)
    {
        sdolib.DebugerLog.LogError(error, sdolib.DebugerLog.ErrorLevel.Normal);
        WeakAction.Execute(PutonFailed, error);
    }

    /// <summary>
    /// Set by Init and compared with GenderPolicy values to pick body, face, default items, wing
    /// offsets and shoulder heights.
    /// </summary>
    public uint mGender { get; set; }
   
    /// <summary>
    /// When both faces exist, true shows the high face and hides the low one, and false does the
    /// reverse; AddFace re-applies the stored value once the faces are built.
    /// </summary>
    bool enableExpression = true;
    public bool EnableExpression
    {
        get { return enableExpression; }
        set
        {
            enableExpression = value;
            if (faceObj != null && faceObjLow != null)
            {
                Utility.Show(faceObj, enableExpression);
                Utility.Show(faceObjLow, !enableExpression);
            }
        }
    }
    /// <summary>
    /// Config of each worn cloth item, registered in PutonAvatar and removed in
    /// TakeoffAvatarObject.
    /// </summary>
    Dictionary<uint, Config> goConfigs = new Dictionary<uint, Config>();
    bool enableHair = true;
    /// <summary>
    /// Sets every hair Config to the value, then feeds the same value into EnableDynamicBone, which
    /// re-enables or disables all dynamic bone pieces.
    /// </summary>
    public bool EnableHair
    {
        get { return enableHair; }
        set
        {
            enableHair = value;
            foreach (KeyValuePair<uint, Config> kp in goConfigs)
            {
                if (kp.Value.type == Config.ConfigType.Hair)
                {
                    kp.Value.Set(value);
                }
            }
            EnableDynamicBone = enableHair;
        }
    }
    bool inStone = false;
    /// <summary>
    /// Storing true writes false into EnableDynamicBone, so every dynamic bone piece is switched
    /// off; the EnableDynamicBone getter also returns false while inStone is set.
    /// </summary>
    public bool InStone
    {
        get { return inStone; }
        set
        {
            inStone = value;
            EnableDynamicBone = !inStone;
        }
    }
    bool enableFinger = true;
    public bool EnableFinger
    {
        get { return enableFinger; }
        set
        {
            enableFinger = value;
            foreach (KeyValuePair<uint, Config> kp in goConfigs)
            {
                if (kp.Value.type == Config.ConfigType.Glove)
                {
                    kp.Value.Set(value);
                }
            }
        }
    }
    /// <summary>
    /// LoadShadow loads the current kind when enabled and unloads all kinds when disabled.
    /// </summary>
    bool enableShadow = true;
    public bool EnableShadow
    {
        get { return enableShadow; }
        set
        {
            enableShadow = value;
            LoadShadow();
        }
    }
    /// <summary>
    /// In-game mode skips ground addons and ground, mount and pet decorations, enables ring tails,
    /// and lets EnableDecoration follow the hide-decoration setting.
    /// </summary>
    private bool bInGame = false;
    public bool InGame
    {
        get { return bInGame; }
        set { bInGame = value; }
    }
    /// <summary>
    /// In game, decorations are enabled unless the hide-decoration setting is on; outside the game
    /// they are always enabled.
    /// </summary>
    public bool EnableDecoration
    {
        get
        {
            if (InGame)
            {
                return !GameSetting.IsOn(GameSetting.SettingType.Setting_AvatarHideDecoration);
            }
            return true;
        }
    }

    /// <summary>
    /// Clears the flag and shows every particle, including inactive ones, then re-filters shape
    /// variants, because showing particles also re-layered those belonging to variants that must
    /// stay hidden.
    /// </summary>
    [ContextMenu("Show Particle")]
    public void ShowParticle()
    {
        SetHideType(HideType.Particles, false);
        ShowParticleImpl(gameObject);
        // After this pass the ring tail may have been revealed, so its flag is checked again
        // below.
        ResetAvatarShape();

        if (IsHideType(HideType.RingTail))
            HideRingTailImpl();
    }

    /// <summary>
    /// Sets the flag so later ShowBody or ShowEntityRoot calls keep particles hidden, then hides
    /// them now.
    /// </summary>
    [ContextMenu("Hide Particle")]
    public void HideParticle()
    {
        SetHideType(HideType.Particles, true);
        HideParticleImpl(gameObject);
    }

    /// <summary>
    /// Inactive objects are included, so a particle object is re-layered even while disabled.
    /// </summary>
    public void ShowParticleImpl(GameObject go)
    {
        if (go == null)
            return;
        ParticleSystem[] ps = go.GetComponentsInChildren<ParticleSystem>(true);
        foreach (ParticleSystem p in ps)
        {
            Show(p.gameObject);
        }
    }

    public void HideParticleImpl(GameObject go)
    {
        if (go == null)
            return;
        ParticleSystem[] ps = go.GetComponentsInChildren<ParticleSystem>(true);
        foreach (ParticleSystem p in ps)
        {
            Hide(p.gameObject);
        }
    }
    /// <summary>
    /// Re-reads the four per-quality settings after the base class reacts, pushing each through its
    /// property so faces, gloves, hair, dynamic bones and shadows update.
    /// </summary>
    public override void OnGraphicsLevelChanged(int nLevel)
    {
        base.OnGraphicsLevelChanged(nLevel);
        EnableExpression = GameSetting.IsOn(GameSetting.SettingType.Setting_Expression);
        EnableFinger = GameSetting.IsOn(GameSetting.SettingType.Setting_Finger);
        EnableHair = GameSetting.IsOn(GameSetting.SettingType.Setting_DynamicBone);
        EnableShadow = GameSetting.IsOn(GameSetting.SettingType.Setting_AvatarShadow);
    }

    /// <summary>
    /// Ground bone of the body, found in AddBody; LateUpdate and UpdateGroundEffect position floor
    /// effects from it.
    /// </summary>
    private Transform footstepBone;
    public  Transform headTextBone;
    private BoneOffset boneOffset;

    /// <summary>
    /// Default item ids for hair, jacket, glove, pant and shoes in that order, filled in Init for
    /// the actor's gender; Fillup_DefaultAvatar puts on each one whose slot no instantiated cloth
    /// covers.
    /// </summary>
    private List<uint> defaults = new List<uint>();

    public List<uint> defaultAvatars { get { return defaults; } }

    /// <summary>
    /// 显示脚底光环
    /// </summary>
    public void ShowHalo(bool bVisible)
    {
        // Toggles the halo decoration with Utility.Show instead of the layer mechanism used
        // elsewhere.
        if (halo != null)
        {
            Utility.Show(halo, bVisible);
        }
    }

    /// <summary>
    /// Vertical offsets added to the ground bone's height for shoulder decorations in LateUpdate,
    /// one per gender.
    /// </summary>
    [Range(-1.0f, 1.0f)]
    public float shoulderMaleHeight = -0.8f;

    [Range(-1.0f, 1.0f)]
    public float shoulderFemaleHeight = -0.9f;

    /// <summary>
    /// References to decorations that LateUpdate repositions every frame; set in PutonDecoration
    /// and cleared in TakeoffDecorationObject.
    /// </summary>
    private GameObject halo = null;
    private GameObject shoulderL = null;
    private GameObject shoulderR = null;
    public SpritePet pet = null;
    public SpriteHandy spriteHand;
    public SpriteHandy spritePet;

    /// <summary>
    /// Holds at most the tail of the current ring; SetRingTail and RemoveRingTail replace or clear
    /// it.
    /// </summary>
    RingTail ringTail = new RingTail();

    /// <summary>
    /// Only acts in game and only for rings carrying valid RingTailData. The tail is instantiated
    /// from that data, attached to the actor's bone of the same name and hidden at once with its
    /// flag set, so it stays off until ShowRingTail.
    /// </summary>
    private void SetRingTail(GameObject ring)
    {
        if (ring == null)
            return;

        if(InGame)
        {
            RingTailData rtd = ring.GetComponent<RingTailData>();
            if (rtd != null)
            {
                if (rtd.isValid())
                {
                    Transform bone = FindTransform(EntityRoot, rtd.bone.name);
                    if (ringTail != null && bone != null)
                    {
                        GameObject tail = GameObject.Instantiate(rtd.tail) as GameObject;
                        ringTail.SetTail(tail, bone);
                        HideRingTail();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Detaches and clears the tail through the RingTail object.
    /// </summary>
    private void RemoveRingTail()
    {
        if (ringTail != null)
        {
            ringTail.RemoveTail();
        }
    }
    /// <summary>
    /// The public pair records the flag as well as applying it; the Impl methods only apply, so
    /// ResetLayer can re-apply without changing the flag.
    /// </summary>
    public void ShowRingTail()
    {
        SetHideType(HideType.RingTail, false);
        ShowRingTailImpl();
    }
    public void HideRingTail()
    {
        SetHideType(HideType.RingTail, true);
        HideRingTailImpl();
    }
    /// <summary>
    /// Uses EntityRoot's layer, so the tail matches the body, then re-hides its particles if
    /// particle hiding is on.
    /// </summary>
    public void ShowRingTailImpl()
    {
        if (ringTail != null)
        {
            ringTail.SetLayer(EntityRoot.layer);
        }

        if (IsHideType(HideType.Particles))
            HideParticleImpl(ringTail.GetTail());
    }
    /// <summary>
    /// Puts the tail on the hide layer without touching the flag.
    /// </summary>
    public void HideRingTailImpl()
    {
        if (ringTail != null)
        {
            ringTail.SetLayer(hideLayer);
        }
    }
    /// <summary>
    /// Scratch values that save a local transform across a reparent in AddAdditiveDynamicBone,
    /// AddAdditiveObject and ProcessBoneChildObject; they carry no meaning between calls.
    /// </summary>
    private Vector3 tempPos = Vector3.zero;
    private Quaternion tempRot = Quaternion.identity;
    private Vector3 tempScale = Vector3.one;

    /// <summary>
    /// Stored wish for dynamic bones; the effective value also requires the actor not to be in
    /// stone.
    /// </summary>
    private bool enableDynamicBone = true;
    public bool EnableDynamicBone
    {
        get { return enableDynamicBone && !inStone; }
        // Pushes the effective value to the cloned components, the moved bones and the bind data,
        // in that order.
        set
        {
            enableDynamicBone = value;
            EnableAllDynamicBoneComponents(EnableDynamicBone);
            EnableAllDynamicBone(EnableDynamicBone);
            RebindDynamicBone(EnableDynamicBone);
        }
    }

    /// <summary>
    /// Name of the cloth asset being put on, set in PutonAvatar before Attach runs. A skinned bone
    /// whose name starts with it is treated as a dynamic bone of that item; with asset "hair01",
    /// bone "hair01_a" qualifies.
    /// </summary>
    string DynamicBoneTemplateName = string.Empty;

    public bool IsDynmicBone(Transform bone)
    {
        if (bone.name.IndexOf(DynamicBoneTemplateName) == 0)
            return true;
        return false;
    }

    /// <summary>
    /// DynamicBone components on the instantiated cloth asset, read in PutonAvatar and used as
    /// templates when that asset's bones are rebuilt.
    /// </summary>
    DynamicBone[] dynamicBoneComponents;
    /// <summary>
    /// Returns the template whose root is exactly the given bone, or null when none matches or no
    /// templates were read.
    /// </summary>
    public DynamicBone GetDynamicBoneComponent(Transform bone)
    {
        if (dynamicBoneComponents == null)
            return null;
        foreach (DynamicBone db in dynamicBoneComponents)
        {
            if (db.m_Root == bone)
                return db;
        }
        return null;
    }

    /// <summary>
    /// Colliders on the body, collected once in AddBody.
    /// </summary>
    private DynamicBoneCollider[] dynamicBoneColliders;
    /// <summary>
    /// Maps a template collider to the body collider with the same name; null input or no match
    /// gives null.
    /// </summary>
    public DynamicBoneCollider GetDynamicBoneCollider(DynamicBoneCollider collider)
    {
        if (collider == null)
            return null;
        foreach(DynamicBoneCollider c in dynamicBoneColliders)
        {
            if (c == null)
                continue;
            if (c.name == collider.name)
                return c;
        }
        return null;
    }

    /// <summary>
    /// Item id to DynamicBone components created on EntityRoot for that item.
    /// </summary>
    Dictionary<uint, List<DynamicBone>> activeDynamicBoneComponents = new Dictionary<uint, List<DynamicBone>>();
    /// <summary>
    /// Clones a template onto EntityRoot, skipping one whose root already has a component for the
    /// item. In ProcessBonedObject the root bone has already been moved onto the actor's skeleton
    /// by AddAdditiveDynamicBone, so m_Root keeps pointing at a transform that outlives the
    /// temporary asset copy.
    /// </summary>
    public void AddDynamicBoneComponent(uint nItemID, DynamicBone db)
    {
        if (IsActiveDynamicBoneComponent(nItemID, db))
            return;
        DynamicBone component = EntityRoot.AddComponent<DynamicBone>();
        component.m_Root = db.m_Root;
        component.m_UpdateRate = db.m_UpdateRate;
        component.m_Damping = db.m_Damping;
        component.m_DampingDistrib = db.m_DampingDistrib;
        component.m_Elasticity = db.m_Elasticity;
        component.m_ElasticityDistrib = db.m_ElasticityDistrib;
        component.m_Stiffness = db.m_Stiffness;
        component.m_StiffnessDistrib = db.m_StiffnessDistrib;
        component.m_Inert = db.m_Inert;
        component.m_InertDistrib = db.m_InertDistrib;
        component.m_Radius = db.m_Radius;
        component.m_RadiusDistrib = db.m_RadiusDistrib;
        component.m_EndLength = db.m_EndLength;
        component.m_EndOffset = db.m_EndOffset;
        component.m_Gravity = db.m_Gravity;
        component.m_Force = db.m_Force;
        // Each template collider is replaced by the body collider of the same name; an unmatched
        // template adds a null entry.
        component.m_Colliders = new List<DynamicBoneCollider>();
        foreach (DynamicBoneCollider c in db.m_Colliders)
        {
            DynamicBoneCollider col = GetDynamicBoneCollider(c);
            component.m_Colliders.Add(col);
        }
        component.m_FreezeAxis = db.m_FreezeAxis;
        // The new component starts in the current effective state, so a part put on while dynamic
        // bones are off stays static.
        component.enabled = EnableDynamicBone;

        if (!activeDynamicBoneComponents.ContainsKey(nItemID))
            activeDynamicBoneComponents.Add(nItemID, new List<DynamicBone>());
        activeDynamicBoneComponents[nItemID].Add(component);

        // 骨骼碰撞
        if (!dynamicBoneBindDatas.ContainsKey(nItemID))
            dynamicBoneBindDatas.Add(nItemID, new List<DynamicBoneBindData>());

        // Bind data anywhere under the root, including inactive objects, is collected. Entries
        // with a parent_low are re-pointed to the actor's bone of the same name, initialised and
        // recorded for the item; all of them are then bound with the current state.
        DynamicBoneBindData[] bindDatas = component.m_Root.GetComponentsInChildren<DynamicBoneBindData>(true);

        foreach (DynamicBoneBindData bindData in bindDatas)
        {
            if (bindData.parent_low != null)
            {
                bindData.parent_low = GetBone(bindData.parent_low.name);
                bindData.Init();
                dynamicBoneBindDatas[nItemID].Add(bindData);
            }
        }

        // Bind runs for every bind data found, recorded or not.
        foreach (DynamicBoneBindData bindData in bindDatas)
        {
            bindData.Bind(EnableDynamicBone);
        }

    }

    /// <summary>
    /// Forgets the item's bind data. While dynamic bones are off it first destroys each bind-data
    /// object, skipping those registered as moved bones, since RemoveAdditiveDynamicBone destroys
    /// those.
    /// </summary>
    public void RemoveDynamicBoneBindData(uint nItemID)
    {
        if (dynamicBoneBindDatas.ContainsKey(nItemID))
        {
            // TakeoffAvatarObject calls this before RemoveAdditiveDynamicBone, so the moved-bone
            // list is still intact for this check.
            if (!EnableDynamicBone)
            {
                foreach (DynamicBoneBindData bindData in dynamicBoneBindDatas[nItemID])
                {
                    if (!HasAdditiveDynamicBone(nItemID, bindData.transform))
                        Object.DestroyImmediate(bindData.gameObject);
                }
            }

            dynamicBoneBindDatas.Remove(nItemID);
        }

    }
    /// <summary>
    /// Switches the enabled state of every cloned component of every item.
    /// </summary>
    public void EnableAllDynamicBoneComponents(bool bEnable)
    {
        foreach (KeyValuePair<uint, List<DynamicBone>> kp in activeDynamicBoneComponents)
        {
            foreach (DynamicBone db in kp.Value)
            {
                db.enabled = bEnable;
            }
        }
    }
    /// <summary>
    /// Components are destroyed with Object.Destroy, which takes effect at the end of the frame.
    /// </summary>
    public void RemoveActiveDynamicBoneComponent(uint nItemID)
    {
        if (activeDynamicBoneComponents.ContainsKey(nItemID))
        {
            foreach (DynamicBone db in activeDynamicBoneComponents[nItemID])
            {
                // The item's list is dropped right after, so EnableAllDynamicBoneComponents will
                // not touch these components again.
                Object.Destroy(db);
            }
            activeDynamicBoneComponents.Remove(nItemID);
        }
    }
    /// <summary>
    /// Re-binds every recorded bind data with the given state.
    /// </summary>
    private void RebindDynamicBone(bool bEnable)
    {
        foreach (KeyValuePair<uint, List<DynamicBoneBindData>> kp in dynamicBoneBindDatas)
        {
            foreach (DynamicBoneBindData bindData in kp.Value)
            {
                bindData.Bind(bEnable);
            }
        }
    }
    /// <summary>
    /// Matching is by root bone only; other template settings are not compared.
    /// </summary>
    public bool IsActiveDynamicBoneComponent(uint nItemID, DynamicBone db)
    {
        if (activeDynamicBoneComponents.ContainsKey(nItemID))
        {
            foreach (DynamicBone dbc in activeDynamicBoneComponents[nItemID])
            {
                if (dbc.m_Root == db.m_Root)
                    return true;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Item id to dynamic bones moved from a cloth asset onto the actor's skeleton.
    /// </summary>
    Dictionary<uint, List<Transform>> additiveDynamicBones = new Dictionary<uint, List<Transform>>();
    /// <summary>
    /// Item id to bind data found under that item's dynamic bone roots.
    /// </summary>
    Dictionary<uint, List<DynamicBoneBindData>> dynamicBoneBindDatas = new Dictionary<uint, List<DynamicBoneBindData>>();

    /// <summary>
    /// Moves a bone from the asset copy to the actor under the bone carrying its old parent's name,
    /// keeping the local transform it had. Bones already registered for the item, null bones and
    /// bones without a parent are ignored.
    /// </summary>
    public void AddAdditiveDynamicBone(uint nItemID, Transform bone)
    {
        if (HasAdditiveDynamicBone(nItemID, bone))
            return;
        if (bone == null || bone.parent == null)
            return;
        GameObject attach = bone.gameObject;
        tempPos = attach.transform.localPosition;
        tempRot = attach.transform.localRotation;
        tempScale = attach.transform.localScale;
        // Reparenting can change the local values, so the saved position, rotation and scale are
        // written back afterwards.
        AttachToEntity(bone.parent.name, attach);
        attach.transform.localPosition = tempPos;
        attach.transform.localRotation = tempRot;
        attach.transform.localScale = tempScale;

        if (!additiveDynamicBones.ContainsKey(nItemID))
            additiveDynamicBones.Add(nItemID, new List<Transform>());

        // Bones without bind data are shown only while dynamic bones are effective; bones with
        // bind data are left to Bind.
        if (attach.GetComponent<DynamicBoneBindData>() == null)
            attach.SetActive(EnableDynamicBone);

        additiveDynamicBones[nItemID].Add(bone);
    }

    /// <summary>
    /// Destroys the moved bones at once, inside the takeoff call, then forgets them.
    /// </summary>
    public void RemoveAdditiveDynamicBone(uint nItemID)
    {
        if (additiveDynamicBones.ContainsKey(nItemID))
        {

            foreach (Transform bone in additiveDynamicBones[nItemID])
            {
                Object.DestroyImmediate(bone.gameObject);
            }

            additiveDynamicBones.Remove(nItemID);
        }
    }

    public bool HasAdditiveDynamicBone(uint nItemID, Transform bone)
    {
        if (additiveDynamicBones.ContainsKey(nItemID))
        {
            return additiveDynamicBones[nItemID].Contains(bone);
        }
        return false;
    }
    /// <summary>
    /// Applies the same rule as AddAdditiveDynamicBone: only bones without bind data are activated
    /// or deactivated.
    /// </summary>
    public void EnableAllDynamicBone(bool bEnable)
    {
        foreach (KeyValuePair<uint, List<Transform>> kp in additiveDynamicBones)
        {
            foreach (Transform bone in kp.Value)
            {
                if (bone.GetComponent<DynamicBoneBindData>() != null)
                    continue;
                bone.gameObject.SetActive(bEnable);
            }
        }
    }

    #region shadow

    /// <summary>
    /// Shadow variants; NoShadow has no loader, so choosing it leaves no shadow object.
    /// </summary>
    public enum ShadowType
    {
        NoShadow = 0,
        BlobShadow = 1,
        FakeBlobShadow = 2,
        CrossShadow = 3,
        SimpleShadow = 4,
    };
    /// <summary>
    /// shadowType is the wanted kind and oldShadowType the last one applied. ResetShadow compares
    /// them every frame, so assigning shadowType swaps the shadow on the next Update.
    /// </summary>
    public ShadowType shadowType = ShadowType.SimpleShadow;
    public ShadowType oldShadowType = ShadowType.SimpleShadow;

    bool showShadow = true;
    /// <summary>
    /// Remembers the wish so a later LoadShadow re-applies it, then shows or hides only the current
    /// kind's object.
    /// </summary>
    public void ShowShadow(bool bVisible)
    {
        showShadow = bVisible;
        if (shadowType == ShadowType.BlobShadow)
            ShowBlobShadow(showShadow);
        else if (shadowType == ShadowType.FakeBlobShadow)
            ShowFakeBlobShadow(showShadow);
        else if (shadowType == ShadowType.CrossShadow)
            ShowCrossShadow(showShadow);
        else if (shadowType == ShadowType.SimpleShadow)
            ShowSimpleShadow(showShadow);
    }
    /// <summary>
    /// When shadows are disabled, every kind is unloaded. Otherwise the current kind is loaded, and
    /// its loader does nothing if it already exists, before the remembered visibility is applied.
    /// </summary>
    private void LoadShadow()
    {
        if (!enableShadow)
        {
            UnloadShadow();
            return;
        }
        if (shadowType == ShadowType.BlobShadow)
            LoadBlobShadow();
        else if (shadowType == ShadowType.FakeBlobShadow)
            LoadFakeBlobShadow();
        else if (shadowType == ShadowType.CrossShadow)
            LoadCrossShadow();
        else if (shadowType == ShadowType.SimpleShadow)
            LoadSimpleShadow();
        
        ShowShadow(showShadow);
    }
    /// <summary>
    /// Destroys whichever shadow objects exist; each unloader skips a missing one.
    /// </summary>
    private void UnloadShadow()
    {
        UnloadBlobShadow();
        UnloadFakeBlobShadow();
        UnloadCrossShadow();
        UnloadSimpleShadow();
    }
    /// <summary>
    /// Unloads every kind before loading the new one, so only one shadow object exists after a type
    /// change.
    /// </summary>
    public void ResetShadow()
    {
        if (shadowType != oldShadowType)
        {
            UnloadShadow();
            LoadShadow();

            oldShadowType = shadowType;
        }
    }

    /// <summary>
    /// Instance of the blob shadow prefab, parented to the actor's own GameObject rather than
    /// EntityRoot, so root height changes do not move it.
    /// </summary>
    private GameObject blobShadow = null;
    /// <summary>
    /// Reads only the cache and requests no load; when the prefab is not cached, no shadow is
    /// created until LoadShadow runs again.
    /// </summary>
    private void LoadBlobShadow()
    {
        if (blobShadow != null)
            return;

        // Prefab path is the avatar folder plus the name AvatarTool gives for this kind; the other
        // kinds follow the same pattern.
        GameObject obj = AvatarLoader.instance.GetAssetFromCaches(PathSetting.AvatarPath + AvatarTool.BlobShadowName);
        if (obj != null)
            blobShadow = GameObject.Instantiate(obj) as GameObject;

        if (blobShadow == null)
            return;

        // The shadow takes the actor's layer so it hides and shows with it.
        Utility.Attach(gameObject, blobShadow);
        CSTransform.SetLayer(blobShadow, gameObject.layer, true);
        GameObject shadowObj = null;
        // Children named "Shadow", "Shadow L" and "Shadow R" follow the spine and the two feet
        // through their FollowObject components; a missing child or component is skipped.
        shadowObj = GameUtils.FindGameObjectInChildrenByName(blobShadow, "Shadow");
        if (shadowObj != null)
        {
            FollowObject fo = shadowObj.GetComponent<FollowObject>();
            if (fo != null)
            {
                fo.target = GetBone("Bip01 Spine");
            }
        }
        shadowObj = GameUtils.FindGameObjectInChildrenByName(blobShadow, "Shadow L");

        if (shadowObj != null)
        {
            FollowObject fo = shadowObj.GetComponent<FollowObject>();
            if (fo != null)
            {
                fo.target = GetBone("Bip01 L Foot");
            }
        }
        shadowObj = GameUtils.FindGameObjectInChildrenByName(blobShadow, "Shadow R");

        if (shadowObj != null)
        {
            FollowObject fo = shadowObj.GetComponent<FollowObject>();
            if (fo != null)
            {
                fo.target = GetBone("Bip01 R Foot");
            }
        }
    }
    private void UnloadBlobShadow()
    {
        if (blobShadow != null)
        {
            Object.Destroy(blobShadow);
            blobShadow = null;
        }
    }
    private void ShowBlobShadow(bool bShow)
    {
        if (blobShadow != null)
        {
            blobShadow.SetActive(bShow);
        }
    }

    private GameObject fakeBlobShadow = null;
    /// <summary>
    /// Same as the blob shadow, but the feet are driven by FootShadowController components given
    /// the foot bones, while the spine piece still uses FollowObject.
    /// </summary>
    private void LoadFakeBlobShadow()
    {
        if (fakeBlobShadow != null)
            return;

        GameObject obj = AvatarLoader.instance.GetAssetFromCaches(PathSetting.AvatarPath + AvatarTool.FakeBlobShadowName);
        if (obj != null)
            fakeBlobShadow = GameObject.Instantiate(obj) as GameObject;

        if (fakeBlobShadow == null)
            return;

        Utility.Attach(gameObject, fakeBlobShadow);
        CSTransform.SetLayer(fakeBlobShadow, gameObject.layer, true);
        GameObject shadowObj = null;
        shadowObj = GameUtils.FindGameObjectInChildrenByName(fakeBlobShadow, "Shadow");
        if (shadowObj != null)
        {
            FollowObject fo = shadowObj.GetComponent<FollowObject>();
            if (fo != null)
            {
                fo.target = GetBone("Bip01 Spine");
            }
        }
        shadowObj = GameUtils.FindGameObjectInChildrenByName(fakeBlobShadow, "Shadow L");

        if (shadowObj != null)
        {
            FootShadowController fsc = shadowObj.GetComponent<FootShadowController>();
            if (fsc != null)
            {
                fsc.footBone = GetBone("Bip01 L Foot");
            }
        }
        shadowObj = GameUtils.FindGameObjectInChildrenByName(fakeBlobShadow, "Shadow R");

        if (shadowObj != null)
        {
            FootShadowController fsc = shadowObj.GetComponent<FootShadowController>();
            if (fsc != null)
            {
                fsc.footBone = GetBone("Bip01 R Foot");
            }
        }
    }
    private void UnloadFakeBlobShadow()
    {
        if (fakeBlobShadow != null)
        {
            Object.Destroy(fakeBlobShadow);
            fakeBlobShadow = null;
        }
    }
    private void ShowFakeBlobShadow(bool bShow)
    {
        if (fakeBlobShadow != null)
        {
            fakeBlobShadow.SetActive(bShow);
        }
    }

    private GameObject crossShadow = null;
    /// <summary>
    /// Only the two foot pieces are wired here; no spine piece is looked up.
    /// </summary>
    private void LoadCrossShadow()
    {
        if (crossShadow != null)
            return;

        GameObject obj = AvatarLoader.instance.GetAssetFromCaches(PathSetting.AvatarPath + AvatarTool.CrossShadowName);
        if (obj != null)
            crossShadow = GameObject.Instantiate(obj) as GameObject;

        if (crossShadow == null)
            return;

        Utility.Attach(gameObject, crossShadow);
        CSTransform.SetLayer(crossShadow, gameObject.layer, true);
        GameObject shadowObj = null;

        shadowObj = GameUtils.FindGameObjectInChildrenByName(crossShadow, "Shadow L");

        if (shadowObj != null)
        {
            FootShadowController fsc = shadowObj.GetComponent<FootShadowController>();
            if (fsc != null)
            {
                fsc.footBone = GetBone("Bip01 L Foot");
            }
        }
        shadowObj = GameUtils.FindGameObjectInChildrenByName(crossShadow, "Shadow R");

        if (shadowObj != null)
        {
            FootShadowController fsc = shadowObj.GetComponent<FootShadowController>();
            if (fsc != null)
            {
                fsc.footBone = GetBone("Bip01 R Foot");
            }
        }
    }
    private void UnloadCrossShadow()
    {
        if (crossShadow != null)
        {
            Object.Destroy(crossShadow);
            crossShadow = null;
        }
    }
    private void ShowCrossShadow(bool bShow)
    {
        if (crossShadow != null)
        {
            crossShadow.SetActive(bShow);
        }
    }

    private GameObject simpleShadow = null;
    /// <summary>
    /// Only the "Shadow" piece is wired, following the spine.
    /// </summary>
    private void LoadSimpleShadow()
    {
        if (simpleShadow != null)
            return;

        GameObject obj = AvatarLoader.instance.GetAssetFromCaches(PathSetting.AvatarPath + AvatarTool.SimpleShadowName);
        if (obj != null)
            simpleShadow = GameObject.Instantiate(obj) as GameObject;

        if (simpleShadow == null)
            return;

        Utility.Attach(gameObject, simpleShadow);
        CSTransform.SetLayer(simpleShadow, gameObject.layer, true);
        GameObject shadowObj = null;
        shadowObj = GameUtils.FindGameObjectInChildrenByName(simpleShadow, "Shadow");
        if (shadowObj != null)
        {
            FollowObject fo = shadowObj.GetComponent<FollowObject>();
            if (fo != null)
            {
                fo.target = GetBone("Bip01 Spine");
            }
        }
    }
    private void UnloadSimpleShadow()
    {
        if (simpleShadow != null)
        {
            Object.Destroy(simpleShadow);
            simpleShadow = null;
        }
    }
    private void ShowSimpleShadow(bool bShow)
    {
        if (simpleShadow != null)
        {
            simpleShadow.SetActive(bShow);
        }
    }

    #endregion

    /// <summary>
    /// Shoe height used when no shoe part gives a measurement.
    /// </summary>
    public static readonly float DefaultShoeHeight = 0.01f;
    public static ShadowType DefaultShadowType = ShadowType.SimpleShadow;
    /// <summary>
    /// "fx_" plus the cloth asset name, set in PutonAvatar before ProcessAdditiveObjects runs.
    /// </summary>
    protected string AdditiveTemplateName = string.Empty;

    #region additive object

    /// <summary>
    /// Prefix test: with asset "coat02", an object named "fx_coat02_glow" is additive and "fx_glow"
    /// is not.
    /// </summary>
    protected bool IsAdditiveObject(GameObject obj)
    {
        if (obj.name.IndexOf(AdditiveTemplateName) == 0)
            return true;
        return false;
    }

    /// <summary>
    /// Item id to objects moved from a cloth asset onto the actor.
    /// </summary>
    Dictionary<uint, List<GameObject>> additiveObjects = new Dictionary<uint,List<GameObject>>();
    /// <summary>
    /// Reparents the object under the actor bone named like its current parent, restores its local
    /// transform and gives it EntityRoot's layer. Already registered, null or parentless objects
    /// are ignored.
    /// </summary>
    protected void AddAdditiveObject(uint nItemID, GameObject obj)
    {
        if (HasAdditiveObject(nItemID, obj))
            return;

        if (obj == null || obj.transform.parent == null)
            return;

        GameObject attach = obj;
        tempPos = attach.transform.localPosition;
        tempRot = attach.transform.localRotation;
        tempScale = attach.transform.localScale;
        AttachToEntity(obj.transform.parent.name, attach);
        attach.transform.localPosition = tempPos;
        attach.transform.localRotation = tempRot;
        attach.transform.localScale = tempScale;
        CSTransform.SetLayer(attach.transform, EntityRoot.layer, true);

        if (!additiveObjects.ContainsKey(nItemID))
            additiveObjects.Add(nItemID, new List<GameObject>());

        additiveObjects[nItemID].Add(obj);
    }

    /// <summary>
    /// Destroys the objects at once and forgets the item; unknown ids are a no-op.
    /// </summary>
    public void RemoveAdditiveObject(uint nItemID)
    {
        if (additiveObjects.ContainsKey(nItemID))
        {
            foreach (GameObject obj in additiveObjects[nItemID])
            {
                Object.DestroyImmediate(obj);
            }
        }

        additiveObjects.Remove(nItemID);
    }

    /// <summary>
    /// The transform array is captured before any object is moved, so reparenting during the loop
    /// does not change what is visited. Only active objects are listed, since the call omits the
    /// include-inactive flag.
    /// </summary>
    protected void ProcessAdditiveObjects(uint nItemID, GameObject part)
    {
        if (part == null)
            return;

        // The part's own transform is part of the array and is checked like the others.
        Transform[] transforms = part.GetComponentsInChildren<Transform>();

        if (transforms != null)
        {
            foreach (Transform t in transforms)
            {
                if (IsAdditiveObject(t.gameObject))
                {
                    //形状变化处理
                    AvatarShape[] avatarShapes = t.gameObject.GetComponentsInChildren<AvatarShape>(true);
                    if (avatarShapes != null && avatarShapes.Length > 0)
                    {
                        AddAvatarShape(nItemID, avatarShapes);
                    }

                    AddAdditiveObject(nItemID, t.gameObject);

                    //设置物件的变化
                    AddFxObject(nItemID, t.gameObject);
                }
            }
        }
    }

    public bool HasAdditiveObject(uint nItemID, GameObject obj)
    {
        if (additiveObjects.ContainsKey(nItemID))
        {
            return additiveObjects[nItemID].Contains(obj);
        }
        return false;
    }

    #endregion

    #region fxObj

    /// <summary>
    /// Registers, under the item id, every object whose name starts with "fx_". The search stops
    /// descending at a match, so with part &gt; "fx_glow" &gt; "spark" only "fx_glow" is
    /// registered.
    /// </summary>
    private void AddPartFxObjects(uint nItemId, GameObject part)
    {
        if (part == null)
            return;
        string fxPrefix = "fx_";
        // A part that itself starts with "fx_" is registered whole.
        if (part.name.StartsWith(fxPrefix))
        {
            AddFxObject(nItemId, part.gameObject);
        }
        else
        {
            for (int j = 0; j < part.transform.childCount; j++)
            {
                AddPartFxObjects(nItemId, part.transform.GetChild(j).gameObject);
            }
        }
    }

    /// <summary>
    /// Item id to fx objects, which GemChange hides or shows depending on whether gem effects cover
    /// that item's body parts.
    /// </summary>
    Dictionary<uint, List<GameObject>> fxObjects = new Dictionary<uint, List<GameObject>>();

    private void AddFxObject(uint nItemID, GameObject obj)
    {
        if (HasFxObject(nItemID, obj))
            return;

        if (!fxObjects.ContainsKey(nItemID))
            fxObjects.Add(nItemID, new List<GameObject>());

        fxObjects[nItemID].Add(obj);
    }

    /// <summary>
    /// Drops only the references; the objects go with their part or additive list.
    /// </summary>
    private void RemoveFxObject(uint nItemID)
    {
        if (fxObjects.ContainsKey(nItemID))
        {
            fxObjects.Remove(nItemID);
        }
    }

    private bool HasFxObject(uint nItemID, GameObject obj)
    {
        if (fxObjects.ContainsKey(nItemID))
        {
            return fxObjects[nItemID].Contains(obj);
        }
        return false;
    }

    #endregion

    #region gem

    /// <summary>
    /// Rebuilds gem effects from the gem assignments. It maps each gem to the body parts its
    /// clothes cover, keeps the parts the gem's effect data shows, and diffs the resulting gem and
    /// part pairs with gemObjects. Obsolete pairs are destroyed and new ones instantiated, then
    /// item fx objects on fully covered parts are hidden.
    /// </summary>
    private void GemChange()
    {
        // Parts still loading would be missed, so the whole pass waits; AvatarLoadCompleted sets
        // gemChanged again when nothing is pending.
        if (PendingWears.Count > 0)
            return;

        if (avatarGemDatas.Count == 0 && gemObjects.Count == 0)
            return;

        // Keys are copied because removing from a dictionary while enumerating it throws.
        List<uint> avatarIds = new List<uint>(avatarGemDatas.Keys);

        for (int i = 0; i < avatarIds.Count; i++)
        {
            uint avatarId = avatarIds[i];
            if (!clothDatas.ContainsKey(avatarId))
                avatarGemDatas.Remove(avatarId);
        }

        if (avatarGemDatas.Count == 0 && gemObjects.Count == 0)
            return;

        
        // For each gem key, collects the suit part ids of every worn cloth using it. A jacket with
        // suit list [JACKET] and pants with [PANT], both using gem 5 at level 2, give key (5,2)
        // the list [JACKET, PANT].
        gemGroups.Clear();
        foreach (KeyValuePair<uint, GemKey> avatarGems in avatarGemDatas)
        {
            uint avatarId = avatarGems.Key;
            GemKey gemKey = avatarGems.Value;
            ItemData avatarItem = Singleton<ItemReader>.instance.GetItem(avatarId);
            
            List<uint> avatarList = null;
            if (gemGroups.ContainsKey(gemKey))
            { 
                avatarList = gemGroups[gemKey];
            }
            else
            {
                avatarList = new List<uint>();
                Util.TryAddValue(gemGroups, gemKey, avatarList);
            }
            avatarList.AddRange(avatarItem.SuitList);
        }


        gemParts.Clear();
        foreach (KeyValuePair<GemKey, List<uint>> gemGroup in gemGroups)
        {
            // Two clothes can share a part id, so duplicates are removed before names are built.
            if (gemGroup.Value.Count > 1)
                Util.Distinct(gemGroup.Value);

            List<string> partList = null;
            if (gemParts.ContainsKey(gemGroup.Key))
            {
                partList = gemParts[gemGroup.Key];
            }
            else
            {
                partList = new List<string>();
                Util.TryAddValue(gemParts, gemGroup.Key, partList);
            }
            // Part ids become part names, each name added once per gem.
            for (int i = 0; i < gemGroup.Value.Count; i++)
            {
                string partName = AvatarTool.ClothTypeToName(gemGroup.Value[i]);
                if (!partList.Contains(partName))
                    partList.Add(partName);
            }
        }

        // When a gem's effect data is loaded, only the parts it reports as visible are kept.
        // Without data the list stays unfiltered, but the add step below skips that gem anyway.
        foreach (KeyValuePair<GemKey, List<string>> gemPart in gemParts)
        {
            GemFxData fxData = null;
            gemFxAssets.TryGetValue(gemPart.Key, out fxData);
            if (fxData != null)
            {
                List<string> visablePartNames = fxData.GetVisablePart(gemPart.Value);

                gemPart.Value.Clear();
                gemPart.Value.AddRange(visablePartNames);
            }
        }

		// The working collections are fields reused by every pass, so each one is cleared here.
		totalGems.Clear();
        needAddGems.Clear();
        needRemoveGems.Clear();

        listTemp.Clear();

        // Collects each gem key that still has at least one part.
        List<GemKey> totalGemKeys = listTemp;
        foreach (KeyValuePair<GemKey, List<string>> gemPart in gemParts)
        {
            for (int i = 0; i < gemPart.Value.Count; i++)
            {
                string partName = gemPart.Value[i];
                GemStruct key;
                key.GemId = gemPart.Key;
                key.PartName = partName;
                totalGems.Add(key);

                // Pairs with no GemObject yet have to be instantiated.
                if (!gemObjects.ContainsKey(key))
                    needAddGems.Add(key);

                if (!totalGemKeys.Contains(key.GemId))
                    totalGemKeys.Add(key.GemId);
            }
        }

        // Existing pairs no longer in the total set have to be torn down.
        foreach (KeyValuePair<GemStruct, GemObject> kp in gemObjects)
        {
            if (!totalGems.Contains(kp.Key))
                needRemoveGems.Add(kp.Key);
        }

        // Removed gem effects leave addonGround before destruction, so LateUpdate stops moving
        // them.
        for (int i = 0; i < needRemoveGems.Count; i++)
        {
            GemStruct removeGem = needRemoveGems[i];
            GemObject gemObj = gemObjects[removeGem];

            for (int j = 0; j < gemObj.GemAdditiveObjects.Count; j++)
            {
                GameObject go = gemObj.GemAdditiveObjects[j];
                if (addonGround.Contains(go))
                {
                    addonGround.Remove(go);
                }
                if (go != null)
                    Object.Destroy(go);
            }
            gemObj.GemAdditiveObjects.Clear();

            // Objects listed as hidden by the gem are shown again.
            for (int j = 0; j < gemObj.PlayerAdditiveObjects.Count; j++)
            {
                GameObject go = gemObj.PlayerAdditiveObjects[j];
                if (go != null)
                    Utility.Show(go, true);
            }

            gemObjects.Remove(removeGem);
        }

        listTemp.Clear();
        listTemp.AddRange(gemFxAssets.Keys);

        foreach (GemKey key in listTemp)
        {
            if (!totalGemKeys.Contains(key))
                gemFxAssets.Remove(key);
        }

        // Each new pair whose gem data is loaded gets a GemObject holding instances of that part's
        // effect prefabs; null prefab slots are skipped.
        for (int i = 0; i < needAddGems.Count; i++)
        {
            GemStruct addGem = needAddGems[i];
            GemFxData data = null;

            gemFxAssets.TryGetValue(addGem.GemId, out data);
            if (data != null)
            {
                GemObject gemObj = null;
                gemObjects.TryGetValue(addGem, out gemObj);
                if (gemObj == null)
                {
                    gemObj = new GemObject();
                    Util.TryAddValue(gemObjects, addGem, gemObj);
                }

                GemFxData.FxData fxData = data.GetFxData(addGem.PartName);

                if (fxData != null)
                {
                    GameObject[] fxList = fxData.fxList;
                    for (int j = 0; j < fxList.Length; j++)
                    {
                        GameObject fx = fxList[j];

                        if (fx == null)
                            continue;

                        GameObject go = Object.Instantiate(fxList[j]) as GameObject;
                        GemFxObj gfo = go.GetComponent<GemFxObj>();
                        GemFxObj.PositionType posType = GemFxObj.PositionType.None;
                        if (gfo != null)
                        {
                            posType = gfo.PostionType;
                        }
                        // None keeps the prefab's local transform on EntityRoot, and Ground sits
                        // at the root origin and joins addonGround. Any other value names a bone:
                        // its enum name with "_" replaced by spaces, so a member written A_B
                        // attaches under the bone named "A B".
                        switch (posType)
                        {
                            case global::GemFxObj.PositionType.None:
                                Utility.Attach(EntityRoot, go);

                                go.transform.localPosition = fx.transform.localPosition;
                                go.transform.localRotation = fx.transform.localRotation;
                                go.transform.localScale = fx.transform.localScale;
                                break;
                            case global::GemFxObj.PositionType.Ground:
                                Utility.Attach(EntityRoot, go);
                                addonGround.Add(go);

                                CSTransform.Reset(go.transform);
                                break;
                            default:
                                // AttachToEntity receives the bone name derived from the enum
                                // value; the transform is then reset onto that bone.
                                AttachToEntity(posType.ToString().Replace("_", " "), go);
                                CSTransform.Reset(go.transform);
                                break;
                        }
                        CSTransform.SetLayer(go.transform, EntityRoot.layer, true);
                        gemObj.GemAdditiveObjects.Add(go);
                    }

                }
            }
        }

        // ORs the part-type bits of every gem and part pair into one mask of parts covered by gem
        // effects.
        GemFxData.PartType gemPartType = GemFxData.PartType.Cloth_None;
        for (int i = 0; i < totalGems.Count; i++)
        {
            GemStruct totalGem = totalGems[i];
            gemPartType |= GemFxData.GetPartTypeByPartName(totalGem.PartName, false);
        }

        

        // For each item with fx objects, its part mask is tested as a subset of the gem mask. With
        // gem mask 0110, an item at 0100 gives 0110, equal, so its fx are hidden; an item at 1000
        // gives 1110, so its fx are shown.
        foreach (KeyValuePair<uint, List<GameObject>> kp in fxObjects)
        {
             ItemData itemData = GetAvatarItem(kp.Key);

            if (itemData != null)
            {
                string partName = AvatarTool.GetItemPartName(itemData);
                GemFxData.PartType fxObjPartType = GemFxData.GetPartTypeByPartName(partName, true);
                // Items whose id is not worn any more are skipped, because GetAvatarItem returns
                // null for them.
                if((gemPartType | fxObjPartType) == gemPartType)
                {
                    foreach (GameObject obj in kp.Value)
                    {
                        if (obj != null)
                            Utility.Hide(obj);
                    }
                }
                else
                {
                    foreach (GameObject obj in kp.Value)
                    {
                        if (obj != null)
                            Utility.Show(obj, true);
                    }
                }
            }
            

        }
    }
        
         
    #endregion

    /// <summary>
    /// The order matters. Gender comes first because body, face and default items depend on it; the
    /// body precedes the face because the face hangs on the head bone; animation components need
    /// EntityRoot and the face object; shadows need the collected bones; the state machine is wired
    /// last. Returns true on every path.
    /// </summary>
    public bool Init(uint gender,int layer )
    {
        mGender = gender;
        showLayer = layer;
        // Parts are hidden by moving them to this named layer; IsHide tests for it.
        hideLayer = LayerMask.NameToLayer("Hide");

        CSTransform.SetLayer(gameObject, showLayer, true);

        // The motion component is created up front and stays disabled until an item supplies
        // motion data.
        mAvatarMotion = gameObject.AddComponent<AvatarMotion>();
        mAvatarMotion.lua = gameObject.AddComponent<LuaComponet>();
        
        AddBody();
        AddFace();

        // Both loaders report into AvatarLoadCompleted, covering GameObject parts, gem effects and
        // face-expression textures.
        observer.Add<string>(AvatarLoader.instance.AssetLoaded, new System.Action<string>(AvatarLoadCompleted));
        observer.Add<string>(TextureLoader.instance.AssetLoaded, new System.Action<string>(AvatarLoadCompleted));

        // One default per basic cloth slot, chosen for this gender.
        defaults.Add(AvatarTool.GetDefaultAvatar(ClothPartPolicy.HAIR, mGender));
        defaults.Add(AvatarTool.GetDefaultAvatar(ClothPartPolicy.JACKET, mGender));
        defaults.Add(AvatarTool.GetDefaultAvatar(ClothPartPolicy.GLOVE, mGender));
        defaults.Add(AvatarTool.GetDefaultAvatar(ClothPartPolicy.PANT, mGender));
        defaults.Add(AvatarTool.GetDefaultAvatar(ClothPartPolicy.SHOES, mGender));

        AddFaceAnimationComponent();
        AddAnimationComponent();

        // Loads the initial shadow kind now that the foot and spine bones exist.
        LoadShadow();

        InitAnimationMachine();

        return true;
    }

    /// <summary>
    /// A missing object counts as hidden.
    /// </summary>
    public bool IsHide(GameObject go)
    {
        if (go == null)
            return true;
        return go.layer == hideLayer;
    }

    /// <summary>
    /// Moves the whole actor to the show layer, then ResetLayer re-hides whatever the HideType
    /// flags and shape variants say must stay hidden.
    /// </summary>
    public void ShowBody()
    {
        CSTransform.SetLayer(gameObject, showLayer, true);
        ResetLayer();
    }

    /// <summary>
    /// Moves the whole actor, shadows included, to the hide layer.
    /// </summary>
    public void HideBody()
    {
        CSTransform.SetLayer(gameObject, hideLayer, true);
    }

    public void Show()
    {
        ShowBody();
        ShowEntity();
    }

    /// <summary>
    /// Unlike Show, no ShowEntity counterpart is needed here, so only the body is hidden.
    /// </summary>
    public void Hide()
    {
        HideBody();
    }


    /// <summary>
    /// Only EntityRoot's subtree changes layer, so shadows and other objects under the actor keep
    /// theirs.
    /// </summary>
    public void HideEntityRoot()
    {
        CSTransform.SetLayer(EntityRoot, hideLayer, true);
    }

    public void ShowEntityRoot()
    {
        CSTransform.SetLayer(EntityRoot, showLayer, true);
        ResetLayer();
    }

    #region basic

    /// <summary>
    /// Uses EntityRoot's current layer, not showLayer, so a part shown while the root is hidden
    /// stays hidden with it.
    /// </summary>
    void Show(GameObject go)
    {
        CSTransform.SetLayer(go, EntityRoot.layer, true);
    }
    void Hide(GameObject go)
    {
        CSTransform.SetLayer(go, hideLayer, true);
    }

    /// <summary>
    /// Instantiates the gender's body from the cache; no load is requested, so the body must
    /// already be cached when Init runs. Bones and colliders are collected before the root is
    /// attached to the actor.
    /// </summary>
    protected void AddBody()
    {
        //加载身体
        string path = PathSetting.AvatarPath;
        if (mGender == GenderPolicy.MALE)
        {
            path += AvatarTool.DefaultMale;
        }
        else
        {
            path += AvatarTool.DefaultFemale;
        }

        // Without a cached body, EntityRoot is not created and the later steps that need it either
        // return early or fail to find bones.
        GameObject go = AvatarLoader.instance.GetAssetFromCaches(path);
        if (go == null)
        {
            sdolib.DebugerLog.LogError("Actor.AddBody: " + path + " doesn't exist!");
            return;
        }

        EntityRoot = Object.Instantiate(go) as GameObject;
        EntityRoot.name = "EntityRoot";
        if (EntityRoot == null)
        {
            sdolib.DebugerLog.LogError("Actor.AddBody: " + path + " doesn't exist!");
            return;
        }


        // Bone offset component of the body, toggled by BoneOffset and fed clip names by
        // SetBoneOffsetAnim.
        boneOffset = EntityRoot.GetComponent<BoneOffset>();
      

        dynamicBoneColliders = EntityRoot.GetComponentsInChildren<DynamicBoneCollider>();

        // Bones must be collected before GetBone, which the ground bone lookup and head text bone
        // rely on.
        CollectBones();
        footstepBone = GetBone(AvatarTool.GetBoneName(ItemBeautyPolicy.EnmItemBeauty_Ground));

        // EntityRoot becomes a child of the actor, so ResetHeight can lift it locally.
        Utility.Attach(gameObject, EntityRoot);
        SetDefaultHeadTextBone();

        CSTransform.SetLayer(EntityRoot, gameObject.layer, true);
    }

    public void SetDefaultHeadTextBone()
    {
        headTextBone = GetBone("Bip01 Head");
    }

    /// <summary>
    /// Creates a FaceRoot under the head bone and puts both the high and low face instances on it,
    /// each reset to the bone's origin. Either face can fail on its own with a logged error.
    /// </summary>
    protected void AddFace()
    {
        Transform bone = GetBone("Bip01 Head");

        // FaceRoot is created even without a head bone, in which case it stays unparented.
        faceRoot = new GameObject("FaceRoot");
        CSTransform.SetLayer(faceRoot, gameObject.layer, true);

        if (bone != null)
        {
            Utility.Attach(bone.gameObject, faceRoot);
        }
        else
        {
            sdolib.DebugerLog.LogError("Actor.AddFace: Bone(\"Bip01 Head\") cant be found~!!");
        }
        CSTransform.Reset(faceRoot.transform);

        string path = PathSetting.AvatarPath;
        string pathlow = PathSetting.AvatarPath;
        if (mGender == GenderPolicy.MALE)
        {
            path += AvatarTool.DefaultMaleFace;
            pathlow += AvatarTool.DefaultMaleFaceLow;
        }
        else
        {
            path += AvatarTool.DefaultFemaleFace;
            pathlow += AvatarTool.DefaultFemaleFaceLow;
        }
        GameObject go = AvatarLoader.instance.GetAssetFromCaches(path);
        if (go != null)
        {
            faceObj = Object.Instantiate(go) as GameObject;
            if (faceObj == null)
            {
                sdolib.DebugerLog.LogError("Actor.AddFace: faceObj is null~!!");
            }
            else
            {
                Utility.Attach(faceRoot, faceObj);
                CSTransform.SetLayer(faceObj, gameObject.layer, true);
                CSTransform.Reset(faceObj.transform);

                faceObj.name = "EntityFace";
            }
        }
        else
        {
            sdolib.DebugerLog.LogError("Actor.AddFace: " + path + " doesn't exist!");
        }

        go = AvatarLoader.instance.GetAssetFromCaches(pathlow);
        if (go != null)
        {
            faceObjLow = Object.Instantiate(go) as GameObject;
            if (faceObjLow == null)
            {
                sdolib.DebugerLog.LogError("Actor.AddFace: faceObjLow is null~!!");
            }
            else
            {
                Utility.Attach(faceRoot, faceObjLow);
                CSTransform.SetLayer(faceObjLow, gameObject.layer, true);
                CSTransform.Reset(faceObjLow.transform);
            }
        }
        else
        {
            sdolib.DebugerLog.LogError("Actor.AddFace: " + pathlow + " doesn't exist!");
        }

        // Re-assigning the stored value makes the setter show exactly one of the two faces now
        // that both exist.
        EnableExpression = enableExpression;
    }

    private void ShowFace(bool bShow)
    {
        Utility.Show(faceRoot, bShow);
    }
    /// <summary>
    /// On the first call it caches the face's current main texture so TakeoffDecorationObject can
    /// restore it later. It then sets the new texture on every material of every skinned renderer
    /// of both faces.
    /// </summary>
    private void ChangeFaceTexture(Texture texture)
    {
        if (texture == null)
        {
            sdolib.DebugerLog.LogError("Actor:ChangeFaceTexture texture is NULL!");
            return;
        }

        // The original is read only while faceTexture is empty, so later changes never overwrite
        // it.
        if (faceTexture == null && faceObj != null)
        {
            SkinnedMeshRenderer[] smrs = faceObj.GetComponentsInChildren<SkinnedMeshRenderer>(true);
            if (smrs != null && smrs.Length > 0)
            {
                faceTexture = smrs[0].material.GetTexture("_MainTex");
            }
        }
        if (faceTexture == null)
        {
            sdolib.DebugerLog.LogError("Actor:ChangeFaceTexture original texture is NULL!");
            return;
        }

        if (faceObj != null)
        {
            SkinnedMeshRenderer[] smrs = faceObj.GetComponentsInChildren<SkinnedMeshRenderer>(true);
            if (smrs != null)
            {
                foreach (SkinnedMeshRenderer smr in smrs)
                {
                    // Renderer.materials returns per-renderer material instances, so the shared
                    // face material asset keeps its texture.
                    foreach (Material m in smr.materials)
                    {
                        m.SetTexture("_MainTex", texture);
                    }
                }
            }
        }

        if (faceObjLow != null)
        {
            SkinnedMeshRenderer[] smrs = faceObjLow.GetComponentsInChildren<SkinnedMeshRenderer>(true);
            if (smrs != null)
            {
                foreach (SkinnedMeshRenderer smr in smrs)
                {
                    foreach (Material m in smr.materials)
                    {
                        m.SetTexture("_MainTex", texture);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Replaces any previous emotion object; a null argument just clears it. The new one hangs on
    /// the head bone with a reset transform.
    /// </summary>
    protected void AddEmotion(GameObject obj)
    {
        RemoveEmotion();

        emotionObj = obj;

        if (emotionObj == null)
            return;

        Transform bone = GetBone("Bip01 Head");
        if (bone != null)
        {
            Utility.Attach(bone.gameObject, emotionObj);
        }
        CSTransform.Reset(emotionObj.transform);
    }

    protected void RemoveEmotion()
    {
        if (emotionObj != null)
        {
            Object.Destroy(emotionObj);
            emotionObj = null;
        }
    }

    public virtual void OnEnable()
    {

    }
    /// <summary>
    /// Sprites take their position from the actor, so they are refreshed whenever it is shown.
    /// </summary>
    public virtual void ShowEntity()
    {
        if (spriteHand != null)
            spriteHand.RefreshPosition();
        if (spritePet != null)
            spritePet.RefreshPosition();
    }

    /// <summary>
    /// Entering the stop state closes the wink loop before shadows are destroyed and the base class
    /// cleans up.
    /// </summary>
    protected override void OnDestroy()
    {
        Stop();
        UnloadShadow();
        base.OnDestroy();
    }

    #endregion

    #region avatar

    /// <summary>
    /// Wear with reset, so all decorations are taken off before the defaults go on.
    /// </summary>
    public void PutonDefaultAvatar()
    {
        Wear(defaults);
    }

    /// <summary>
    /// Clears every chosen decoration, tears down every instantiated one, and removes both sprite
    /// companions and any sprite still initialising for this actor. Chosen clothes are not touched.
    /// </summary>
    public void TakeOffAllDecoration()
    {
        decorationDatas.Clear();
        // Object data is copied first because TakeoffDecorationObject removes entries from
        // decorationObjectDatas.
        List<ItemData> objDatas = new List<ItemData>();
        foreach (KeyValuePair<uint, ItemData> kp in decorationObjectDatas)
        {
            objDatas.Add(kp.Value);
        }
        foreach (ItemData objData in objDatas)
        {
            TakeoffDecorationObject(objData);
        }

        // Cancels sprite initialisations still in flight, so their callbacks cannot recreate a
        // companion afterwards.
        SpriteHandy.RemovePendingByHost(this);

        if (spriteHand != null)
        {
            Object.Destroy(spriteHand.gameObject);
            spriteHand = null;
        }
        if (spritePet != null)
        {
            Object.Destroy(spritePet.gameObject);
            spritePet = null;
        }
    }

    public bool IsOn(uint nItemID)
    {
        return ClothIsOn(nItemID) || DecorationIsOn(nItemID);
    }
    /// <summary>
    /// Looks only at chosen items, clothes before decorations, so an item still loading is returned
    /// while a default fill is not.
    /// </summary>
    public ItemData GetAvatarItem(uint nItemId)
    {
        if (ClothIsOn(nItemId))
            return clothDatas[nItemId];
        if (DecorationIsOn(nItemId))
            return decorationDatas[nItemId];
        return null;
    }

    public bool ClothIsOn(uint nItemID)
    {
        return clothDatas.ContainsKey(nItemID);
    }

    public bool DecorationIsOn(uint nItemID)
    {
        return decorationDatas.ContainsKey(nItemID);
    }

    /// <summary>
    /// Returns the items displaced by the new one, or null when it was already chosen or could not
    /// be put on.
    /// </summary>
    public List<ItemData> Wear(uint nItemID)
    {
        PutonBegin();
        List<ItemData> items = Puton(nItemID);
        PutonEnd();
        return items;
    }

    /// <summary>
    /// With bReset, decorations are cleared first and listeners are notified when nothing is
    /// pending. Ids missing from the item table or neither cloth nor beauty are skipped without a
    /// failure callback, and PutonEnd then refills empty slots with defaults.
    /// </summary>
    public void Wear(List<uint> lstItemID, bool bReset = true)
    {
        if (lstItemID == null)
            return;

        // Clothes are not cleared here; new clothes replace old ones through slot intersection in
        // PutonAvatar.
        if (bReset)
        {
            TakeOffAllDecoration();
            if (PendingWears.Count == 0)
            {
                WeakAction.Execute(AvatarChangedAction);
            }
        }

        PutonBegin();

        foreach (uint nItemID in lstItemID)
        {
            ItemData item = Singleton<ItemReader>.instance.GetItem(nItemID);
            if (item == null)
                continue;
            if (!item.isCloth && !item.isBeauty)
                continue;
            Puton(nItemID);
        }

        PutonEnd();
    }
    public void wearPet(SpritePet _pet)
    {
        pet = _pet;
    }
    /// <summary>
    /// Applies a target list of items with gem effects as a diff against what is worn. Items no
    /// longer listed are taken off with their gem, and items already worn with the same effect and
    /// level are dropped from the work list. Everything left goes through Puton, which returns at
    /// once for items already chosen, and then gets its gem set or removed.
    /// </summary>
    public void ResetAllAvatars(List<AvatarItem> news_)
    {
        List<AvatarItem> news = new List<AvatarItem>(news_);
        List<uint> olds = GetAllAvatar();

        foreach (uint old in olds)
        {
            // Old ids missing from the new list are taken off without PutonEnd; one PutonEnd runs
            // at the end instead.
            AvatarItem tempNewItem = news.Find(i => i.nItemID == old);

            if (tempNewItem == null)
            {
                TakeOffGemFromAvatar(old);
                Takeoff(old, false);
                continue;
            }
            // Worn with a gem: a matching id and level means nothing changes; a different gem
            // leaves the item in the list so WearGem replaces it.
            if (avatarGemDatas.ContainsKey((uint)tempNewItem.nItemID))
            {
                GemKey key = avatarGemDatas[(uint)tempNewItem.nItemID];
                if (key.ItemId == tempNewItem.nEffectID && key.Level == tempNewItem.nEffLevel)
                {
                    news.Remove(tempNewItem);
                    continue;
                }
            }
            else
            {
                // Worn without a gem: the item only stays in the list when the new entry brings an
                // effect.
                if (tempNewItem.nEffectID == 0)
                {
                    news.Remove(tempNewItem);
                }
                continue;
            }

        }

        if (PendingWears.Count == 0)
        {
            WeakAction.Execute(AvatarChangedAction);
        }

        PutonBegin();

        // A new entry of id 7 with effect 9 and level 2 is put on and gets GemKey(9,2); with
        // effect 0 or level 0 any gem on id 7 is removed instead.
        for (int i = 0; i < news.Count; i++)
        {
            Puton((uint)news[i].nItemID, false);
            if (news[i].nEffectID != 0 && news[i].nEffLevel != 0)
            {
                WearGem((uint)news[i].nItemID, (uint)news[i].nEffectID, news[i].nEffLevel);
            }
            else
            {
                TakeOffGemFromAvatar((uint)news[i].nItemID);
            }
        }

        PutonEnd();
    }
    /// <summary>
    /// Same diff without gems: old ids not listed are taken off, listed ones already worn are
    /// dropped, and the rest go through Wear without clearing decorations.
    /// </summary>
    public void ResetAllAvatars(List<uint> news_)
    {
        List<uint> news = new List<uint>(news_);
        List<uint> olds = GetAllAvatar();

        foreach (uint old in olds)
        {
            if (!news.Contains(old))
            {
                Takeoff(old, false);
            }
            else
            {
                news.Remove(old);
            }
        }

        if (PendingWears.Count == 0)
        {
            WeakAction.Execute(AvatarChangedAction);
        }

        // bReset is false, so decorations worn in both lists stay untouched.
        Wear(news, false);
    }

    /// <summary>
    /// Looks each chosen item up in the item table on every call.
    /// </summary>
    public bool HasMount()
    {
        List<uint> lstItemId = GetAllAvatar();
        foreach (uint wearId in lstItemId)
        {
            ItemData itemData = Singleton<ItemReader>.instance.GetItem(wearId);
            if (itemData != null && itemData.isMount)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Chosen ids, clothes first, including items still waiting for assets and excluding default
    /// fills.
    /// </summary>
    public List<uint> GetAllAvatar()
    {
        List<uint> lstItemID = new List<uint>();
        foreach (KeyValuePair<uint, ItemData> kp in clothDatas)
        {
            lstItemID.Add(kp.Key);
        }
        foreach (KeyValuePair<uint, ItemData> kp in decorationDatas)
        {
            lstItemID.Add(kp.Key);
        }
        return lstItemID;
    }

    /// <summary>
    /// Ids of items that were actually instantiated, default fills included.
    /// </summary>
    public List<uint> GetAllObjectAvatar()
    {
        List<uint> lstItemId = new List<uint>();
        foreach (KeyValuePair<uint, ItemData> kp in clothObjectDatas)
        {
            lstItemId.Add(kp.Key);
        }
        foreach (KeyValuePair<uint, ItemData> kp in decorationObjectDatas)
        {
            lstItemId.Add(kp.Key);
        }
        return lstItemId;
    }

    private void PutonBegin()
    {
    }
    /// <summary>
    /// Runs after each dressing pass: refills uncovered slots with defaults and re-places the root,
    /// since shoes may have changed the shoe height. Suit check and change notification wait until
    /// no asset is pending.
    /// </summary>
    public void PutonEnd()
    {
        Fillup_DefaultAvatar();
        // Runs even while assets are pending, so the height follows the latest shoe measurement.
        ResetHeight();
        if (PendingWears.Count == 0)
        {
            CheckAvatarsuitlist();
            WeakAction.Execute(AvatarChangedAction);
        }
    }

    /// <summary>
    /// Uses the first instantiated hair in dictionary order to pick a suit. If every item of that
    /// suit is among the instantiated clothes, listeners receive the suit id, otherwise 0. For a
    /// suit listing {11,12,13} with clothes {11,12,13,40} the id is sent; with {11,13} the result
    /// is 0.
    /// </summary>
    void CheckAvatarsuitlist()
    {
        ItemData hair = null;
        List<uint> allclothid = new List<uint>();
        uint[] suititemlist = null;
        uint suitID = 0;
        foreach (KeyValuePair<uint, ItemData> kp in clothObjectDatas)
        {
            if (hair == null && kp.Value.isHair)
            {
                hair = kp.Value;
                suititemlist = Singleton<AvatarSuitTable>.instance.GetSuitItemList(hair.SuitID);
            }

            allclothid.Add(kp.Key);
        }

        bool b = true;
        if (hair != null && suititemlist != null)
        {
            suitID = hair.SuitID;
            foreach (uint i in suititemlist)
            {
                if (allclothid.IndexOf(i) == -1)
                {
                    b = false;
                    break;
                }
            }
            if (b)
                WeakAction.Execute(PutOnSuitAction, suitID);
            else
            {
                WeakAction.Execute(PutOnSuitAction, (uint)0);

            }
        }
        else
        {
            WeakAction.Execute(PutOnSuitAction, (uint)0);
        }
    }


    /// <summary>
    /// For each default, checks whether any instantiated cloth IsBelongTo it; if none does, the
    /// default is put on as a fill. Fills go through PutonAvatar with fillUpDefault set, so they
    /// never enter clothDatas and never displace chosen items.
    /// </summary>
    public void Fillup_DefaultAvatar()
    {
        bool isdefault = false;
        for (int i = 0, j = defaults.Count; i < j; ++i)
        {
            uint itemid = defaults[i];
            ItemData data = Singleton<ItemReader>.instance.GetItem(itemid);
            if (data == null)
                continue;

            isdefault = false;
            foreach (KeyValuePair<uint, ItemData> kp in clothObjectDatas)
            {
                if (kp.Value.IsBelongTo(data))
                {
                    isdefault = true;
                    break;
                }
            }
            // Puton returns at once for an id already chosen, so a default that is also chosen is
            // not put on twice.
            if (!isdefault)
                Puton(itemid, true);
        }
    }

    /// <summary>
    /// Unity's bool conversion of EntityRoot is false both before AddBody creates it and after it
    /// is destroyed. X and Z are zeroed and rotation reset along with setting Y.
    /// </summary>
    private void SetEntityRootHeight(float height)
    {
        if (EntityRoot)
        {
            CSTransform.SetLocalXYZ(EntityRoot.transform, 0, height, 0);
            EntityRoot.transform.localRotation = Quaternion.identity;
        }
    }

    /// <summary>
    /// Already chosen items return null without work. Unknown ids report a failure, and title items
    /// are ignored without one.
    /// </summary>
    List<ItemData> Puton(uint nItemID, bool fillUpDefault = false)
    {
        if (IsOn(nItemID))
            return null;

        ItemData item = Singleton<ItemReader>.instance.GetItem(nItemID);

        if (item == null)
        {
            OnPutonFailed("Actor.Puton: Item (" + nItemID.ToString() + ") can't be found in item table!");
            return null;
        }
        // Titles are neither cloth nor beauty, so they are filtered here before Puton(ItemData)
        // would report a type error.
        if (item.isTitle)
        {
            return null;
        }
        List<ItemData> items = Puton(item, fillUpDefault);
        return items;
    }

    /// <summary>
    /// Items must be COMMON or match the actor's gender. Cloth goes to PutonAvatar, beauty to
    /// PutonDecoration, and anything else reports a failure and returns null.
    /// </summary>
    List<ItemData> Puton(ItemData item, bool fillUpDefault = false)
    {
        if (item == null)
            return null;

        if (item.Gender != GenderPolicy.COMMON && item.Gender != mGender)
        {
            OnPutonFailed("Actor.Puton: Item (" + item.Id.ToString() + ")'s gender mismatch! ");
            return null;
        }

        List<ItemData> items = null;
        if (item.isCloth)
        {
            items = PutonAvatar(item, fillUpDefault);
        }
        else if (item.isBeauty)
        {
            items = PutonDecoration(item, fillUpDefault);
        }
        else
        {
            OnPutonFailed("Actor.Puton: Item (" + item.Id.ToString() + ")'s type is error(not cloth or beauty)!");
        }
        return items;
    }

    /// <summary>
    /// Ids not currently chosen are ignored. With bReset, PutonEnd runs so a default can fill the
    /// freed slot.
    /// </summary>
    public void Takeoff(uint nItemID, bool bReset = true)
    {
        if (!IsOn(nItemID))
            return;

        Takeoff(Singleton<ItemReader>.instance.GetItem(nItemID));

        // Batch callers pass false and run PutonEnd once themselves.
        if (bReset)
        {
            PutonEnd();
        }
    }

    void Takeoff(ItemData item)
    {
        if (item == null)
            return;
        if (item.isCloth)
        {
            TakeoffAvatar(item);
        }
        else if (item.isBeauty)
        {
            TakeoffDecoration(item);
        }
    }

    #region gem

    /// <summary>
    /// Identifies a gem effect by gem item id and level. As a struct it compares by field values,
    /// so two keys with the same id and level address the same dictionary entries.
    /// </summary>
    public struct GemKey
    {
        public uint ItemId;
        public int Level;

        public GemKey(uint itemId, int level)
        {
            ItemId = itemId;
            Level = level;
        }

    }

    /// <summary>
    /// Objects one gem effect created for one part (GemAdditiveObjects, destroyed on removal) and
    /// objects it hid (PlayerAdditiveObjects, shown again on removal).
    /// </summary>
    class GemObject
    {
        public List<GameObject> PlayerAdditiveObjects = new List<GameObject>();
        public List<GameObject> GemAdditiveObjects = new List<GameObject>();
    }


    /// <summary>
    /// One gem effect on one named body part, the unit GemChange diffs.
    /// </summary>
    struct GemStruct
    {
        public string PartName;
        public GemKey GemId;
    }

    /// <summary>
    /// Cloth item id to the gem assigned to it; entries for clothes no longer chosen are purged by
    /// GemChange.
    /// </summary>
    Dictionary<uint, GemKey> avatarGemDatas = new Dictionary<uint, GemKey>();
    /// <summary>
    /// Live effect objects per gem and part pair, built and torn down only by GemChange.
    /// </summary>
    Dictionary<GemStruct, GemObject> gemObjects = new Dictionary<GemStruct, GemObject>();
    /// <summary>
    /// Loaded effect data per gem key, filled by AvatarLoadCompleted.
    /// </summary>
    Dictionary<GemKey, GemFxData> gemFxAssets = new Dictionary<GemKey, GemFxData>();

    List<GemKey> listTemp = new List<GemKey>();
    List<uint> listUintTemp = new List<uint>();

    Dictionary<GemKey, List<uint>> gemGroups = new Dictionary<GemKey, List<uint>>();
    Dictionary<GemKey, List<string>> gemParts = new Dictionary<GemKey, List<string>>();
    List<GemStruct> totalGems = new List<GemStruct>();
    List<GemStruct> needAddGems = new List<GemStruct>();
    List<GemStruct> needRemoveGems = new List<GemStruct>();

    /// <summary>
    /// With reset, all assignments are dropped first, so the dictionary passed in becomes the full
    /// set; without it, the entries are added or overwritten.
    /// </summary>
    public void WearGem(Dictionary<uint, GemKey> gems, bool reset = true)
    {
        if (reset)
        {
            avatarGemDatas.Clear();
            gemChanged = true;
        }

        foreach (KeyValuePair<uint, GemKey> kp in gems)
        {
            WearGem(kp.Key, kp.Value);
        }
    }

    /// <summary>
    /// Removes the gem from every cloth that uses it, at any level. Keys are copied first because
    /// entries are removed during the loop.
    /// </summary>
    public void TakeOffGem(uint gemId)
    {
        listUintTemp.Clear();
        listUintTemp.AddRange(avatarGemDatas.Keys);
        for (int i = 0; i < listUintTemp.Count; i++)
        {
            if (avatarGemDatas[listUintTemp[i]].ItemId == gemId)
            {
                avatarGemDatas.Remove(listUintTemp[i]);
                gemChanged = true;
            }
        }
    }

    public void TakeOffGemFromAvatar(uint avatarId)
    {
        if (avatarGemDatas.ContainsKey(avatarId))
        {
            avatarGemDatas.Remove(avatarId);
            gemChanged = true;
        }
    }

    /// <summary>
    /// A gem without a level is worn at level 1.
    /// </summary>
    public void WearGem(uint avatarId, uint gemId)
    {
        WearGem(avatarId, gemId, 1);
    }

    public void WearGem(uint avatarId, uint gemId, int level)
    {
        WearGem(avatarId, new GemKey(gemId, level));
    }

    /// <summary>
    /// Unknown gem or cloth ids report a failure. A cloth that is not chosen is ignored silently,
    /// while one still loading is accepted because clothDatas already holds it.
    /// </summary>
    public void WearGem(uint avatarId, GemKey gemKey)
    {
        ItemData gem = Singleton<ItemReader>.instance.GetItem(gemKey.ItemId);
        if (gem == null)
        {
            OnPutonFailed("WearGem: gemItem is null!");
            return;
        }
        ItemData avatar = Singleton<ItemReader>.instance.GetItem(avatarId);
        if (avatar == null)
        {
            OnPutonFailed("WearGem: avatarItem is null!");
            return;
        }
        // Chosen, not instantiated, is what counts, so the assignment survives until the part
        // finishes loading.
        if (!clothDatas.ContainsKey(avatarId))
            return;

        avatarGemDatas[avatarId] = gemKey;

        // Only gems whose effect data is not yet stored need their asset. An empty file name
        // returns before gemChanged is set.
        if (!gemFxAssets.ContainsKey(gemKey))
        {
            string name = AvatarTool.GetGemFileName(gem, gemKey.Level,mGender);
            if (string.IsNullOrEmpty(name))
                return;
            GameObject fxObj = AvatarLoader.instance.GetAssetFromCaches(name);

            // Registered even when the asset is cached, so the direct AvatarLoadCompleted call
            // below can find and consume it.
            if (!PendingGems.ContainsKey(name))
                PendingGems.Add(name, gemKey);
            if (fxObj == null)
            {
                AvatarLoader.instance.AddPendingLoad(name, true);
                return;
            }
            else
            {
                // Handles a cached asset the same way as one that just arrived: stores the data
                // and clears the pending entry.
                AvatarLoadCompleted(name);
            }
        }

        gemChanged = true;
    }
	
    #endregion

    #region clothes 

    /// <summary>
    /// clothDatas holds chosen clothes, including those still loading; clothObjectDatas and
    /// clothObjects hold the instantiated ones and their rebuilt parts, default fills included.
    /// </summary>
    Dictionary<uint, ItemData> clothDatas = new Dictionary<uint, ItemData>();
    Dictionary<uint, ItemData> clothObjectDatas = new Dictionary<uint, ItemData>();
    Dictionary<uint, GameObject> clothObjects = new Dictionary<uint, GameObject>();

    /// <summary>
    /// Puts on one cloth item and returns the items it displaced. Chosen data is updated first and
    /// intersecting chosen clothes are dropped. The part is rebuilt only when its asset is cached;
    /// instantiated clothes it overlaps are torn down at that point.
    /// </summary>
    List<ItemData> PutonAvatar(ItemData item, bool fillUpDefault = false)
    {
        if (item == null)
        {
            OnPutonFailed("PutonAvatar: item is null!");
            return null;
        }

        // Unless filling a default, chosen clothes sharing a slot with the new item are dropped
        // from clothDatas here.
        List<ItemData> items = new List<ItemData>();
        foreach (KeyValuePair<uint, ItemData> kp in clothDatas)
        {
            if (item.IsIntersect(kp.Value))
            {
                items.Add(kp.Value);
            }
        }
        if (!fillUpDefault)
        {
            foreach (ItemData clothItem in items)
            {
                TakeoffAvatarData(clothItem);
            }
            if (!clothDatas.ContainsKey(item.Id))
            {
                clothDatas.Add(item.Id, item);
            }
        }

        // While the asset is loading, the displaced items lose only their data; their objects stay
        // visible until the new part is built.
        string path = AvatarTool.GetItemFileName(item);

        GameObject go = AvatarLoader.instance.GetAssetFromCaches(path);
        // Queued under its path; AvatarLoadCompleted puts the item on again when the asset
        // arrives, if it is still chosen.
        if (go == null)
        {
            AvatarLoader.instance.AddPendingLoad(path, false);
            if (!PendingWears.ContainsKey(path))
                PendingWears.Add(path, item);
            return items;
        }
        sdolib.DebugerLog.Log("Instantiate: " + path);
        GameObject _go = Object.Instantiate(go) as GameObject;
        if (_go == null)
        {
            OnPutonFailed("PutonAvatar: " + path + " isn't GameObject!");
            return null;
        }
        // The list now collects instantiated clothes overlapping the new item and is returned as
        // the displaced set.
        items.Clear();
        foreach (KeyValuePair<uint, ItemData> kp in clothObjectDatas)
        {
            if (item.IsIntersect(kp.Value))
            {
                items.Add(kp.Value);
            }
        }

        foreach (ItemData clothItem in items)
        {
            TakeoffAvatarObject(clothItem);
        }

        // The part to use is the child whose name concatenates the names of all part types in the
        // suit list; a suit of [JACKET, PANT] looks for the jacket name followed by the pant name.
        List<uint> lstCloth = item.SuitList;
        string boneName = string.Empty;
        if (lstCloth != null)
        {
            foreach (uint nClothID in lstCloth)
            {
                boneName += AvatarTool.ClothTypeToName(nClothID);
                // Shoe height is the negated world height of the "sd" child in the fresh instance,
                // so a sole at y = -0.03 gives 0.03, which ResetHeight later applies to
                // EntityRoot. Without "sd" the default is used.
                if (nClothID == ClothPartPolicy.SHOES)
                {
                    fShoeHeight = DefaultShoeHeight;
                    Transform foot = AvatarTool.FindChildByName(_go.transform, "sd");
                    if (foot != null)
                    {
                        fShoeHeight = -foot.position.y;
                    }
                }
            }
        }
        if (string.IsNullOrEmpty(boneName))
        {
            OnPutonFailed("PutonAvatar: Item(" + item.Id.ToString() + ")'s suits is empty!");
            Object.Destroy(_go);
            _go = null;
            return null;
        }
        // The suit effect is registered against the actor; ShowFootStepAnim later finds suit
        // effects through the animation controller.
        SuitEffect se = _go.GetComponentInChildren<SuitEffect>();
        if (se != null)
        {
            se.Register(gameObject);
        }

        Transform boneObj = AvatarTool.FindChildByName(_go.transform, boneName);
        if (boneObj == null)
        {
            OnPutonFailed("PutonAvatar: Item(" + item.Id.ToString() + ")'s " + boneName + " can't be found!");
            Object.Destroy(_go);
            _go = null;
            return null;
        }

        // Both must be set before Attach, because ProcessBonedObject reads them to spot this
        // asset's dynamic bones.
        DynamicBoneTemplateName = go.name;
        dynamicBoneComponents = _go.GetComponents<DynamicBone>();
        
        // Attach rebuilds the part on EntityRoot against the actor's skeleton, so the instance can
        // be destroyed afterwards.
        GameObject fullPart = Attach(item.Id, EntityRoot, boneObj);
        if (fullPart != null)
        {
            // The "fx_" + asset-name objects are moved from the instance onto the actor before the
            // instance is destroyed.
            AdditiveTemplateName = "fx_" + go.name;
            ProcessAdditiveObjects(item.Id, _go);

            // Config's high and low children are found by the "_h" and "_l" suffixes on the part
            // name, then switched to match the current hair or finger setting.
            Config config = fullPart.GetComponent<Config>();

            if (config != null)
            {
                config.High = GameUtils.FindGameObjectInChildrenByName(fullPart, fullPart.name + "_h");
                config.Low = GameUtils.FindGameObjectInChildrenByName(fullPart, fullPart.name + "_l");
                if (config.type == Config.ConfigType.Hair)
                {
                    config.Set(EnableHair);
                }
                else if (config.type == Config.ConfigType.Glove)
                {
                    config.Set(EnableFinger);
                }
                goConfigs.Add(item.Id, config);
            }

            AvatarMotionObject[] objs = fullPart.GetComponentsInChildren<AvatarMotionObject>(true);
            foreach (AvatarMotionObject obj in objs)
            {
                AddAvatarMotionObject(item.Id, obj);
            }
            CSTransform.SetLayer(fullPart, EntityRoot.layer, true);

            AvatarShape[] avatarShapes = fullPart.GetComponentsInChildren<AvatarShape>(true);
            if (avatarShapes != null && avatarShapes.Length > 0)
            {
                AddAvatarShape(item.Id, avatarShapes);
            }

            //添加数据到已穿戴列表
            clothObjectDatas.Add(item.Id, item);
            clothObjects.Add(item.Id, fullPart);
        }
        AvatarAddon addon = _go.GetComponent<AvatarAddon>();
        if (addon != null)
        {
            PutonAddon(item.Id, addon);
        }

        AvatarMotionData avatarMotionData = _go.GetComponent<AvatarMotionData>();
        if (avatarMotionData != null)
        {
            SetAvatarMotion(item.Id, avatarMotionData);
        }

        // Applies the current shape to this item's variants, so a part put on mid-dance shows its
        // Special variant.
        if (ShapeInfos.ContainsKey(item.Id))
            ResetAvatarShape(ShapeInfos[item.Id]);

        // Everything still needed has been rebuilt or reparented onto the actor, so the instance
        // is destroyed at once.
        Object.DestroyImmediate(_go);
        _go = null;
        return items;
    }

    void TakeoffAvatarData(ItemData item)
    {
        if (item == null)
            return;
        clothDatas.Remove(item.Id);
    }

    /// <summary>
    /// Undoes every registration made for the item: motion ownership, config, motion objects,
    /// dynamic bone components, bind data, moved bones, additive and fx objects, addons and shapes,
    /// and finally the rebuilt part. Ids never instantiated fall through each step harmlessly.
    /// </summary>
    void TakeoffAvatarObject(ItemData item)
    {
        if (item == null)
            return;

        // Only the item that owns the motion stops it.
        if (item.Id == AvatarMotionItemId)
            RemoveAvatarMotion();

        clothObjectDatas.Remove(item.Id);

        goConfigs.Remove(item.Id);

        // Bind data is removed before the moved bones, because RemoveDynamicBoneBindData consults
        // the moved-bone list to avoid destroying the same objects twice.
        RemoveAvatarMotionObject(item.Id);
        RemoveActiveDynamicBoneComponent(item.Id);
        RemoveDynamicBoneBindData(item.Id);
        RemoveAdditiveDynamicBone(item.Id);
        RemoveAdditiveObject(item.Id);
        RemoveFxObject(item.Id);
        TakeoffAddon(item.Id);

        RemoveAvatarShape(item.Id);

        GameObject part = null;
        clothObjects.TryGetValue(item.Id, out part);
        if (part != null)
        {
            Object.Destroy(part);
            part = null;
        }
        clothObjects.Remove(item.Id);

    }

    /// <summary>
    /// Drops both the chosen data and the instantiated objects of one cloth item.
    /// </summary>
    void TakeoffAvatar(ItemData item)
    {
        TakeoffAvatarData(item);
        TakeoffAvatarObject(item);
    }

    #endregion

    #region decorations

    

    /// <summary>
    /// Same split as the cloth dictionaries: chosen decorations, instantiated ones, and their root
    /// objects. Face-expression items have object data but no GameObject.
    /// </summary>
    Dictionary<uint, ItemData> decorationDatas = new Dictionary<uint, ItemData>();
    Dictionary<uint, ItemData> decorationObjectDatas = new Dictionary<uint, ItemData>();
    Dictionary<uint, GameObject> decorationObjects = new Dictionary<uint, GameObject>();

    /// <summary>
    /// Beauty subtypes withheld when decoration display is disabled.
    /// </summary>
    ArrayList FilterDecorationTypeList = new ArrayList()
    {
        ItemBeautyPolicy.EnmItemBeauty_Ear
        ,ItemBeautyPolicy.EnmItemBeauty_LHand
        ,ItemBeautyPolicy.EnmItemBeauty_RHand
        ,ItemBeautyPolicy.EnmItemBeauty_Body
        ,ItemBeautyPolicy.EnmItemBeauty_Back
        ,ItemBeautyPolicy.EnmItemBeauty_Tail
        ,ItemBeautyPolicy.EnmItemBeauty_LShoulder
        ,ItemBeautyPolicy.EnmItemBeauty_RShoulder
        ,ItemBeautyPolicy.EnmItemBeauty_Wing
        ,ItemBeautyPolicy.EnmItemBeauty_Plane
        ,ItemBeautyPolicy.EnmItemBeauty_Pig
        ,ItemBeautyPolicy.EnmItemBeauty_Cloak
        ,ItemBeautyPolicy.EnmItemBeauty_Ground,
    };

    /// <summary>
    /// Returns true when the decoration must not be worn. Null items are rejected. In game, ground,
    /// mount and pet items are always rejected. When decorations are enabled anything else passes;
    /// otherwise beauty items of a listed subtype are rejected.
    /// </summary>
    bool DecorationFilter(ItemData item)
    {
        if (item == null)
            return true;

        // In game a pet is rejected here even with decoration display enabled.
        if (InGame)
        {
            if (item.isGround || item.isMount || item.isPet )
                return true;
        }
        // Outside the game EnableDecoration is true, so only null items are rejected there.
        if (EnableDecoration)
            return false;
        if (!item.isBeauty)
            return false;
        foreach (uint nType in FilterDecorationTypeList)
        {
            if (item.isSubType(nType))
                return true;
        }
        return false;

    }

    /// <summary>
    /// Puts on one decoration and returns displaced items. Chosen data is updated first; then
    /// either a face texture is swapped or the decoration asset is instantiated and placed by kind.
    /// Sprite companions are initialised in parallel through SpriteHandy.
    /// </summary>
    List<ItemData> PutonDecoration(ItemData item, bool fillUpDefault = false)
    {
        if (item == null)
        {
            OnPutonFailed("PutonDecoration: item is Null!");
            return null;
        }
        if (DecorationFilter(item))
            return null;
        
        // Only one sprite hand can exist: when the new non-pet item has one and a hand is out,
        // other non-pet decorations with a sprite entry are displaced.
        bool have_sprite_hand = (Singleton<SpriteHandyReader>.instance.GetItem((int)item.Id) != null);

        List<ItemData> items = new List<ItemData>();
        foreach (KeyValuePair<uint, ItemData> kp in decorationDatas)
        {
            if (item.IsIntersect(kp.Value))
            {
                items.Add(kp.Value);
            }
            if (!item.isPet && !kp.Value.isPet && have_sprite_hand && spriteHand != null)
            {
                SpriteHandyReader.TInfo spritehandyinfo = Singleton<SpriteHandyReader>.instance.GetItem((int)kp.Value.Id);
                if (spritehandyinfo != null)
                {
                    items.Add(kp.Value);
                }
            }
            if (item.isPet && spritePet != null)
            {
                items.Add(kp.Value);
            }
          
        }
        if (!fillUpDefault)
        {
            foreach (ItemData deItem in items)
            {
                TakeoffDecorationData(deItem);
            }

            if (!decorationDatas.ContainsKey(item.Id))
            {
                decorationDatas.Add(item.Id, item);
            }
        }
        // Face expressions are textures loaded through TextureLoader rather than GameObjects;
        // pending ones are queued the same way.
        if (item.isFaceExp)
        {
            string path = AvatarTool.GetItemFileName(item);

            Texture tex = TextureLoader.instance.GetAssetFromCache(path);
            if (tex == null)
            {
                TextureLoader.instance.AddPendingLoad(path, false);
                if (!PendingWears.ContainsKey(path))
                    PendingWears.Add(path, item);
                return items;
            }

            // Overlapping instantiated decorations are torn down before the texture is applied.
            items.Clear();
            foreach (KeyValuePair<uint, ItemData> kp in decorationObjectDatas)
            {
                if (item.IsIntersect(kp.Value))
                {
                    items.Add(kp.Value);
                }
            }
            foreach (ItemData deItem in items)
            {
                TakeoffDecorationObject(deItem);
            }
            if (item.isFaceExp)
            {
                ChangeFaceTexture(tex);
                decorationObjectDatas.Add(item.Id, item);
            }
        }
        else
        {
            //spritehandy
            SpriteHandyReader.TInfo spritehandyinfo = Singleton<SpriteHandyReader>.instance.GetItem((int)item.Id);
            // Starts the sprite companion; the callback stores it as pet or hand and notifies
            // listeners when it is ready.
            if (spritehandyinfo != null)
            {
                SpriteHandy.TryInit((int)item.Id, this, delegate(SpriteHandy handy)
                {
                    if (item.isPet)
                        spritePet = handy;
                    else
                        spriteHand = handy;

                    WeakAction.Execute(AvatarChangedAction);
                });
            }
            string path = AvatarTool.GetItemFileName(item);

            GameObject go = AvatarLoader.instance.GetAssetFromCaches(path);
            if (go == null)
            {
                AvatarLoader.instance.AddPendingLoad(path, false);
                if (!PendingWears.ContainsKey(path))
                    PendingWears.Add(path, item);
                return items;
            }

            // Only chosen decorations are instantiated. One put on with fillUpDefault, which skips
            // adding to decorationDatas, stops here.
            if (!decorationDatas.ContainsKey(item.Id))
                return items;
            GameObject _go = Object.Instantiate(go) as GameObject;

            if (_go == null)
            {
                OnPutonFailed("PutonDecoration: " + path + " isn't GameObject!");
                return null;
            }

            items.Clear();
            foreach (KeyValuePair<uint, ItemData> kp in decorationObjectDatas)
            {
                if (item.IsIntersect(kp.Value))
                {
                    items.Add(kp.Value);
                }
                if (!item.isPet && !kp.Value.isPet && have_sprite_hand && spriteHand != null)
                {
                    SpriteHandyReader.TInfo spritehandyinfo1 = Singleton<SpriteHandyReader>.instance.GetItem((int)kp.Value.Id);
                    if (spritehandyinfo1 != null)
                    {
                        items.Add(kp.Value);
                    }
                }
                if (item.isPet && spritePet != null)
                {
                    items.Add(kp.Value);
                }
            }
            foreach (ItemData deItem in items)
            {
                TakeoffDecorationObject(deItem);
            }

            GameObject part = null;
            // Placement by kind: mounts hang on the actor and are hidden; halos and shoulders keep
            // the prefab's local transform on EntityRoot and are moved by LateUpdate; wings go on
            // the wing bone; faces replace the base face; anything else follows the two-way bone
            // placement used for addons.
            if (item.isMount)
            {
                Utility.Attach(gameObject, _go);
                CSTransform.Reset(_go.transform);
                part = _go;
 
                Utility.Hide(_go);
            }
            else if (item.isGround)
            {
                // Stored as halo so ShowHalo and LateUpdate can find it.
                Utility.Attach(EntityRoot, _go);
                _go.transform.localPosition = go.transform.localPosition;
                _go.transform.localRotation = go.transform.localRotation;
                _go.transform.localScale = go.transform.localScale;

                halo = _go;
                part = _go;
            }
            else if (item.isLShoulder)
            {
                // Shoulders keep the prefab's position and scale but lose its rotation; LateUpdate
                // then sets their position from the ground bone each frame.
                Utility.Attach(EntityRoot, _go);
                _go.transform.localPosition = go.transform.localPosition;
                _go.transform.localRotation = go.transform.localRotation;
                _go.transform.localScale = go.transform.localScale;

                shoulderL = _go;
                shoulderL.transform.localRotation = Quaternion.identity;
                part = _go;
            }
            else if (item.isRShoulder)
            {
                Utility.Attach(EntityRoot, _go);
                _go.transform.localPosition = go.transform.localPosition;
                _go.transform.localRotation = go.transform.localRotation;
                _go.transform.localScale = go.transform.localScale;

                shoulderR = _go;
                shoulderR.transform.localRotation = Quaternion.identity;
                part = _go;
            }
            else if (item.isWing)
            {
                // The wing bone comes from the item's subtype; female actors get a 0.05 x offset,
                // male actors none.
                string boneName = AvatarTool.GetBoneName(item.getSubType());
                Transform bone = AvatarTool.FindChildByName(BonesRoot.transform, boneName);
                if (bone == null)
                {
                    OnPutonFailed("PutonDecoration: " + boneName + "can't be found!");
                }
                else
                {
                    Utility.Attach(bone.gameObject, _go);
                }
                if (mGender == GenderPolicy.FEMALE)
                {
                    _go.transform.localPosition = new Vector3(0.05f, 0, 0);
                }
                else
                {
                    _go.transform.localPosition = Vector3.zero;
                }
                _go.transform.localRotation = Quaternion.identity;
                _go.transform.localScale = Vector3.one;
                CSTransform.Reset(AvatarTool.FindChildByName(_go.transform, "BoneRoot"));
                part = _go;

                if (item.isWing)
                {
                    wing = _go;
                    // An empty or "0" option means the wing flies, which turns IsFlying on and
                    // makes FilterAnimID swap to flying clips.
                    wingFly = (item.OptionStr == string.Empty || item.OptionStr == "0");
                }
            }
            else if (item.isFace)
            {
                // The base face is hidden and the decoration takes its place as the emotion object
                // on the head bone.
                ShowFace(false);
                AddEmotion(_go);
                part = _go;
            }
            else
            {
                // The decoration type names a child inside the instance. If present, that child is
                // moved or rebuilt onto the skeleton and the instance destroyed; otherwise the
                // whole instance goes on the matching bone.
                string boneName = AvatarTool.DecorationsTypeToName(item.getSubType());

                Transform bone = AvatarTool.FindChildByName(_go.transform, boneName);
                if (bone != null)
                {
                    part = ProcessBoneChildObject(bone.gameObject);
                    if (part == null)
                    {
                        part = Attach(item.Id, EntityRoot, bone);
                    }

                    // The ring tail is read from the instance before DestroyImmediate below
                    // removes it.
                    if (item.isRing)
                    {
                        SetRingTail(_go);
                    }

                    Object.DestroyImmediate(_go);
                    _go = null;
                }
                else
                {
                    boneName = AvatarTool.GetBoneName(item.getSubType());
                    bone = AvatarTool.FindChildByName(BonesRoot.transform, boneName);
                    if (bone == null)
                    {
                        OnPutonFailed("PutonDecoration: " + boneName + "can't be found!");
                    }
                    else
                    {
                        Utility.Attach(bone.gameObject, _go);
                    }
                    CSTransform.Reset(_go.transform);
                    CSTransform.Reset(AvatarTool.FindChildByName(_go.transform, "BoneRoot"));
                    if (item.isRing)
                    {
                        SetRingTail(_go);
                    }

                    part = _go;
                }
            }
            // Recording happens only when placement produced an object, so GetAvatarPart and
            // takeoff find it; otherwise the instance is discarded.
            if (part != null)
            {
                CSTransform.SetLayer(part, EntityRoot.layer, true);
                decorationObjectDatas.Add(item.Id, item);
                decorationObjects.Add(item.Id, part);

                //粒子
                AddPartFxObjects(item.Id, part);
            }
            else
            {
                Object.DestroyImmediate(_go);
                _go = null;
            }
        }
        return items;
    }

    void TakeoffDecorationData(ItemData item)
    {
        if (item == null)
            return;
        decorationDatas.Remove(item.Id);
    }

    /// <summary>
    /// Clothes are searched before decorations; face expressions and items still loading return
    /// null.
    /// </summary>
    public GameObject GetAvatarPart(uint itemId)
    {
        GameObject go = null;
        if (clothObjects.TryGetValue(itemId, out go))
        {
            return go;
        }
        if (decorationObjects.TryGetValue(itemId, out go))
        {
            return go;
        }
        return null;
    }

    /// <summary>
    /// Forgets the object record and fx, destroys the part at the end of the frame and clears
    /// whichever per-kind reference pointed at it. Face items bring the base face back and face
    /// expressions restore the cached original texture. Rings drop their tail, and sprite
    /// companions are destroyed along with pending inits.
    /// </summary>
    void TakeoffDecorationObject(ItemData item)
    {
        if (item == null)
            return;

        decorationObjectDatas.Remove(item.Id);
        RemoveFxObject(item.Id);

        GameObject part = null;
        decorationObjects.TryGetValue(item.Id, out part);
        if (part != null)
        {
            Object.Destroy(part);
            part = null;
        }
        decorationObjects.Remove(item.Id);

        // Clearing these references stops LateUpdate, ShowHalo and IsFlying from using the
        // destroyed object.
        if (item.isGround)
        {
            halo = null;
        }
        else if (item.isWing)
        {
            wing = null;
        }
        else if (item.isLShoulder)
        {
            shoulderL = null;
        }
        else if (item.isRShoulder)
        {
            shoulderR = null;
        }
        else if (item.isFace)
        {
            ShowFace(true);
            emotionObj = null;
        }
        else if (item.isFaceExp)
        {
            // Restores the texture cached on the first swap.
            ChangeFaceTexture(faceTexture);
        }
        else if (item.isRing)
        {
            RemoveRingTail();
        }


        // A pet item removes the pet sprite; any other item removes the hand sprite only if it has
        // a sprite entry of its own.
        if (item.isPet)
        {
            if (spritePet != null)
            {
                SpriteHandy.RemovePendingByHost(this);

                Object.Destroy((spritePet as SpriteHandy).gameObject);
                spritePet = null;
            }
        }
        else
        {
            // Pending initialisations for this actor are cancelled as well, so a late callback
            // cannot bring the hand back.
            SpriteHandyReader.TInfo si = Singleton<SpriteHandyReader>.instance.GetItem((int)item.Id);
            if (si != null)
            {
                SpriteHandy.RemovePendingByHost(this);

                if (spriteHand != null)
                {
                    Object.Destroy((spriteHand as SpriteHandy).gameObject);
                    spriteHand = null;
                }
            }
        }
    }

    void TakeoffDecoration(ItemData item)
    {
        TakeoffDecorationData(item);
        TakeoffDecorationObject(item);
    }


    #endregion

    /// <summary>
    /// Rebuilds a part hierarchy under root, detached from the temporary asset copy. Skinned meshes
    /// become new skinned objects bound to the actor's skeleton, and other nodes become empty
    /// objects with the same name. Each node copies its local transform and recurses into the
    /// source's children; a child that cannot be rebuilt is skipped.
    /// </summary>
    GameObject Attach(uint nItemID, GameObject root, Transform part)
    {
        if (part == null || part.gameObject == null)
            return null;
        GameObject fullPart = null;
        SkinnedMeshRenderer smr = part.gameObject.GetComponent<SkinnedMeshRenderer>();
        if (smr != null)
        {
            fullPart = ProcessBonedObject(nItemID, smr);
        }
        else
        {
            fullPart = new GameObject();
            fullPart.name = part.name;
        }
        if (fullPart == null)
        {
            return null;
        }

        // Only Config's type and AvatarShape's shape type are copied; PutonAvatar fills the
        // Config's high and low children afterwards by name.
        Config c = part.gameObject.GetComponent<Config>();
        if (c != null)
        {
            Config config = fullPart.AddComponent<Config>();
            config.type = c.type;
        }
        AvatarShape shape = part.gameObject.GetComponent<AvatarShape>();
        if (shape != null)
        {
            AvatarShape avatarShape = fullPart.AddComponent<AvatarShape>();
            avatarShape.shapeType = shape.shapeType;
        }


        // Parenting happens before the local transform is copied, so the values end up relative to
        // the new parent.
        Utility.Attach(root, fullPart);
        fullPart.transform.localPosition = part.localPosition;
        fullPart.transform.localRotation = part.localRotation;
        fullPart.transform.localScale = part.localScale;


        // Children are rebuilt under the new node, keeping the source's nesting.
        foreach (Transform bone in part)
        {
            Attach(nItemID, fullPart, bone);
        }

        return fullPart;        
    }

    /// <summary>
    /// Returns null unless the object's parent is a bone name, in which case the object moves under
    /// the actor's bone of that name with its local transform kept. Callers fall back to Attach on
    /// null.
    /// </summary>
    GameObject ProcessBoneChildObject(GameObject go)
    {
        if (go == null)
            return null;

        Transform self = go.transform;
        Transform parent = self.parent;
        // Saving the local transform first keeps the object's offset from the bone unchanged after
        // the move.
        if (parent != null && AvatarTool.IsBone(parent.name))
        {
            Transform bone = null;
            tempPos = self.localPosition;
            tempRot = self.localRotation;
            tempScale = self.localScale;

            bone = AvatarTool.FindChildByName(BonesRoot.transform, parent.name);

            if (bone != null)
            {
                Utility.Attach(bone.gameObject, go);
            }
            else
            {
                OnPutonFailed("ProcessBoneChildObject: " + parent.name + "can't be found!");
            }

            self.localPosition = tempPos;
            self.localRotation = tempRot;
            self.localScale = tempScale;
            return go;
        }

        return null;
    }

    /// <summary>
    /// Builds a new skinned renderer on a fresh object named like the source and binds it to the
    /// actor's skeleton by bone name. Mesh and materials are taken over from the source; shadows
    /// and light probes are turned off and offscreen updates turned on.
    /// </summary>
    GameObject ProcessBonedObject(uint nItemID, SkinnedMeshRenderer smr)
    {
        if (smr == null || smr.gameObject == null || smr.bones == null)
        {
            OnPutonFailed("ProcessBonedObject: SkinnedMeshRenderer ERROR!");
            return null;
        }

        // A UVSprite2 on the source is copied onto the new object.
        GameObject parent = new GameObject(smr.gameObject.name);

        UVSprite2 uvSprite = smr.GetComponent<UVSprite2>();
        if (uvSprite != null)
        {
            UVSprite2 newUVSprite = parent.AddComponent<UVSprite2>();
            newUVSprite.Copy(uvSprite);
        }

        SkinnedMeshRenderer newsmr = parent.AddComponent<SkinnedMeshRenderer>();

        Transform[] transforms = new Transform[smr.bones.Length];
        // First pass: dynamic bones of the current asset are moved onto the actor and their
        // components cloned, so the name lookups below find them.
        for (int i = 0; i < smr.bones.Length; ++i)
        {
            if (IsDynmicBone(smr.bones[i]))
            {
                AddAdditiveDynamicBone(nItemID, smr.bones[i]);
                DynamicBone db = GetDynamicBoneComponent(smr.bones[i]);
                if (db != null)
                {
                    AddDynamicBoneComponent(nItemID, db);
                }
            }
        }

        // The root bone and each bone are resolved by name; names not found leave null entries.
        if (smr.rootBone == null)
        {
            newsmr.rootBone = null;
        }
        else
        {
            newsmr.rootBone = FindTransform(BonesRoot, smr.rootBone.name);
        }
        for (int i = 0; i < smr.bones.Length; ++i)
        {
            transforms[i] = FindTransform(BonesRoot, smr.bones[i].name);
        }
        newsmr.bones = transforms;
        // The mesh asset is shared with the source rather than copied.
        newsmr.sharedMesh = smr.sharedMesh;
        newsmr.materials = smr.materials;

        // The rebuilt part casts and receives no shadows, keeps no light-probe use, and always
        // updates its bounds.
        newsmr.receiveShadows = false;
        newsmr.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
        newsmr.useLightProbes = false;
        newsmr.updateWhenOffscreen = true;

        return parent;
    }

    /// <summary>
    /// Lookup order: the given root by name, then the collected bones, then a search under
    /// EntityRoot, which also reaches dynamic bones moved there after collection.
    /// </summary>
    Transform FindTransform(GameObject root, string name)
    {
        if (root != null && name == root.name)
        {
            return root.transform;
        }

        Transform t = GetBone(name);
        if (t != null)
            return t;

        if (EntityRoot == null)
        {
            return null;
        }

        t = AvatarTool.FindChildByName(EntityRoot.transform, name);
        if (t != null)
        {
            return t;
        }

        return null;
    }

    #endregion

    /// <summary>
    /// Body animation controller, added in AddAnimationComponent; most playback calls do nothing
    /// while it is null.
    /// </summary>
    public ActorAnimationController actorAnimation = null;

    /// <summary>
    /// Plain flag for callers; PlaySpecialIdleAnimation sets it to true.
    /// </summary>
    [System.Obsolete("use CharacterControl ")]
    public bool SpecialIdleIsPlaying
    {
        get { return bPlayingSpecialIdle; }
        set { bPlayingSpecialIdle = value; }
    }

    bool bPlayingSpecialIdle = false;

    /// <summary>
    /// Clearing the flag immediately plays the idle clip on layer 0.
    /// </summary>
    [System.Obsolete("use CharacterControl ")]
    public bool HaveSpecialIdle
    {
        get { return haveSpecialIdle; }
        set
        {
            haveSpecialIdle = value;
            if (!haveSpecialIdle)
            {
                PlayIdleAnimation();
            }
        }
    }
    bool haveSpecialIdle = true;

    /// <summary>
    /// Plays idle on layer 0 with a cross fade, stopping clips on the same layer.
    /// </summary>
    void PlayIdleAnimation()
    {
        PlayAnimation((int)AnimationDefine.ID.idle, 0, true, 0, PlayMode.StopSameLayer);
    }

    /// <summary>
    /// Needs EntityRoot from AddBody; gender is set before Init so the controller can pick clips
    /// for it.
    /// </summary>
    public void AddAnimationComponent()
    {
        if (EntityRoot == null)
            return;

        actorAnimation = EntityRoot.AddComponent<ActorAnimationController>();

        if (actorAnimation != null)
        {
            actorAnimation.mGender = mGender;
            actorAnimation.Init();
        }
    }

    public FaceAnimationController faceAnimation;

    /// <summary>
    /// The face controller lives on the high face only; afterwards the wink loop starts.
    /// </summary>
    public void AddFaceAnimationComponent()
    {
        if (faceObj == null)
            return;
        faceAnimation = faceObj.AddComponent<FaceAnimationController>();

        if (faceAnimation != null)
        {
            faceAnimation.mGender = mGender;
            faceAnimation.Init();
        }

        OpenWinkTask();
    }

    /// <summary>
    /// Dances play on layer 2. A positive stayTime switches to manual playback with that stay and
    /// fade-out time. The hand sprite is told which dance started.
    /// </summary>
    public void PlayDance(int id, float offset = 0, float fadeInTime = 0.25f, float fadeOutTime = 0.25f, float stayTime = 0f)
    {
        if (stayTime <= 0.0f)
        {
            PlayAnimation(id, 2, true, offset, PlayMode.StopSameLayer, fadeInTime);
        }
        else
        {
            PlayAnimation(id, 2, true, offset, PlayMode.StopSameLayer, fadeInTime, true, fadeOutTime, stayTime);
        }

        if (spriteHand != null)
            spriteHand.HostDacne(id);
    }

    /// <summary>
    /// The id is passed through FilterAnimID first, so walk and idle requests become their flying
    /// counterparts while flying or in motion.
    /// </summary>
    public void PlayAnimation(int id, int layer, bool bCrossFade = true, float offset = 0, PlayMode playMode = PlayMode.StopSameLayer, float fadeInTime = 0.25f, bool manual = false, float fadeOutTime = 0.25f, float stayTime = 0.2f)
    {
        if (actorAnimation != null)
            actorAnimation.PlayAnimation(FilterAnimID(id), layer, bCrossFade, offset, playMode, fadeInTime, manual, fadeOutTime, stayTime);
    }
    /// <summary>
    /// When a matching foot-step suit applies, the suit's clip is played under the filtered id;
    /// otherwise this is a normal PlayAnimation.
    /// </summary>
    public void OverwritePlayAnimation(int id, int layer, uint tryOnItemId, bool bCrossFade = true, float offset = 0, PlayMode playMode = PlayMode.StopSameLayer, float fadeInTime = 0.25f, bool manual = false, float fadeOutTime = 0.25f, float stayTime = 0.2f)
    {
        if (actorAnimation != null)
        {
            AnimationClip footstepClip = null;
            if (ShowFootStepAnim(layer, playMode, tryOnItemId, ref footstepClip))
                actorAnimation.PlayAnimationWithClip(footstepClip, FilterAnimID(id), layer, bCrossFade, offset, playMode, fadeInTime, manual, fadeOutTime, stayTime);
            else
                PlayAnimation(id, layer, bCrossFade, offset, playMode, fadeInTime, manual, fadeOutTime, stayTime);
        }
    }
    /// <summary>
    /// Foot steps are skipped while flying, in motion or mounted. Otherwise a suit effect found
    /// under the animation controller must have foot steps on and share the suit of the item being
    /// tried on; the suit's clip is then returned through clip.
    /// </summary>
    bool ShowFootStepAnim(int layer, PlayMode playMode, uint tryOnItemId, ref AnimationClip clip)
    {
        if (IsFlying || HasAvatarMotion || HasMount())
            return false;
        SuitEffect suitEffect = actorAnimation.GetComponentInChildren<SuitEffect>();
        if (suitEffect != null && suitEffect.SuitOn(SuitEffectType.Footstep))
        {
            ItemData item = Singleton<ItemReader>.instance.GetItem(tryOnItemId);
            if (item != null && suitEffect.SameSuit(SuitEffectType.Footstep, item.SuitID))
            {
                clip = suitEffect.PlayerAnimationClip(SuitEffectType.Footstep);
                return true;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Coroutine that yields one frame at a time until no cloth or decoration asset is pending; gem
    /// assets are not waited for.
    /// </summary>
    public IEnumerator WaitForLoadAvatar()
    {
        while (PendingWears.Count > 0)
            yield return null;
    }

    public IEnumerator WaitForLoadAnimation(int id)
    {
        while (actorAnimation.IsLoading(id))
            yield return null;
    }

    public IEnumerator WaitForPlayAnimationEnd(int id)
    {
        while (actorAnimation.IsPlaying(id))
            yield return null;
    }

    public void RemoveAnimation(List<int> except, PlayMode playmode)
    {
        if (actorAnimation != null)
            actorAnimation.ClearAnimationState(except, playmode);
    }

    public void StopAnimation(int id)
    {
        if (actorAnimation != null)
            actorAnimation.StopAnimation(id);
    }

    public void SetAnimationSpeed(int id, float speed)
    {
        if (actorAnimation != null)
            actorAnimation.SetSpecialSpeed(id, speed);
    }

    /// <summary>
    /// Face clips use layer 1; a positive stayTime switches to manual playback like PlayDance.
    /// </summary>
    public void PlayFaceAnimation(int id, float fadeInTime = 0.25f, float fadeOutTime = 0.25f, float stayTime = 0f)
    {
        if (stayTime <= 0.0f)
        {
            PlayFaceAnimation(id, 1, true, PlayMode.StopSameLayer, fadeInTime);
        }
        else
        {
            PlayFaceAnimation(id, 1, true, PlayMode.StopSameLayer, fadeInTime, true, fadeOutTime, stayTime);
        }
    }

    public void PlayFaceAnimation(int id, int layer, bool bCrossFade = true, PlayMode playMode = PlayMode.StopSameLayer, float fadeInTime = 0.25f, bool manual = false, float fadeOutTime = 0.25f, float stayTime = 0.2f)
    {
        if (faceAnimation != null)
            faceAnimation.PlayAnimation(id, layer, bCrossFade, 0, playMode, fadeInTime, manual, fadeOutTime, stayTime);
    }

    public void StopFaceAnimation(int id)
    {
        if (faceAnimation != null)
            faceAnimation.StopAnimation(id);
    }

    /// <summary>
    /// Machine driven from Update; the delegates set in InitAnimationMachine define what each state
    /// does on enter, leave and update.
    /// </summary>
    StateMachine animationMachine = new StateMachine();
    State idleState = new State();
    State moveState = new State();
    State fixedState = new State();
    /// <summary>
    /// Clip id played by fixedState on entry, set by Fixed just before switching.
    /// </summary>
    int fixedAnimID = -1;

    State danceState = new State();
    State actionCardState = new State();

    State stopState = new State();

    State avatarGradeState_success = new State();
    State avatarGradeState_fail = new State();

    /// <summary>
    /// Wires each state's delegates; it runs at the end of Init, after the animation components
    /// exist.
    /// </summary>
    void InitAnimationMachine()
    {
        float fTime = 0f;
        idleState.onEnter = delegate()
        {
        };
        idleState.onLeave = delegate()
        {

        };
        idleState.onUpdate = delegate(float deltaTime)
        {
        };

        moveState.onEnter = delegate()
        {
        };
        // Leaving movement returns the hand sprite to idle.
        moveState.onLeave = delegate()
        {
            if (spriteHand != null)
                spriteHand.PlayIdle();
        };
        moveState.onUpdate = delegate(float deltaTime)
        {
        };

        // Entering fixed pauses any item motion with doOther, plays the fixed clip stopping every
        // layer and switches shape to Normal.
        fixedState.onEnter = delegate()
        {
            if(HasAvatarMotion && mAvatarMotion != null)
                mAvatarMotion.doOther();

            PlayAnimation(fixedAnimID, 0, true, 0, PlayMode.StopAll);
            SetShape(AvatarShapeType.Normal);
        };
        fixedState.onLeave = delegate()
        {
        };
        fixedState.onUpdate = delegate(float deltaTime)
        {
        };

        // Entering dance plays clip 37 on every layer, tells the hand sprite a dance began and
        // switches shape to Special; leaving tells it the dance ended.
        danceState.onEnter = delegate()
        {
            if (HasAvatarMotion && mAvatarMotion != null)
                mAvatarMotion.doOther();

            PlayAnimation(37, 0, true, 0, PlayMode.StopAll);
            if (spriteHand != null)
                spriteHand.HostBeginDance();

            SetShape(AvatarShapeType.Special);
        };
        danceState.onLeave = delegate()
        {
            if (spriteHand != null)
                spriteHand.HostEndDance();
        };
        danceState.onUpdate = delegate(float deltaTime)
        {
        };

        // Action cards switch to the Special shape without playing a clip here.
        actionCardState.onEnter = delegate()
        {
            if (HasAvatarMotion && mAvatarMotion != null)
                mAvatarMotion.doOther();

            SetShape(AvatarShapeType.Special);
        };
        actionCardState.onLeave = delegate()
        {

        };
        actionCardState.onUpdate = delegate(float deltaTime)
        {
        };
        // The stop state ends the wink loop; OnDestroy enters it before cleanup.
        stopState.onEnter = delegate()
        {
            if (HasAvatarMotion && mAvatarMotion != null)
                mAvatarMotion.doOther();

            CloseWinkTask();
        };
        stopState.onLeave = delegate()
        {

        };
        stopState.onUpdate = delegate(float deltaTime)
        {
        };

        // An even random number picks 451 with face 1140, an odd one 452 with face 1141: 42 gives
        // 451 and 1140, 17 gives 452 and 1141.
        avatarGradeState_success.onEnter = delegate()
        {
            int randomNumber = Random.Range(0, 100);
            PlayAnimation(randomNumber % 2 == 0 ? 451 : 452, 0, true, 0, PlayMode.StopSameLayer);
            PlayFaceAnimation(randomNumber % 2 == 0 ? 1140 : 1141, 0.25f);
        };
        avatarGradeState_success.onLeave = delegate()
        {

        };
        avatarGradeState_success.onUpdate = delegate(float deltaTime)
        {
            // A length of -1 means none was reported, so no countdown runs.
            if (actorAnimation.curAnimLen == -1f)
                return;
            actorAnimation.curAnimLen -= deltaTime;
            if (actorAnimation.curAnimLen < 0)
            {
                // When the first clip runs out, 453 with face 1142 follows; when any other clip
                // runs out, the actor returns to idle through CharacterControl.
                if (actorAnimation.curAnimId == 451 || actorAnimation.curAnimId == 452)
                {
                    PlayAnimation(453, 0, true, 0, PlayMode.StopSameLayer);
                    PlayFaceAnimation(1142, 0.25f);
                }
                else
                    Idle();
            }
        };
        // Plays clip 16 with face clip 100, then returns to idle once the controller's length has
        // counted down.
        avatarGradeState_fail.onEnter = delegate()
        {
            PlayAnimation(16, 0, true, 0, PlayMode.StopSameLayer);
            PlayFaceAnimation(100, 1, true, PlayMode.StopSameLayer);
        };
        avatarGradeState_fail.onLeave = delegate()
        {

        };
        avatarGradeState_fail.onUpdate = delegate(float deltaTime)
        {
            if (actorAnimation.curAnimLen == -1f)
                return;
            actorAnimation.curAnimLen -= deltaTime;
            if (actorAnimation.curAnimLen < 0)
            {
                Idle();
            }
        };
    }

    /// <summary>
    /// Running wink loop, if any.
    /// </summary>
    protected Task winkTask = null;
    /// <summary>
    /// Closes any running loop first, so only one wink loop exists.
    /// </summary>
    protected void OpenWinkTask()
    {
        CloseWinkTask();
        winkTask = new Task(WinkUpdate(), true);
    }
    protected void CloseWinkTask()
    {
        if (winkTask != null)
        {
            winkTask.Stop();
            winkTask = null;
        }
    }
    /// <summary>
    /// Endless loop: waits a random 2 to 4 seconds, then restarts the face idle clip; it ends only
    /// when its Task is stopped.
    /// </summary>
    protected IEnumerator WinkUpdate()
    {
        while (true)
        {
            float fTime = Random.Range(2f, 4f);
            yield return new WaitForSeconds(fTime);

            PlayFaceIdleAnimation(0);
        }
    }

    /// <summary>
    /// Face idle clip id, 31 by default; the wink loop and PlayFaceIdleAnimation replay whatever is
    /// set here.
    /// </summary>
    int FaceIdleID = 31;
    public void SetFaceIdleAndPlay(int nID, float offset)
    {
        SetFaceIdle(nID);
        PlayFaceIdleAnimation(offset);
    }
    public void SetFaceIdle(int nID)
    {
        FaceIdleID = nID;
    }
    /// <summary>
    /// Stops the clip before playing it, so it restarts from the offset even if already playing.
    /// </summary>
    public void PlayFaceIdleAnimation(float offset = 0)
    {
        if (faceAnimation)
        {
            faceAnimation.StopAnimation(FaceIdleID);
            faceAnimation.PlayAnimation(FaceIdleID, 0, true, offset, PlayMode.StopSameLayer, 0.1f, false, 0.1f, 0.2f);
        }
    }
    public AnimationClip GetFaceAnimationClipBy(int id)
    {
        if (faceAnimation == null)
            return null;
        return faceAnimation.GetAnimationClipBy(id);
    }

    /// <summary>
    /// Swaps ids while flying or in motion: any idle variant becomes flyIdle and walk becomes
    /// flyWalk, while flyIdle and flyWalk map back to idle and walk. Flying with walk requested
    /// gives flyWalk; other ids pass unchanged.
    /// </summary>
    [System.Obsolete("use CharacterControl ")]
    protected int FilterAnimID(int nAnimationID)
    {
        int nFilterAnimID = nAnimationID;
        if (IsFlying || HasAvatarMotion)
        {
            switch ((AnimationDefine.ID)nAnimationID)
            {
                case AnimationDefine.ID.idle:
                case AnimationDefine.ID.idle1:
                case AnimationDefine.ID.idle2:
                case AnimationDefine.ID.idle3:
                case AnimationDefine.ID.idle4:
                    nFilterAnimID = (int)AnimationDefine.ID.flyIdle;
                    break;
                case AnimationDefine.ID.walk:
                    nFilterAnimID = (int)AnimationDefine.ID.flyWalk;
                    break;
                case AnimationDefine.ID.flyIdle:
                    nFilterAnimID = (int)AnimationDefine.ID.idle;
                    break;
                case AnimationDefine.ID.flyWalk:
                    nFilterAnimID = (int)AnimationDefine.ID.walk;
                    break;
            }
        }
        return nFilterAnimID;
    }

    [System.Obsolete("use CharacterControl ")]
    void PlayWalkAnimation()
    {
        int walkId = (int)AnimationDefine.ID.walk;
        if (IsFlying)
        {
            walkId = (int)AnimationDefine.ID.flyWalk;
        }
        PlayAnimation(walkId, 0, true, 0, PlayMode.StopAll);
    }

    void PlayRunAnimation()
    {
    }

    /// <summary>
    /// A roll of 51 to 99 plays motion 2 with expression 121, and 0 to 50 plays motion 1 with
    /// expression 120. Returns the body clip length, or 0 when the clip is not available.
    /// </summary>
    [System.Obsolete("use CharacterControl ")]
    public virtual float PlaySpecialIdleAnimation(PlayMode playMode = PlayMode.StopSameLayer)
    {
        //播放动作
        int pose = Random.Range(0, 100);
        int motion = 1;
        int expression = 120;

        if (pose > 50)
        {
            motion = 2;
            expression = 121;
        }

        PlayAnimation(motion, 0, true, 0, PlayMode.StopSameLayer);
        PlayFaceAnimation(expression, 1, true, PlayMode.StopSameLayer);

        bPlayingSpecialIdle = true;

        AnimationClip clip = GetActorAnimationClipBy(motion);
        if (clip != null)
            return clip.length;

        return 0;

    }

    #region character control

    /// <summary>
    /// Both forward to a CharacterControl on the same GameObject and do nothing without one.
    /// </summary>
    public void Work()
    {
        CharacterControl cc = GetComponent<CharacterControl>();
        if (cc != null) cc.Work();
    }


    public void Idle()
    {
        CharacterControl cc = GetComponent<CharacterControl>();
        if (cc != null) cc.Idle();
    }

    #endregion

    /// <summary>
    /// Re-entering fixedState only happens when it is not already current, so a second call while
    /// fixed only changes the id and does not replay. Bone offset is turned off in either case.
    /// </summary>
    [System.Obsolete("use CharacterControl ")]
    public void Fixed(int nAnimID)
    {
        fixedAnimID = nAnimID;
        if (animationMachine != null && animationMachine.state != fixedState)
        {
            animationMachine.state = fixedState;
        }
        this.BoneOffset(false);
    }

    public void SetBoneOffsetAnim(string animName)
    {
        if (boneOffset != null && boneOffset.enabled)
        {
            boneOffset.AddOffsetAnim(animName);
        }
    }

    /// <summary>
    /// Only acts while the offset component is enabled. Male actors try the male clip name first;
    /// an empty result falls back to the common name.
    /// </summary>
    public void SetBoneOffsetAnim(int animId)
    {
        if (boneOffset != null && boneOffset.enabled)
        {
            string animName = string.Empty;

            if (mGender == GenderPolicy.MALE)
            {
                animName = AnimationManager.instance.GetMaleActorClipName((int)animId);
            }

            if (string.IsNullOrEmpty(animName))
                animName = AnimationManager.instance.GetActorClipName((int)animId);

            SetBoneOffsetAnim(animName);
        }
    }

    /// <summary>
    /// Toggles the body's offset component; without one, nothing happens.
    /// </summary>
    public void BoneOffset(bool enable)
    {
        if (boneOffset != null)
        {
            boneOffset.enabled = enable;
        }
    }

    /// <summary>
    /// Enters the dance state and turns bone offset on; ActionCard below enters its state and turns
    /// it off.
    /// </summary>
    [System.Obsolete("use CharacterControl ")]
    public void DanceIdle()
    {
        if (animationMachine != null)
        {
            animationMachine.state = danceState;
        }
        this.BoneOffset(true);
    }

    [System.Obsolete("use CharacterControl ")]
    public void ActionCard()
    {
        if (animationMachine != null)
        {
            animationMachine.state = actionCardState;
        }
        this.BoneOffset(false);
    }
    [System.Obsolete("use CharacterControl ")]
    public void ActionCardEnd()
    {
    }

    /// <summary>
    /// Enters the stop state, which closes the wink loop.
    /// </summary>
    public void Stop()
    {
        if (animationMachine != null)
        {
            animationMachine.state = stopState;
        }
    }

    public void SetSpeed(float fSpeed)
    {
        if (actorAnimation != null)
        {
            actorAnimation.SetSpeed(fSpeed);
        }
    }

    public AnimationClip GetActorAnimationClipBy(int id)
    {
        if (actorAnimation == null)
            return null;
        return actorAnimation.GetAnimationClipBy(id);
    }

    /// <summary>
    /// Gem and shadow updates run before the state machine ticks with this frame's delta time.
    /// </summary>
    void Update()
    {
        UpdateImp();
        if (animationMachine != null)
        {
            animationMachine.UpdateState(Time.deltaTime);
        }

    }

    /// <summary>
    /// Runs after animation each frame and places floor decorations from the ground bone's local
    /// position. Halo and ground addons are set to a height that cancels the root lift, while
    /// shoulders follow the bone's height plus the gender offset.
    /// </summary>
    protected virtual void LateUpdate()
    {
        if (footstepBone != null)
        {
            Vector3 pos = footstepBone.localPosition;
            float oy = pos.y;

            if (halo != null)
            {
                // EntityRoot is raised by Height, so a local y of 0.05 - Height puts the halo 0.05
                // above the actor's origin: with Height 0.03 the local y is 0.02.
                pos.y = 0.05f - Height;
                halo.transform.localPosition = pos;
            }
            if (shoulderL != null)
            {
                // Shoulders use the ground bone's own y plus the per-gender offset, -0.8 or -0.9
                // by default.
                if (mGender == GenderPolicy.MALE)
                {
                    pos.y = oy + shoulderMaleHeight;
                }
                else
                {
                    pos.y = oy + shoulderFemaleHeight;
                }
                shoulderL.transform.localPosition = pos;
            }
            if (shoulderR != null)
            {
                if (mGender == GenderPolicy.MALE)
                {
                    pos.y = oy + shoulderMaleHeight;
                }
                else
                {
                    pos.y = oy + shoulderFemaleHeight;
                }
                shoulderR.transform.localPosition = pos;
            }

            // Ground addons and ground gem effects share the halo's height rule.
            pos.y = 0.05f - Height;
            int count = addonGround.Count;
            for (int i = 0; i < count; ++i)
            {
                addonGround[i].transform.localPosition = pos;
            }
        }
    }

    /// <summary>
    /// Moves an external effect to the ground bone's world x and z at a fixed world height of 0.02;
    /// nothing happens without a ground bone or effect.
    /// </summary>
    public void UpdateGroundEffect(GameObject effect)
    {
        if (footstepBone != null)
        {
            Vector3 pos = footstepBone.position;

            if (effect != null)
            {
                pos.y = 0.02f;
                CSTransform.SetXYZ(effect.transform, pos);
            }
        }
    }

    /// <summary>
    /// Checks for a shadow type change, then runs at most one GemChange per frame. The flag is
    /// cleared even when GemChange returned early on pending wears; AvatarLoadCompleted sets it
    /// again once loading finishes.
    /// </summary>
    protected virtual void UpdateImp()
    {
        ResetShadow();
        if (gemChanged)
        {
            GemChange();
            gemChanged = false;
        }
    }
}
