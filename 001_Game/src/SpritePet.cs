/*
 * Attaches a sprite pet model to a host object and drives its idle animation cycle. TryInit looks
 * up the pet's table entry, registers AvatarLoadCompleted once with the loader, then either builds
 * the pet at once from a cached asset through DoInit or queues a PetInfo in takeWears until the
 * loader reports that asset name. DoInit instantiates the asset, stores it in the shared static
 * BasePet.PetRoot, attaches it under the host, indexes bones and calls Init, which binds the
 * Animation component found on PetRoot. Each frame Update counts down the clip and idle timers,
 * falls back to idle near a clip's end and raises Action_ProcessIdle when the idle timer runs out.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SpritePet : BasePet
{
    public float m_offY;
    public Transform headTextBone;

    private ulong m_uuid = 0;
    public long m_roleId = 0;
    private float m_ProcessIdleLeftTime = 0f;
    private string path = "spritepet/";


    public Vector3 m_pendingScale = Vector3.one;

    private SpritePetTable.TInfo m_petAnimation;
    bool isPlaySpeIdle = false;

    /// <summary>
    /// Raised from Update with the pet, its uuid and role id once the idle timer armed by
    /// PlayPetAnim("idle") drops below zero.
    /// </summary>
    public static event Action<SpritePet, ulong, long> Action_ProcessIdle;
    void Start()
    {
        // The pet starts at zero scale and gets m_pendingScale 0.2 seconds later, so callers can
        // set m_pendingScale before it appears.
        this.gameObject.transform.localScale = Vector3.zero;
        Invoke("ShowGameObject", 0.2f);
    }
    void OnEnable()
    {
        string tempAnim = "idle";
        // Restarting idle on enable also rearms the 8 to 15 second idle timer.
        StopAnimation(tempAnim);
        PlayPetAnim(tempAnim);
    }
    void ShowGameObject()
    {
        this.gameObject.transform.localScale = m_pendingScale;
    }
    void Update()
    {
        // While an animation is pending, both timers stay frozen.
        if (!string.IsNullOrEmpty(m_PendingPlayAnim))
        {
            return;
        }

        // Zero means no idle timer; after the event fires once the timer is cleared back to zero.
        if (m_ProcessIdleLeftTime != 0.0f)
        {
            m_ProcessIdleLeftTime -= Time.deltaTime;
            if (m_ProcessIdleLeftTime < 0f)
            {
                if (Action_ProcessIdle != null)
                {
                    Action_ProcessIdle(this, m_uuid, m_roleId);
                }
                m_ProcessIdleLeftTime = 0;
            }
        }
        m_CurClipLength -= Time.deltaTime;
        if (m_CurClipLength <= 0.25f)
        {
            // Replaying idle would draw a new random timer, so a running countdown is saved and
            // restored: with 3.2 s left it stays 3.2 s. If it was zero, for example right after
            // the event fired, the fresh random time is kept.
            float idleLeft = m_ProcessIdleLeftTime;
            PlayPetAnim("idle");
            if (idleLeft != 0f) m_ProcessIdleLeftTime = idleLeft;
        }
    }

#region static

    class PetInfo
    {
        public string pendingAsset;
        public SpritePetTable.TKey itemId;
        public GameObject host;
        public ulong uuid;
        public long roleId;
        public GameObject asset;
        public Action<SpritePet> success;
    }

    public static void TryInit(SpritePetTable.TKey itemId, GameObject host, ulong uuid, long roleId, Action<SpritePet> cbSucess)
    {
        PetInfo info = new PetInfo();
        info.itemId = itemId;
        info.host = host;
        info.uuid = uuid;
        info.roleId = roleId;
        info.success = cbSucess;
        SpritePetTable.TInfo tSpritePet = Singleton<SpritePetTable>.instance.getPetItem(itemId);
        // An unknown item returns without calling cbSucess and queues nothing.
        if (tSpritePet == null)
        {
            return;
        }

        // The Contains check keeps the static handler registered only once across many TryInit
        // calls.
        if (!SingletonMonoBehaviour<AvatarLoader>.instance.AssetLoaded.Contains(AvatarLoadCompleted))
        {
            WeakAction.Add<string>(SingletonMonoBehaviour<AvatarLoader>.instance.AssetLoaded, AvatarLoadCompleted);
        }

        string assetName = "assets/avatar/" + tSpritePet.sprite;
        info.asset = SingletonMonoBehaviour<AvatarLoader>.instance.GetAssetFromCaches(assetName);
        // Several PetInfo entries may wait on the same asset name; all are built when that name
        // loads.
        if (info.asset == null)
        {
            SingletonMonoBehaviour<AvatarLoader>.instance.AddPendingLoad(assetName, false);
            info.pendingAsset = assetName;
            takeWears.Add(info);
        }
        else
        {
            DoInit(info);
        }
    }

    static List<PetInfo> takeWears = new List<PetInfo>();
    static void DoInit(PetInfo info)
    {
        if (info.host == null || info.asset == null)
        {
            return;
        }
        // The host must already carry a SpritePet. PetRoot is static, so it points at the most
        // recently built pet when Init reads it in AddAnimationComponent.
        GameObject ui = GameObject.Instantiate(info.asset) as GameObject;
        SpritePet sitem = info.host.GetComponent<SpritePet>();
        BasePet.PetRoot = ui;
        CSTransform.Reset(ui.transform);
        Utility.Attach(info.host, ui);
        sitem.AddBody();
        CSTransform.Reset(ui.transform);
        if (info != null)
        {
            sitem.Init(info);
        }
        if (info != null)
        {
            info.success(sitem);
        }
    }
    static void AvatarLoadCompleted(string name)
    {
        // Matches are collected and removed after the loop so takeWears is not changed while it is
        // being indexed.
        List<PetInfo> toRemove = null;
        for (int i = 0; i < takeWears.Count; ++i)
        {
            if (takeWears[i].pendingAsset == name)
            {
                takeWears[i].asset = SingletonMonoBehaviour<AvatarLoader>.instance.GetAssetFromCaches(name);
                DoInit(takeWears[i]);
                if (toRemove == null)
                {
                    toRemove = new List<PetInfo>();
                }
                toRemove.Add(takeWears[i]);
            }
        }

        if (toRemove != null)
        {
            for (int i = 0; i < toRemove.Count; ++i)
            {
                takeWears.Remove(toRemove[i]);
            }
        }
    }

#endregion
    void Init(PetInfo info)
    {
        m_uuid = info.uuid;
        m_roleId = info.roleId;
        // Until this runs, PlayPetAnim plays nothing but still sets the idle timer.
        m_petAnimation = Singleton<SpritePetTable>.instance.getPetItem(info.itemId);
        AddAnimationComponent();

        CSTransform.SetLayer(this.transform, info.host.layer, true);
    }

    public void StartRoomPosition(float m_offX = 0f)
    {
        transform.localPosition = new Vector3(m_offX, m_offY, 0);
    }

    public void setlayer(int layer)
    {
        CSTransform.SetLayer(this.transform, layer, true);
    }

    protected override void AddAnimationComponent()
    {
        // The Animation lives on the instantiated model in PetRoot, not on this object.
        anim = BasePet.PetRoot.GetComponent<Animation>();
        if (anim == null)
        {
            anim = BasePet.PetRoot.AddComponent<Animation>();
        }
        if (anim != null)
        {
            // AlwaysAnimate keeps clips playing while the pet is off-screen.
            anim.cullingType = AnimationCullingType.AlwaysAnimate;
        }
    }
    private void AddBody()
    {
        CollectBones();//建立bone索引
        SetDefaultHeadTextBone();
    }
    //设置默认骨骼
    public void SetDefaultHeadTextBone()
    {
        headTextBone = GetBone("Bip001 Head");
        if (headTextBone == null)
        {
            headTextBone = GetBone("fairy_10");
        }
    }
    public void hide()
    {
        this.gameObject.SetActive(false);
    }
    public void show()
    {
        this.gameObject.SetActive(true);
    }

    public void PlayPetAnim(string tmotion)
    {
        if (m_petAnimation != null)
        {
            // With animation "cat" and motion "idle" this gives "spritepet/cat/cat_idle".
            string tname = path + m_petAnimation.animation + "/" + m_petAnimation.animation + "_" + tmotion;
            PlayPetAnimation(tname);
        }
        if (tmotion == "idle")
        {
            m_ProcessIdleLeftTime = UnityEngine.Random.Range(8f, 15f);
        }
        else
        {
            // Any other motion clears the timer, so no idle event fires during it.
            m_ProcessIdleLeftTime = 0;
        }
    }
    public void PlayPetAnimFullName(string name)
    {
        if (m_petAnimation != null)
        {
            // Uses the sprite folder instead of the animation name and leaves the idle timer
            // unchanged.
            string tname = path + m_petAnimation.sprite + "/" + name;
            PlayPetAnimation(tname);
        }
    }
    Coroutine playspel;
    public void PlaySpel()
    {
        // Only stops a coroutine stored in playspel, if there is one.
        if (playspel != null)
        {
            StopCoroutine(playspel);
        }
    }
}
