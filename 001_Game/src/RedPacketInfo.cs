/*
 * Plain data for one red packet: owning role id, bag id, packet and asset types, amounts, message
 * and timestamp.
 */
using System;
using RALSAVO;
using UnityEngine;

public class RedPacketInfo
{
    public Int64 m_RoleId;
    public int m_BagId;
    public RedBagType m_RedBagType;
    public AssetType m_AssetType;
    public int m_Asset;
    public int m_count;
    public int m_Random;
    public string m_Message;
    public int timestamp;
}
