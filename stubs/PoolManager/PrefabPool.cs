// Stands in for the PoolManager plug-in (namespace PathologicalGames): PrefabPool, the instances of
// one prefab inside a SpawnPool, with preload and instance limit. The cull settings are held only
// (every caller turns culling off).
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public class PrefabPool
    {
        public Transform prefab;
        public int preloadAmount = 1;
        public bool cullDespawned;
        public int cullAbove = 50;
        public int cullDelay = 60;
        /// <summary>Off by default; when on, limitAmount caps the instances (spawned and despawned).</summary>
        public bool limitInstances;
        public int limitAmount = 100;
        /// <summary>At the limit, the oldest spawned instance is recycled instead of giving null.</summary>
        public bool limitFIFO;

        internal SpawnPool spawnPool;
        readonly List<Transform> spawned = new List<Transform>();
        readonly List<Transform> despawned = new List<Transform>();

        public PrefabPool(Transform prefab)
        {
            this.prefab = prefab;
        }

        internal void Preload()
        {
            int count = limitInstances ? Mathf.Min(preloadAmount, limitAmount) : preloadAmount;
            while (despawned.Count + spawned.Count < count)
            {
                Transform inst = NewInstance();
                inst.gameObject.SetActive(false);
                inst.SetParent(spawnPool.group, false);
                despawned.Add(inst);
            }
        }

        /// <summary>An instance moved to the spawned list, or null at the limit.</summary>
        internal Transform Take()
        {
            spawned.RemoveAll(t => t == null);
            despawned.RemoveAll(t => t == null);
            Transform inst;
            if (despawned.Count > 0)
            {
                inst = despawned[0];
                despawned.RemoveAt(0);
            }
            else if (limitInstances && spawned.Count >= limitAmount)
            {
                if (!limitFIFO || spawned.Count == 0)
                    return null;
                inst = spawned[0];
                spawned.RemoveAt(0);
                inst.gameObject.SetActive(false);
            }
            else
            {
                inst = NewInstance();
            }
            spawned.Add(inst);
            return inst;
        }

        internal bool Release(Transform inst)
        {
            if (!spawned.Remove(inst))
                return false;
            despawned.Add(inst);
            return true;
        }

        internal bool Holds(Transform inst)
        {
            return spawned.Contains(inst) || despawned.Contains(inst);
        }

        internal bool IsSpawned(Transform inst)
        {
            return spawned.Contains(inst);
        }

        internal List<Transform> Spawned()
        {
            spawned.RemoveAll(t => t == null);
            return new List<Transform>(spawned);
        }

        internal void ReParent(Transform group)
        {
            despawned.RemoveAll(t => t == null);
            foreach (Transform t in despawned)
                t.SetParent(group, false);
        }

        internal void DestroyInstances()
        {
            foreach (Transform t in spawned)
                if (t != null) Object.Destroy(t.gameObject);
            foreach (Transform t in despawned)
                if (t != null) Object.Destroy(t.gameObject);
            spawned.Clear();
            despawned.Clear();
        }

        Transform NewInstance()
        {
            Transform inst = Object.Instantiate(prefab);
            inst.name = prefab.name + (spawned.Count + despawned.Count + 1).ToString("000");
            return inst;
        }
    }
}
