/*
 * Row data for a wrapped list: role id, name, open time, amount, best flag and coin.
 */
using UnityEngine;
using RALSAVO;
using sdolib;

public class PacketCheckItemVo : WrapVo
{
    public long roleId;
    public int opentime;
    public int Account;
    public string rolename;
    public bool isbest;
    public string coin;
    int index;
};
