using System.Collections.Generic;
using RALSAVO;

/// <summary>
/// One role's score in a match and the buffs it carries.
/// </summary>
public class GamePlayModeScore
{
    /// <summary>A buff of one role, as the match UI lists it.</summary>
    public class RoleBufKey
    {
        public long roleId;
        public BufferType bufferType;
        public int nItemID;
    }

    public RoleKey roleKey;

    public int score;

    public List<ItemBuffer> buffer = new List<ItemBuffer>();

    public RoleBufKey GetBufKey(ItemBuffer buf)
    {
        RoleBufKey key = new RoleBufKey();
        key.roleId = roleKey.roleId;
        key.bufferType = buf.bufferType;
        key.nItemID = buf.nItemID;
        return key;
    }

    public ItemBuffer FindBuff(RoleBufKey key)
    {
        return buffer.Find(b => b.bufferType == key.bufferType && b.nItemID == key.nItemID);
    }
}
