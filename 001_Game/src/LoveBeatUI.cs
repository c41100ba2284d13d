/*
 * Holds a pool of key items under two tracks and hands out the first ones for each round. BuildUI
 * creates eight items once, and SetKeyInfo assigns a round's key types to the leading items. The
 * track then reveals, animates or hides those items by index. allKeyItem lists the items used in
 * the current round, in key order.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LoveBeatUI : MonoBehaviour
{
    public List<LoveBeatItem> allKeyItem;

    public GameObject TrackItemTemp;
    public GameObject Track1;
    public GameObject Track2;

    [HideInInspector]
    public List<LoveBeatItem> allKeysCache;

    public float ItemSpace = 180f;

    void Awake()
    {
        allKeyItem = new List<LoveBeatItem>();
        BuildUI();
    }
    
    IEnumerator DelayRemove(GameObject go, float delay)
    {
        yield return new WaitForSeconds(delay);
        go.SetActive(false);
    }

    void CheckDoneHandler(CheckType type, LoveBeat.PlayRound.KeyType[] results)
    {
    }

    void Start()
    {
    }

    void BuildUI()
    {
        allKeysCache = new List<LoveBeatItem>();
        for (int i = 0; i < 4; i++)
        {
            GameObject item = NGUITools.AddChild(this.gameObject, TrackItemTemp);
            allKeysCache.Add(item.GetComponent<LoveBeatItem>());
            item.name = "Item" + i;
            // Four items per row at x = ItemSpace × (i − 1.5), which gives −270, −90, 90 and 270
            // for a spacing of 180, centred on the parent.
            CSTransform.SetLocalX(item.transform, ItemSpace * (i - 1.5f));
        }
        
        for (int i = 0; i < 4; i++)
        {
            GameObject item = NGUITools.AddChild(this.gameObject, TrackItemTemp);
            allKeysCache.Add(item.GetComponent<LoveBeatItem>());
            item.name = "Item" + i;
            CSTransform.SetLocalX(item.transform, ItemSpace * (i - 1.5f));
        }
    }

    void Update()
    {
    }

    public void SetKeyInfo(LoveBeat.PlayRound.RoundKeyInfo[] keyInfos)
    {
        allKeyItem.Clear();
        
        // More than four keys need the second row as well.
        if (keyInfos.Length > 4)
        {
            Track1.SetActive(true);
            Track2.SetActive(true);
        }
        else
        {
            Track1.SetActive(true);
            Track2.SetActive(false);
        }
        
        // The pool holds eight items, so a round can have at most eight keys. A null entry gives
        // its item null key types. Items start hidden until the track reveals them.
        for (var i = 0; i < keyInfos.Length; i++)
        {
            allKeyItem.Add(allKeysCache[i]);
            LoveBeat.PlayRound.RoundKeyInfo itemInfo = keyInfos[i];
            LoveBeatItem t = allKeyItem[i];
            t.SetKeyTypes(itemInfo != null ? itemInfo.KeyTypes : null);
            t.gameObject.SetActive(false);
        }
    }

    public void PlayKeyAnim(int keyIndex, float duration)
    {
        allKeyItem[keyIndex].Play(duration);
    }

    public void ShowTrack(bool active)
    {
        // Only Track1 is toggled; Track2 keeps the state that SetKeyInfo gave it.
        Track1.gameObject.SetActive(active);
    }

    public void ShowKey(bool active)
    {
        foreach (var item in allKeyItem)
        {
            item.gameObject.SetActive(active);
        }
    }
    
    public void ShowKey(int keyIndex)
    {
        allKeyItem[keyIndex].gameObject.SetActive(true);
        // The item must carry a LoveBeatItemMesh.
        allKeyItem[keyIndex].GetComponent<LoveBeatItemMesh>().ShowStar();
    }

    public void ShowCheckType(CheckType checkType)
    {
        
    }
}
