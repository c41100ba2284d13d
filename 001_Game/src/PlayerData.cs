/*
 * Holds one role's private and public records for SLua and Unity serialization. The static parsers
 * store a server struct in the destination wrapper and copy id, gender, name and birthday out of
 * it. The instance setters run the parsers on this object's records.
 */
using RALSAVO;

[SLua.CustomLuaClass]
[System.Serializable]
public class PlayerData {

    public PlayerPrivateInfo privateInfo = new PlayerPrivateInfo();
    public PlayerPublicInfo publicInfo = new PlayerPublicInfo();

    public static void ParsePrivateInfo(RALSAVO.RolePrivateInfo source, ref PlayerPrivateInfo dest) {
        dest.privateInfo = source;
        dest.BirthDayTick = source.nBirthday;
        dest.privateInfo.nExperience = source.nExperience;
    }
    public static void ParsePublicInfo(RALSAVO.RolePublicInfo source, ref PlayerPublicInfo dest) {
        dest.publicInfo = source;
        dest.RoleID = source.nRoleID;
        dest.Gender = (uint)source.gender;
        dest.publicInfo.nLevel = source.nLevel;        
        dest.Nick = source.szRoleName;
        // After every parse, OldNick starts equal to the new Nick.
        dest.OldNick = source.szRoleName;
    }

    public void setPublicInfo(RALSAVO.RolePublicInfo info) {
        PlayerData.ParsePublicInfo(info,ref this.publicInfo);
    }

    public void setPrivateInfo(RALSAVO.RolePrivateInfo info) {
        PlayerData.ParsePrivateInfo(info,ref this.privateInfo);
    }

    public void setAvatarList(RALSAVO.AvatarInfo info) {        
        this.publicInfo.AvatrInfo = info;
    }
}
