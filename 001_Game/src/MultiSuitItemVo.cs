/*
 * Holds data for one suit plan entry: its plan id, name and two flags.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public class MultiSuitItemVo : WrapVo
{
    public int planID;
    public string namex;
    public bool bSelectable;
    public bool bChangable;
}
