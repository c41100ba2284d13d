/*
 * Dialog panel that shows a minimap of the stage. Awake instantiates the map prefab under root and
 * copies its offset and scale. Start then creates one sprite per stage player from three hidden
 * templates and keeps them in a dictionary keyed by player. Sprites are added and removed as the
 * stage reports players created or removed. Update places and rotates every sprite each frame from
 * its player's world x and z. Clicking the map background converts the point back to world space
 * and moves the local player there.
 */
using System.Collections.Generic;
using UnityEngine;

public class LeisureMapPanel : BaseDialogPanel
{
    public LeisureMapPrefab mapPrefab;
    public Transform root;
    public GameObject SelfTemp;
    public GameObject MaleTemp;
    public GameObject FemaleTemp;
    public Transform SpriteParent;

    LeisureMapPrefab map;

    public Vector3 offset = Vector3.zero;
    public Vector3 scale = Vector3.one;

    Vector3 spritePosTemp = new Vector3();
    Vector3 spriteRotationTemp = Vector3.zero;

    Dictionary<Player, Transform> spriteMaps = new Dictionary<Player, Transform>();

    protected override void Awake()
    {
        // The instantiated map supplies the offset and scale used by both coordinate conversions
        // below, so this must run before Start reads map.bg.
        map = Instantiate(mapPrefab);
        map.transform.parent = root;
        CSTransform.Reset(map.transform);
        offset = map.offset;
        scale = map.scale;
        base.Awake();
    }

    void Start()
    {
        // Templates stay hidden; only the clones made in CreateSprite are shown.
        Utility.Hide(SelfTemp);
        Utility.Hide(MaleTemp);
        Utility.Hide(FemaleTemp);

        // Players that already exist get sprites first, and the observers cover later arrivals and
        // removals.
        var players = StageManager.instance.AllPlayers;
        foreach (var player in players)
        {
            CreateSprite(player);
        }
        observer.Add<RoleKey>(StageManager.instance.OnPlayerCreatedAction, CreateSprite);
        observer.Add<RoleKey>(StageManager.instance.OnPlayerRemovedAction, RemoveSprite);

        UIEventListener.Get(map.bg).onClick += BgClickHandler;
    }

    private void BgClickHandler(GameObject go)
    {
        var worldPos = m_kCamera.ScreenToWorldPoint(Input.mousePosition);
        var localPos = go.transform.InverseTransformPoint(worldPos);

        // Inverse of UpdatePlayerSprite: divide by scale, then subtract offset; with offset
        // (10,20) and scale (2,2), map point (30,40) gives world x 5, z 0.
        spritePosTemp.x = localPos.x / scale.x;
        spritePosTemp.y = localPos.y / scale.y;

        spritePosTemp.x = spritePosTemp.x - offset.x;
        // Map y becomes world z, matching the forward mapping.
        spritePosTemp.z = spritePosTemp.y - offset.y;

        StageManager.instance.MovePlayerTo(StageManager.instance.MyPlayer, spritePosTemp);
    }

    private void RemoveSprite(RoleKey roleKey)
    {
        // Role keys with no player are ignored.
        var player = StageManager.instance.GetPlayer(roleKey);
        if (player != null)
        {
            RemoveSprite(player);
        }
    }

    private void RemoveSprite(Player player)
    {
        if (spriteMaps.ContainsKey(player))
        {
            Destroy(spriteMaps[player].gameObject);
            spriteMaps.Remove(player);
        }
    }

    private void CreateSprite(RoleKey roleKey)
    {
        var player = StageManager.instance.GetPlayer(roleKey);
        if (player != null)
        {
            CreateSprite(player);
        }
    }

    private void CreateSprite(Player player)
    {
        GameObject res = null;
        // The local player uses SelfTemp; other players choose by gender, and any value other than
        // MALE takes FemaleTemp.
        if (player == StageManager.instance.MyPlayer)
        {
            res = SelfTemp;
        }
        else
        {
            if (player.mGender == GenderPolicy.MALE)
            {
                res = MaleTemp;
            }
            else
            {
                res = FemaleTemp;
            }
        }


        var go = Instantiate(res);
        Utility.Show(go);
        go.transform.parent = SpriteParent;
        CSTransform.Reset(go.transform);

        spriteMaps.TryAddValue(player, go.transform);

    }


    void Update()
    {

        foreach (var kv in spriteMaps)
        {
            UpdatePlayerSprite(kv.Key);
        }
    }

    void UpdatePlayerSprite(Player player)
    {
        if (spriteMaps.ContainsKey(player))
        {
            var spriteTrans = spriteMaps[player];
            // World x and z become sprite x and y: add offset, then multiply by scale; a player at
            // x 5, z 0 with offset (10,20) and scale (2,2) lands at (30,40).
            spritePosTemp.x = player.transform.position.x + offset.x;
            spritePosTemp.y = player.transform.position.z + offset.y;

            spritePosTemp.x = spritePosTemp.x * scale.x;
            spritePosTemp.y = spritePosTemp.y * scale.y;

            spriteTrans.transform.localPosition = spritePosTemp;

            // The player's yaw is negated to become the sprite's z rotation in the map plane.
            spriteRotationTemp.z = -player.transform.localEulerAngles.y;

            spriteTrans.transform.localEulerAngles = spriteRotationTemp;
        }
    }
}
