using UnityEngine;

/// <summary>
/// Put on a suit piece's model: the effects (footstep clip, special idle) the suit gives its wearer
/// while every item of the suit is worn.
/// </summary>
public class SuitEffect : MonoBehaviour
{
    public uint suitId;
    public SuitEffectType effectType = SuitEffectType.Footstep;
    public AnimationClip footstepClip;
    public AnimationClip specialIdleClip;

    Actor mOwner;

    /// <summary>Records the actor wearing the piece.</summary>
    public void Register(GameObject owner)
    {
        mOwner = owner != null ? owner.GetComponent<Actor>() : null;
    }

    bool Has(SuitEffectType type)
    {
        return effectType == SuitEffectType.All || (effectType & type) != 0;
    }

    /// <summary>True when the suit gives the effect and its owner wears all of its items.</summary>
    public bool SuitOn(SuitEffectType type)
    {
        if (!Has(type) || mOwner == null)
            return false;
        uint[] items = Singleton<AvatarSuitTable>.instance.GetSuitItemList(suitId);
        if (items == null || items.Length == 0)
            return false;
        var worn = mOwner.GetAllAvatar();
        foreach (uint item in items)
        {
            if (worn == null || !worn.Contains(item))
                return false;
        }
        return true;
    }

    public bool SameSuit(SuitEffectType type, uint id)
    {
        return Has(type) && suitId == id;
    }

    public AnimationClip PlayerAnimationClip(SuitEffectType type)
    {
        if (!Has(type))
            return null;
        return type == SuitEffectType.SpecialIdle ? specialIdleClip : footstepClip;
    }
}
