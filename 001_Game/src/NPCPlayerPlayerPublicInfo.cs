/*
 * Builds public info for a role keyed as Npc from an NPCReader row. It keeps its own avatar list,
 * which overrides the base list, and its data never counts as overdue.
 */
using System.Collections.Generic;
using RALSAVO;

public class NPCPlayerPlayerPublicInfo : PlayerPublicInfo
{
    List<uint> mAvatar = new List<uint>();

    public NPCPlayerPlayerPublicInfo()
    {
        // Creates an empty record so ParseForNpcData can write nLevel straight away.
        publicInfo = new RolePublicInfo();
    }

    public override bool cacheOverdue
    {
        get { return false; }
    }

    public override RoleKey roleKey
    {
        get
        {
            mKey.roleId = RoleID;
            mKey.type = RoleType.Npc;
            return mKey;
        }
    }
    public override List<uint> avatarList
    {
        get { return mAvatar; }
    }
    public void ParseForNpcData(NPCReader.TInfo info)
    {
        mAvatar.Clear();
        mAvatar.AddRange(info.avatars);
        this.Gender = info.gender;
        this.Nick = info.name;
        this.publicInfo.nLevel = info.level;
        this.RoleID = info.key.id;
    }
}
