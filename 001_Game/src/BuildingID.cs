/*
 * Tags a world-map building with its type and switches between its "hot" and "new" badge icons.
 * Both badges are hidden in Awake, and each Set method shows at most one. GetClickAnimation
 * returns the TweenScale on Bone if Bone is set, otherwise the one on this GameObject, or null if
 * neither has one.
 */
using UnityEngine;

public class BuildingID : MonoBehaviour {
    public WorldMapView.BuildingType ID;
    /// <summary>
    /// 建筑骨骼节点点
    /// </summary>
    public GameObject Bone;
    //订阅建筑名称节点
    public GameObject BulidnName;

    public GameObject HotIcon;

    public GameObject NewIcon;

	void Awake () {
        if (HotIcon != null) {
            Utility.Hide(HotIcon);
        }
        if (NewIcon != null) {
            Utility.Hide(NewIcon);
        }
    }

    public void SetHotState() {
        if (HotIcon != null) {
            Utility.Show(HotIcon);
        }
        if (NewIcon != null) {
            Utility.Hide(NewIcon);
        }
    }

    public void SetNewState() {
        if (HotIcon != null) {
            Utility.Hide(HotIcon);
        }
        if (NewIcon != null) {
            Utility.Show(NewIcon);
        }
    }

    public void SetNoneState() {
        if (HotIcon != null) {
            Utility.Hide(HotIcon);
        }
        if (NewIcon != null) {
            Utility.Hide(NewIcon);
        }
    }

    /// <summary>
    /// 获取世界地图建筑的点击动画
    /// </summary>
    /// <returns></returns>
    public TweenScale GetClickAnimation() {
        TweenScale ts = null;
        // Once Bone is assigned, the component's own TweenScale is not used, even if Bone has
        // none.
        if (Bone != null) {
            ts = Bone.GetComponent<TweenScale>();
        }
        else {
            ts = gameObject.GetComponent<TweenScale>();
        }
        return ts;
    }
}
