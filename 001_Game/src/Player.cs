/*
 * Manages the visual effects attached to a player actor and picks its special idle animations.
 * Hand effects are cloned onto the two finger bones. The ground, bonus and show-time effects are
 * attached to the entity root, and LateUpdate moves them to the ground bone's horizontal position,
 * just above the floor. The two foot trample controllers are created once and only switched on or
 * off. For special idles, the stored tier chooses a body-animation list and a parallel
 * face-animation list. One random index is used for both lists, and the chosen clip's length is
 * returned.
 */
using UnityEngine;

public class Player : Actor 
{
    /// <summary>
    /// Defaults to Normal, the enum's zero value, until SetSpecialIdleType changes it;
    /// PlaySpecialIdleAnimation reads it on every call.
    /// </summary>
    public SpeicalIdle_Type mSpecialIdleType;

#region CharacterEffect

    private GameObject handEffectL;
    private GameObject handEffectR;
    private GameObject groundEffect;
    private GameObject bonusEffect;
    private GameObject showTimeEffect;

    /// <summary>
    /// Looked up once in Start unless already set; LateUpdate skips all repositioning while it is
    /// null.
    /// </summary>
    private Transform effectBone;

    /// <summary>
    /// Created lazily on EntityRoot by SetTrampleEffect and then reused; the Set and Show methods
    /// only toggle enabled and never remove them.
    /// </summary>
    private TrampleEffectController TrampleEffectL;
    private TrampleEffectController TrampleEffectR;
#endregion

#region public methods

    public bool EnableMove()
    {
        return true;
    }

    void Start()
    {
        if (effectBone == null)
        {
            // Resolves the bone name from the ground item-beauty slot, so the effects follow
            // whichever bone that slot maps to.
            effectBone = this.GetBone(AvatarTool.GetBoneName(ItemBeautyPolicy.EnmItemBeauty_Ground));
        }
    }

    protected override void LateUpdate()
    {
        base.LateUpdate();

        if (effectBone != null)
        {
            Vector3 pos = effectBone.position;
            // Height is pinned so the effects sit just above the floor whatever the bone's height;
            // a bone at (1.2, 0.9, 3) puts each present effect at (1.2, 0.05, 3).
            pos.y = 0.05f;

            if (groundEffect != null)
            {
                CSTransform.SetXYZ(groundEffect.transform, pos);
            }
            if (bonusEffect != null)
            {
                CSTransform.SetXYZ(bonusEffect.transform, pos);
            }
            if (showTimeEffect != null)
            {
                CSTransform.SetXYZ(showTimeEffect.transform, pos);
            }
        }
    }

    protected override void OnDestroy()
    {
        // Passing null makes each setter destroy its instance and clear the field; trample
        // controllers are left as they are.
        SetHandEffect(null);
        SetGroundEffect(null);
        SetBonusEffect(null);
        SetShowTimeEffect(null);

        base.OnDestroy();
    }

    ///设置手上的特效
    public void SetHandEffect(GameObject effect)
    {
        // Null destroys both hand copies; a template clones two independent copies, one per hand.
        if (effect == null)
        {
            if (handEffectL != null)
            {
                GameObject.Destroy(handEffectL);
                handEffectL = null;
            }
            if (handEffectR != null)
            {
                GameObject.Destroy(handEffectR);
                handEffectR = null;
            }
        }
        else
        {
            handEffectL = GameObject.Instantiate(effect) as GameObject;
            // After attaching, the local transform is reset so the copy sits exactly on the finger
            // bone with no leftover offset, rotation or scale from the template.
            this.AttachToEntity("Bip01 L Finger2", handEffectL);
            handEffectL.transform.localPosition = Vector3.zero;
            handEffectL.transform.localRotation = Quaternion.identity;
            handEffectL.transform.localScale = Vector3.one;

            handEffectR = GameObject.Instantiate(effect) as GameObject;
            this.AttachToEntity("Bip01 R Finger2", handEffectR);
            handEffectR.transform.localPosition = Vector3.zero;
            handEffectR.transform.localRotation = Quaternion.identity;
            handEffectR.transform.localScale = Vector3.one;
        }
    }

    //脚底特效
    public void SetTrampleEffect(GameObject TrampleEffectTemp)
    {
        // Null only disables existing controllers; a template sets up both controllers but still
        // leaves them disabled, and ShowShowTimeEffect is what turns them on.
        if (TrampleEffectTemp == null)
        {
            if (TrampleEffectL != null)
            {
                TrampleEffectL.enabled = false;
            }
            if (TrampleEffectR != null)
            {
                TrampleEffectR.enabled = false;
            }
        }
        else
        {
            if (TrampleEffectL == null)
            {
                TrampleEffectL = EntityRoot.AddComponent<TrampleEffectController>();
                TrampleEffectL.foot = GetBone("Bip01 L Foot");
            }
            // Shoe height is copied again on every call, so a changed fShoeHeight reaches the
            // controllers only on the next SetTrampleEffect.
            TrampleEffectL.fShoeHeight = this.fShoeHeight;
            TrampleEffectL.controllerTemplate = TrampleEffectTemp;
            TrampleEffectL.enabled = false;

            if (TrampleEffectR == null)
            {
                TrampleEffectR = EntityRoot.AddComponent<TrampleEffectController>();
                TrampleEffectR.foot = GetBone("Bip01 R Foot");
            }
            TrampleEffectR.fShoeHeight = this.fShoeHeight;
            TrampleEffectR.controllerTemplate = TrampleEffectTemp;
            TrampleEffectR.enabled = false;
        }
    }

    ///设置脚底的特效（AB）
    public void SetGroundEffect(GameObject effect)
    {
        if (effect == null)
        {
            if (groundEffect != null)
            {
                GameObject.Destroy(groundEffect);
                groundEffect = null;
            }
        }
        else
        {
            groundEffect = GameObject.Instantiate(effect) as GameObject;
            // Parented to the entity root rather than a bone; LateUpdate supplies the per-frame
            // position.
            Utility.Attach(this.EntityRoot, groundEffect);
        }
    }

    ///设置加分特效（AB）
    public void SetBonusEffect(GameObject effect)
    {
        if (effect == null)
        {
            if (bonusEffect != null)
            {
                GameObject.Destroy(bonusEffect);
                bonusEffect = null;
            }
        }
        else
        {
            bonusEffect = GameObject.Instantiate(effect) as GameObject;
            Utility.Attach(this.EntityRoot, bonusEffect);
        }
    }

    ///特效造型演出特效
    public void SetShowTimeEffect(GameObject effect)
    {
        if (effect == null)
        {
            if (showTimeEffect != null)
            {
                GameObject.Destroy(showTimeEffect);
                showTimeEffect = null;
            }
        }
        else
        {
            showTimeEffect = GameObject.Instantiate(effect) as GameObject;
            Utility.Attach(this.EntityRoot, showTimeEffect);
        }
    }

    ///显示手上挂的特效
    public void ShowHandEffect(bool bVisible = true)
    {
        Utility.Show(handEffectL, bVisible);
        Utility.Show(handEffectR, bVisible);
    }

    ///显示脚底特效
    public void ShowGroundEffect(bool bVisible = true)
    {
        // Trample controllers are disabled whatever bVisible is, so showing or hiding the ground
        // effect always turns them off.
        if (TrampleEffectL != null)
        {
            TrampleEffectL.enabled = false;
        }
        if (TrampleEffectR != null)
        {
            TrampleEffectR.enabled = false;
        }

        Utility.Show(groundEffect, bVisible);
    }

    ///显示加分特效
    public void ShowBonusEffect(bool bVisible = true)
    {
        Utility.Show(bonusEffect, bVisible);
        // As with the ground effect, the trample controllers are switched off whatever bVisible
        // is.
        if (TrampleEffectL != null)
        {
            TrampleEffectL.enabled = false;
        }
        if (TrampleEffectR != null)
        {
            TrampleEffectR.enabled = false;
        }
       
    }

    ///显示演出特效
    public void ShowShowTimeEffect(bool bVisible = true)
    {
        // The trample controllers follow bVisible and the ground effect takes the opposite state,
        // so this call never leaves both foot effects showing.
        if (TrampleEffectL != null)
        {
            TrampleEffectL.enabled = bVisible;
        }
        if (TrampleEffectR != null)
        {
            TrampleEffectR.enabled = bVisible;
        }

        Utility.Show(groundEffect, !bVisible);
    }
#endregion

#region TIAOZHAN
    public void SetSpecialIdleType(SpeicalIdle_Type type)
    {
        mSpecialIdleType = type;
    }

    //默认动画
    private static int[] normalSpecialIdleAnims = new int[] { 1, 2 };
    //低配版动画
    private static int[] vipLSpecialIdleAnims = new int[] { 1, 2, 6 };
    //中配版动画
    private static int[] vipMSpecialIdleAnims = new int[] { 1, 2, 6, 7 };
    //高配版动画
    private static int[] vipHSpecialIdleAnims = new int[] { 1, 2, 6, 7, 8 };


    //默认动画,对应的表情动画
    private static int[] normalSpecialIdleFaceAnims = new int[] { 120, 121 };
    //低配版动画，对应的表情动画
    private static int[] vipLSpecialIdleFaceAnims = new int[] { 120, 121,122 };
    //中配版动画，对应的表情动画
    private static int[] vipMSpecialIdleFaceAnims = new int[] { 120, 121,122,123 };
    //高配版动画，对应的表情动画
    private static int[] vipHSpecialIdleFaceAnims = new int[] { 120, 121,122,123,124 };

    /// <summary>
    /// vip配置枚举类型对应的特殊动作
    /// </summary>
    public enum SpeicalIdle_Type
    {
        Normal,
        Vip_L,
        Vip_M,
        Vip_H,
        /// <summary>
        /// Count has no list of its own; it and any other unmatched value fall through to the
        /// Normal lists.
        /// </summary>
        Count
    }

    public static int[] GetSpecialIdleAnimation(SpeicalIdle_Type type)
    {
        // Returns shared static arrays rather than copies, so a caller that writes into the result
        // changes it for every player.
        if (type == SpeicalIdle_Type.Vip_L)
        {
            return vipLSpecialIdleAnims;
        }
        else if (type == SpeicalIdle_Type.Vip_M)
        {
            return vipMSpecialIdleAnims;
        }
        else if (type == SpeicalIdle_Type.Vip_H)
        {
            return vipHSpecialIdleAnims;
        }
        else
        {
            return normalSpecialIdleAnims;
        }
    }

    public static int[] GetSpecialIdleFaceAnimation(SpeicalIdle_Type type)
    {
        if (type == SpeicalIdle_Type.Vip_L)
        {
            return vipLSpecialIdleFaceAnims;
        }
        else if (type == SpeicalIdle_Type.Vip_M)
        {
            return vipMSpecialIdleFaceAnims;
        }
        else if (type == SpeicalIdle_Type.Vip_H)
        {
            return vipHSpecialIdleFaceAnims;
        }
        else
        {
            return normalSpecialIdleFaceAnims;
        }
    }

    //播放特效动画
    public override float PlaySpecialIdleAnimation(UnityEngine.PlayMode playMode = PlayMode.StopSameLayer)
    {
        //决定动画列表
        int[] listAnim = GetSpecialIdleAnimation(mSpecialIdleType);
        // The face list is used only if its length matches the body list; that check keeps the
        // shared index inside both arrays.
        int[] listFaceAnim = GetSpecialIdleFaceAnimation(mSpecialIdleType);


        if (listAnim == null)
        {
            return 0.0F;
        }
        int count = listAnim.Length;
        if (count < 1)
        {
            return 0.0F;
        }
        //随机选中动画ID
        int randomIdx = UnityEngine.Random.Range(0, count);
        // Random.Range with int arguments excludes the upper bound, so the index already lies in
        // 0..count-1; for Vip_M, count 4 gives 0..3, and index 3 plays body 7 with face 123.
        if (randomIdx < 0 || randomIdx >= count)
        {
            randomIdx = 0;
        }
        int animID = listAnim[randomIdx];

        //播放角色动画
        if (animID != -1)
        {
            // The body animation plays on layer 0 and the face animation on layer 1, so they run
            // together instead of replacing each other.
            PlayAnimation(animID, 0, true, 0.0f, PlayMode.StopSameLayer, 0.25f, false, 0.25f, 0.2f);


            //播放表情动画
            if (listFaceAnim != null && count == listFaceAnim.Length)
            {
                int faceAnimID =  listFaceAnim[randomIdx];

                PlayFaceAnimation(faceAnimID, 1, true, PlayMode.StopSameLayer, 0.25f, false, 0.25f, 0.2f);
            }

            
            
            // The flag is set before the clip lookup, so it stays true even when no clip is found
            // and 0 is returned.
            SpecialIdleIsPlaying = true;
            { //获取动画段信息
                AnimationClip clip = this.GetActorAnimationClipBy(animID);
                if (clip != null)
                {
                    // Callers get the clip length in seconds as the duration of the idle; 0 means
                    // nothing was played, or the clip could not be found.
                    return clip.length;
                }
            }
        }
        return 0.0F;
    }
#endregion
}
