// Stands in for the PoolManager plug-in (namespace PathologicalGames): SpawnPool, a named group of
// prefab pools. Spawn reuses a despawned instance or makes a new one within the prefab's limit;
// Despawn deactivates. Written from the game's callers (AudioManager, the key panels, MemberMenu,
// RedpointProxy); DeAllReParent is the game's own addition to the pool: it despawns every
// instance back under the pool's group.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public class SpawnPool : MonoBehaviour
    {
        public string poolName = "";
        /// <summary>Spawned instances keep the parent given to Spawn (or none) and despawned ones stay where they are.</summary>
        public bool dontReparent;
        /// <summary>Spawned instances take the scale of the pool's group.</summary>
        public bool matchPoolScale;
        public bool errorLogWhenDespawn = true;
        public readonly List<PrefabPool> prefabPools = new List<PrefabPool>();

        public Transform group { get { return transform; } }

        public void CreatePrefabPool(PrefabPool prefabPool)
        {
            if (FindByPrefab(prefabPool.prefab) != null)
                return;
            prefabPool.spawnPool = this;
            prefabPools.Add(prefabPool);
            prefabPool.Preload();
        }

        /// <summary>The prefab this prefab or instance belongs to in this pool, or null.</summary>
        public Transform GetPrefab(Transform prefabOrInstance)
        {
            PrefabPool pp = FindByPrefab(prefabOrInstance) ?? FindByInstance(prefabOrInstance);
            return pp == null ? null : pp.prefab;
        }

        /// <summary>Forgets the prefab and destroys its instances.</summary>
        public void RemovePrefabPool(Transform prefab)
        {
            PrefabPool pp = FindByPrefab(prefab);
            if (pp == null)
                return;
            prefabPools.Remove(pp);
            pp.DestroyInstances();
        }

        public Transform Spawn(Transform prefab, Vector3 pos, Quaternion rot)
        {
            return Spawn(prefab, pos, rot, null, 0f);
        }

        public Transform Spawn(Transform prefab, Vector3 pos, Quaternion rot, Transform parent)
        {
            return Spawn(prefab, pos, rot, parent, 0f);
        }

        public ParticleSystem Spawn(ParticleSystem prefab, Vector3 pos, Quaternion rot)
        {
            Transform inst = Spawn(prefab.transform, pos, rot, null, 0f);
            return inst == null ? null : inst.GetComponent<ParticleSystem>();
        }

        /// <summary>
        /// Null when the prefab's instance limit is reached and it does not recycle its oldest
        /// instance (limitFIFO). A despawnAfter above 0 despawns the instance after that many seconds.
        /// </summary>
        public Transform Spawn(Transform prefab, Vector3 pos, Quaternion rot, Transform parent, float despawnAfter)
        {
            PrefabPool pp = FindByPrefab(prefab);
            if (pp == null)
            {
                pp = new PrefabPool(prefab);
                CreatePrefabPool(pp);
            }
            Transform inst = pp.Take();
            if (inst == null)
                return null;
            inst.SetParent(parent != null || dontReparent ? parent : group, false);
            inst.position = pos;
            inst.rotation = rot;
            if (matchPoolScale)
                inst.localScale = group.localScale;
            inst.gameObject.SetActive(true);
            if (despawnAfter > 0f)
                StartCoroutine(DespawnLater(inst, despawnAfter));
            return inst;
        }

        public void Despawn(Transform instance)
        {
            Despawn(instance, dontReparent ? null : group, !dontReparent);
        }

        public void Despawn(Transform instance, Transform parent)
        {
            Despawn(instance, parent, true);
        }

        void Despawn(Transform instance, Transform parent, bool reparent)
        {
            PrefabPool pp = FindByInstance(instance);
            if (pp == null || !pp.Release(instance))
            {
                if (errorLogWhenDespawn)
                    Debug.LogError("SpawnPool " + poolName + ": " + (instance == null ? "null" : instance.name) + " is not a spawned instance of this pool");
                return;
            }
            instance.gameObject.SetActive(false);
            if (reparent)
                instance.SetParent(parent, false);
        }

        /// <summary>Despawns every spawned instance and brings every instance back under the group.</summary>
        public void DeAllReParent()
        {
            foreach (PrefabPool pp in prefabPools)
            {
                foreach (Transform inst in pp.Spawned())
                    Despawn(inst, group, true);
                pp.ReParent(group);
            }
        }

        bool IsSpawned(Transform instance)
        {
            PrefabPool pp = FindByInstance(instance);
            return pp != null && pp.IsSpawned(instance);
        }

        IEnumerator DespawnLater(Transform instance, float seconds)
        {
            yield return new WaitForSeconds(seconds);
            if (instance != null && IsSpawned(instance))
                Despawn(instance);
        }

        PrefabPool FindByPrefab(Transform prefab)
        {
            return prefab == null ? null : prefabPools.Find(p => p.prefab == prefab);
        }

        PrefabPool FindByInstance(Transform instance)
        {
            return instance == null ? null : prefabPools.Find(p => p.Holds(instance));
        }

        void OnDestroy()
        {
            SpawnPool registered;
            if (PoolManager.Pools.TryGetValue(poolName, out registered) && registered == this)
                PoolManager.Pools.Remove(poolName);
        }
    }
}
