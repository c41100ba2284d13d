/*
 * Creates the entities of a scene (actors, players, monsters and attachment objects) and parents
 * them under a caller-given root or under the shared "EntityRoot" object made in Awake. Awake must
 * run before any create, attach or destroy call, because each of them falls back to that root.
 * Each entity goes through AddEntity, which reparents it and records it once in the managed list.
 * RemoveEntity only drops the list entry. Showing or hiding the root shows or hides everything
 * parented under it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EntityManager : SingletonBehaviour<EntityManager>
{
    //EntityManager持有的Root, 所有创建的Entity默认节点
    private GameObject mRoot = null;

    /// <summary>
    /// Entities registered through AddEntity, with no duplicates. Removing an entry does not
    /// destroy its GameObject.
    /// </summary>
    private List<Entity> EntityList = new List<Entity>();

    protected override void Awake()
    {
        base.Awake();

        mRoot = new GameObject("EntityRoot");
    }

    //显示entity
    public void ShowEntity()
    {
        if (mRoot != null)
        {
            Utility.Show(mRoot);
        }
    }

    //隐藏entity
    public void HideEntity()
    {
        if (mRoot != null)
        {
            Utility.Hide(mRoot);
        }
    }

    #region 创建模型
    /// <summary>
    /// Always parents under mRoot, because a null root is passed. Attaching comes before Init, so
    /// Init runs with the object already in the hierarchy.
    /// </summary>
    public Actor CreateActor(uint gender, int layer)
    {
        GameObject actorObj = new GameObject("Actor");
        Actor actor = actorObj.AddComponent<Actor>();
        AddEntity(actor, null);
        actor.Init(gender, layer);
        return actor;
    }

    public Player CreatePlayer(uint gender, GameObject root = null)
    {
        return CreatePlayer<AvatarCharacterControl>(gender, root);
    }

    public Player CreatePlayer<T>(uint gender, GameObject root = null) where T : CharacterControl
    {
        return CreatePlayer<T>(gender, LayerMask.NameToLayer("Entity"), root);
    }

    /// <summary>
    /// A null root falls back to mRoot. The transform is reset after attaching, so the player sits
    /// at the root's local origin. The control component of type T is added last, after Init.
    /// </summary>
    public Player CreatePlayer<T>(uint gender, int layer, GameObject root = null) where T : CharacterControl
    {
        GameObject playerObj = new GameObject("Player");
        if (root == null)
        {
            root = mRoot;
        }
        Player player = playerObj.AddComponent<Player>();
        AddEntity(player, root);
        player.Init(gender, layer);
        CSTransform.Reset(player.transform);
        player.gameObject.AddComponent<T>();
        return player;
    }

    public Player CreatePlayer(uint gender, int layer, GameObject root = null)
    {
        return CreatePlayer<AvatarCharacterControl>(gender, layer, root);
    }

    /// <summary>
    /// Follows the same steps as CreatePlayer: attach, Init with the id and layer, then reset the
    /// transform under the root.
    /// </summary>
    public Monster CreateMonster(int id, int layer, GameObject root = null)
    {
        GameObject monsterObj = new GameObject("Monster");
        if (root == null)
        {
            root = mRoot;
        }
        Monster monster = monsterObj.AddComponent<Monster>();
        AddEntity(monster, root);
        monster.Init(id, layer);
        CSTransform.Reset(monster.transform);
        return monster;
    }

    //将object附加到root或mRoot(全局默认Root)的attachNodeName下， 注意attachNodeName需要区分大小写
    public GameObject CreateAttachObject(
        string objName,
        GameObject obj,
        Vector3 pos,
        Vector3 rot,
        float scale,
        GameObject root = null,
        string attachNodeName = "")
    {
        // The given obj becomes the body of a new Attachment holder, and the holder is what gets
        // attached and returned.
        GameObject resultObj = new GameObject(objName);
        Attachment attachment = resultObj.AddComponent<Attachment>();
        attachment.AddBody(obj);

        AttachTo(resultObj, pos, rot, scale, root, attachNodeName);

        return resultObj;
    }

    //将object附加到root或mRoot(全局默认Root)的attachNodeName下， 注意attachNodeName需要区分大小写
    public GameObject CreateAttachObject(
        string name,
        Vector3 pos,
        Vector3 rot,
        float scale,
        GameObject root = null,
        string attachNodeName = "")
    {
        GameObject resultObj = new GameObject(name);
        Attachment attachment = resultObj.AddComponent<Attachment>();
        attachment.Init(name);

        AttachTo(resultObj, pos, rot, scale, root, attachNodeName);

        return resultObj;
    }

    /// <summary>
    /// Places attachObj under root, or mRoot when root is null, optionally under the child named
    /// attachNodeName. If that child is not found, it falls back to mRoot instead of failing. The
    /// object takes the layer of the parent it lands under. Its local transform is then
    /// overwritten, so a scale of 2 gives (2, 2, 2) and rot is read as Euler degrees.
    /// </summary>
    public void AttachTo(
        GameObject attachObj,
        Vector3 pos,
        Vector3 rot,
        float scale,
        GameObject root = null,
        string attachNodeName = ""){

        if(attachObj == null)return;

        Transform rootTf = null;
        if (root == null)
        {
            rootTf = mRoot.transform;
        }
        else
        {
            rootTf = root.transform;
        }

        if (!string.IsNullOrEmpty(attachNodeName))
        {
            rootTf = AvatarTool.FindChildByName(rootTf, attachNodeName);
        }

        // Reached only when attachNodeName named a child that FindChildByName did not find.
        if(rootTf == null)
        {
            Utility.Attach(mRoot, attachObj);
            attachObj.transform.SetLayer(mRoot.layer, true);
        }
        else
        {
            Utility.Attach(rootTf.gameObject, attachObj);
            attachObj.transform.SetLayer(rootTf.gameObject.layer, true);
        }

        attachObj.transform.localPosition = pos;
        attachObj.transform.localRotation = Quaternion.Euler(rot);
        attachObj.transform.localScale = new Vector3(scale, scale, scale);
    }

    //销毁attachNodeName下的从mRootname下挂接的object
    //attachNodeName 需要区分大小写
    public void DestroyAttachObject(string name, GameObject root = null, string attachNodeName = "")
    {
        Transform rootTf = null;
        if (root == null)
        {
            rootTf = mRoot.transform;
        }
        else
        {
            rootTf = root.transform;
        }

        if (!string.IsNullOrEmpty(attachNodeName))
        {
            rootTf = AvatarTool.FindChildByName(rootTf, attachNodeName);
        }

        if (rootTf == null) return;
        Transform objTf = AvatarTool.FindChildByName(rootTf, name);

        if (objTf != null)
        {
            // Unity defers Destroy to the end of the frame. Detaching first removes the object
            // from the hierarchy at once, so a later search by name in the same frame no longer
            // finds it.
            objTf.parent = null;
            GameObject.Destroy(objTf.gameObject);
        }
    }

    #endregion

    #region Add/Remove Entity

    //EntityManager保存EntityList, 将Entity加入持有的EntityList, 以方便管理
    public void AddEntity(Entity entity, GameObject root = null)
    {
        // Always reparents, even when the entity is already listed, so calling this again moves it
        // to the new root without a second list entry.
        if (root == null)
        {
            root = mRoot;
        }
        Utility.Attach(root, entity.gameObject);
        if (!EntityList.Contains(entity))
        {
            EntityList.Add(entity);
        }
    }

    //将Entity 从EntityManager持有的EtityList移除
    public void RemoveEntity(GameObject go)
    {
        if(go == null)
        {
            return;
        }
        // GetComponent returns null when the object has no Entity, and that case is handled by the
        // overload below.
        RemoveEntity(go.GetComponent<Entity>());
    }

    //将Entity 从EntityManager持有的EtityList移除
    public void RemoveEntity(Entity entity)
    {
        if (entity == null)
        {
            return;
        }

        EntityList.Remove(entity);
    }
    #endregion
}
