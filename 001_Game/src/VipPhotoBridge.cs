using UnityEngine;

/// <summary>
/// Put on a role's photo: shows the VIP badge of the role's VIP level beside it (sprite "VIP" + level,
/// in a child named "VipSprite"), hidden for level 0.
/// </summary>
public class VipPhotoBridge : MonoBehaviour
{
    private int mVipLevel;

    public static VipPhotoBridge Get(GameObject go)
    {
        return Utility.GetSafeComponent<VipPhotoBridge>(go);
    }

    public int VipLevel
    {
        get { return mVipLevel; }
        set
        {
            mVipLevel = value;
            UISprite sprite = GameUtils.GetComponentInChildrenByName<UISprite>(gameObject, "VipSprite");
            if (sprite != null)
            {
                sprite.gameObject.SetActive(mVipLevel > 0);
                sprite.spriteName = "VIP" + mVipLevel;
            }
        }
    }
}
