/*
 * Gets or creates named PathologicalGames spawn pools through PoolManager.Pools and removes them
 * by name. Pools it creates are parented under this object's transform.
 */
using UnityEngine;
using PathologicalGames;

/// <summary>
/// 对象池管理类
/// </summary>
public class PoolAdmin : SingletonBehaviour<PoolAdmin>
{

    /// <summary>
    /// 通过对象池名字获取对象池
    /// </summary>
    /// <param name="name">对象池名字</param>
    /// <returns>对象池对象</returns>
    public SpawnPool FetchSpawnPool(string name)
    {
        SpawnPool spawnPool;
        if (PoolManager.Pools.TryGetValue(name, out spawnPool))
        {
            return spawnPool;
        }
        else
        {
            spawnPool = PoolManager.Pools.Create(name);
            // Only newly created pools are reparented; pools that already exist keep their parent.
            spawnPool.group.parent = transform;
            return spawnPool;
        }

    }

    /// <summary>
    /// 通过对象池名字移除该对象池
    /// </summary>
    /// <param name="name">对象池名字</param>
    public void RemoveSpawnPool(string name)
    {
        PoolManager.Pools.Destroy(name);
    }
}
