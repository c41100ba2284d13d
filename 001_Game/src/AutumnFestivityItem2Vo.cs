/*
 * Holds the data for one entry of a second autumn festivity list; only fields are declared.
 */
using UnityEngine;

public class AutumnFestivityItem2Vo : WrapVo
{
    public uint taskId;
    public uint itemId;
    public string name;
    public bool hasSign;
    public string collectCount;
    public string icon;
    public bool lockx;
    public int changeSprite = -1;
    public string quantity;
}
