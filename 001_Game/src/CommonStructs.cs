/*
 * Plain value structs: display data for a payment item, a platform id paired with a logo texture,
 * and a role key that combines a long id with a RoleType.
 */
using System;
using UnityEngine;

public struct PayItemInfo
{
    public string desc1;
    public RALSAVO.ActivityState desc2;
    public string iconPath;
    public string price;
    public string name1;
    public string name2;
    public GameObject left;
    public GameObject right;
    public int recharge;
}

[Serializable]
public struct PlatformLogoData
{
    public int platformId;
    public Texture2D logo;
}

public struct RoleKey
{
    public long roleId;
    public RoleType type;
}
