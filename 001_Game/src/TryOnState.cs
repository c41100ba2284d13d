/*
 * Holds the item ids and goods ids currently being tried on, in two separate lists.
 */
using UnityEngine;
using RALSAVO;
using System.Collections.Generic;

public class TryOnState
{
    public List<ulong> tryOnItem = new List<ulong>();
    public List<uint> tryOnGoods = new List<uint>();

}
