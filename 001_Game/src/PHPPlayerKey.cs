/*
 * Key of a role id and zone id: equal when both fields match, hashed by mixing the zone id with
 * the role id's low 32 bits.
 */
using UnityEngine;

public class PHPPlayerKey
{
    public long roleid;
    public int zoneid;

    public PHPPlayerKey(long _roleid, int _zoneid)
    {
        roleid = _roleid;
        zoneid = _zoneid;
    }

    public override bool Equals(object obj)
    {
        PHPPlayerKey key = (PHPPlayerKey)obj;
        return roleid == key.roleid && zoneid == key.zoneid;
    }

    public override int GetHashCode()
    {
        return ((int)roleid * 73856093) ^ (zoneid * 19349663);
    }
}
