/*
 * Chest spot that shows one of three prefab models by tier and plays a pickup animation.
 * SetChestType replaces any previous model with a new instance parented here, and enables the
 * collider for any real tier. PlayGetAnim then disables the collider so the chest is collected
 * once. It also shows the hit effect and replays the model's position tween from its start.
 */
using UnityEngine;

public class SceneChestBox : MonoBehaviour
{
    public enum ChestType
    {
        None,
        Low,
        Normal,
        High,
    }
    public GameObject lowPrefab;
    public GameObject normalPrefab;
    public GameObject highPrefab;
    public Collider collider;
    public int index;
    public object userData;
    ChestType mChestType;
    GameObject go;
    public GameObject HitEffect;
    public void PlayGetAnim()
    {
        // With no model spawned there is nothing to animate or collect.
        if(go == null)
        {
            return;
        }

        collider.enabled = false;
        Utility.Show(HitEffect);
        TweenPosition tp = go.GetComponent<TweenPosition>();
        if(tp != null)
        {
            tp.ResetToBeginning();
            tp.PlayForward();
        }
    }
    public void SetChestType(ChestType type)
    {
        // Setting the current tier again is a no-op, so the model is not rebuilt.
        if(mChestType == type)
        {
            return;
        }
        Utility.Hide(HitEffect);
        mChestType = type;
        if(go != null)
        {
            Destroy(go);
        }
        switch(mChestType)
        {
            case ChestType.Low:
                go = Instantiate(lowPrefab);
                collider.enabled = true;
                break;
            case ChestType.Normal:
                go = Instantiate(normalPrefab);
                collider.enabled = true;
                break;
            case ChestType.High:
                go = Instantiate(highPrefab);
                collider.enabled = true;
                break;
            default:
                collider.enabled = false;
                break;
        }
        go.transform.parent = transform;
        // Resets the local transform so the new model sits exactly on this spot.
        go.transform.Reset();
    }
}
