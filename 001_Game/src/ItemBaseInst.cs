/*
 * Holds an item's ID together with a 64-bit instance ID.
 */
using System;

public class ItemBaseInst
{
    public int nItemID;
    public UInt64 nItemInsID;
}
