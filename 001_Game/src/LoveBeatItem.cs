/*
 * Wraps LoveBeatItemMesh for one beat node. Keys, falling and results go to the mesh, while the
 * item keeps the judgement, so IsCompleted is true after a non-None PlayResult and false again
 * after Play.
 */
using UnityEngine;
using LoveBeat;

[RequireComponent(typeof(LoveBeatItemMesh))]
public class LoveBeatItem : MonoBehaviour
{
    LoveBeatItemMesh mMesh;

    CheckType checkType;

    private LoveBeat.PlayRound.KeyType[] mKeys;

    private void Awake()
    {
        mMesh = GetComponent<LoveBeatItemMesh>();
    }

    public void PlayResult(CheckType type, CheckType[] results)
    {
        // A None judgement is ignored, leaving the node uncompleted and the mesh unchanged.
        if(type == CheckType.None)
        {
            return;
        }

        checkType = type;
        mMesh.PlayCheckType(type);
        mMesh.PlayResult(results);
    }

    //设置这个节点的三个按键，三个按键为null 代表这是一个空节点
    public void SetKeyTypes(LoveBeat.PlayRound.KeyType[] keys)
    {
        mKeys = keys;
        mMesh.SetKeys(mKeys);
    }

    public void Play(float beatTime)
    {
        checkType = CheckType.None;
        mMesh.Play(beatTime);
    }

    public bool IsCompleted()
    {
        if(checkType == CheckType.None)
        {
            return false;
        }
        return true;
    }
}
