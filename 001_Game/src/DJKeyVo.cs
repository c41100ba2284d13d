using UnityEngine;

/// <summary>
/// One key of a DJ-mode chart as the play core builds it from the server's key list, before its
/// key object is spawned: slot, timing, path and the server's result.
/// </summary>
public class DJKeyVo
{
    public DJMainCore core;
    public DJBelroraPanel view;
    public int id;
    public int serverID;
    public uint commitRoundIndex;
    public RALSAVO.KeyInfo serverKey;
    public RALSAVO.KeyInfo serverReult;
    public int slot;
    public DJSlot hostSlot;
    public int groupId;
    public DJGroupKey groupKey;
    public int groupSlot;
    public Vector3 beginPos;
    public Vector3 perfectPos;
    /// <summary>Music time (s) at which the key object is spawned.</summary>
    public float reviveTick;
    /// <summary>Seconds from spawn to the hit point.</summary>
    public float duration;
}
