// Stands in for the PoolManager plug-in (namespace PathologicalGames): PoolManager.Pools, the
// registry of named spawn pools. Written from the game's callers (PoolAdmin).
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public static class PoolManager
    {
        public static readonly SpawnPoolsDict Pools = new SpawnPoolsDict();
    }

    /// <summary>Spawn pools by name; each pool lives on a GameObject of its own.</summary>
    public class SpawnPoolsDict : Dictionary<string, SpawnPool>
    {
        public SpawnPool Create(string poolName)
        {
            SpawnPool pool = new GameObject(poolName).AddComponent<SpawnPool>();
            pool.poolName = poolName;
            this[poolName] = pool;
            return pool;
        }

        public bool Destroy(string poolName)
        {
            SpawnPool pool;
            if (!TryGetValue(poolName, out pool))
                return false;
            Remove(poolName);
            if (pool != null)
                Object.Destroy(pool.gameObject);
            return true;
        }
    }
}
