using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of the objects in the 3D world (actors, players, monsters): the model under EntityRoot,
/// its bones by name, attaching objects to bones, and the graphics level setting.
/// </summary>
public class Entity : ObserverMonoBehaviour
{
    /// <summary>The model of the entity (a child of its object).</summary>
    public GameObject EntityRoot { get; protected set; }

    /// <summary>The root of the model's bones ("BoneRoot" under EntityRoot, else EntityRoot).</summary>
    public GameObject BonesRoot { get; protected set; }

    private Dictionary<string, Transform> m_Bones = new Dictionary<string, Transform>();

    protected virtual void Awake()
    {
        WeakAction.Add(GameSetting.OnGraphicsLevelChanged, OnGraphicsLevelChanged);
    }

    protected override void OnDestroy()
    {
        WeakAction.Remove(GameSetting.OnGraphicsLevelChanged, OnGraphicsLevelChanged);
        base.OnDestroy();
    }

    public virtual void OnGraphicsLevelChanged(int nLevel)
    {
    }

    /// <summary>Finds the bones of the model; the first bone of a name wins.</summary>
    protected void CollectBones()
    {
        m_Bones.Clear();
        BonesRoot = null;
        if (EntityRoot == null)
        {
            return;
        }
        Transform boneRoot = AvatarTool.FindChildByName(EntityRoot.transform, "BoneRoot");
        BonesRoot = boneRoot != null ? boneRoot.gameObject : EntityRoot;
        foreach (Transform bone in BonesRoot.GetComponentsInChildren<Transform>(true))
        {
            if (!m_Bones.ContainsKey(bone.name))
            {
                m_Bones.Add(bone.name, bone);
            }
        }
    }

    public Transform GetBone(string name)
    {
        Transform bone;
        if (name != null && m_Bones.TryGetValue(name, out bone) && bone != null)
        {
            return bone;
        }
        return null;
    }

    /// <summary>Puts go under the named bone (under EntityRoot when there is no such bone).</summary>
    public void AttachToEntity(string boneName, GameObject go)
    {
        Transform bone = GetBone(boneName);
        if (bone != null)
        {
            Utility.Attach(bone.gameObject, go);
        }
        else if (EntityRoot != null)
        {
            Utility.Attach(EntityRoot, go);
        }
    }

    protected void Show(GameObject go)
    {
        Utility.Show(go);
    }

    protected void Hide(GameObject go)
    {
        Utility.Hide(go);
    }
}
