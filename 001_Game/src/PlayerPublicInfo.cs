/*
 * Wraps a role's server public record together with its attribute, skill, item buffer, online, pet
 * and avatar data. Getters derive display strings, photo paths, stats summed from enabled avatar
 * items, buffer activity measured against server time, and whether the cached record needs
 * refreshing. Most getters fall back to defaults when publicInfo is null, but the role type
 * members do not. Subclasses override roleKey, cacheOverdue, PhotoUrl and avatarList to change the
 * key type, freshness, photo source and avatar source.
 */
using System.Collections.Generic;
using RALSAVO;
using UnityEngine;

[SLua.CustomLuaClass]
[System.Serializable]
public class PlayerPublicInfo
{
    /// <summary>
    /// Server time in seconds when this record was last filled; cacheOverdue compares it with the
    /// current server seconds.
    /// </summary>
    public int cacheTime = 0;
    /// <summary>
    /// Shared freshness window in seconds for every instance; 600 means a record older than ten
    /// minutes is overdue for any role other than the local player.
    /// </summary>
    public static int RoleCacheTime = 600;
    /// <summary>
    /// Starts as an empty array rather than null.
    /// </summary>
    public RALSAVO.RoleInfoType[] cacheTypes = new RALSAVO.RoleInfoType[0];
    public string Nick = "ralsavo";
    public string OldNick = string.Empty;
    [SerializeField]
    int mGender = (int)GenderPolicy.FEMALE;
    /// <summary>
    /// Item ids of the current avatar items, rebuilt by the AvatrInfo setter in the same order as
    /// arrAvatarItem.
    /// </summary>
    List<uint> mAvatarList = new List<uint>();

    public virtual bool cacheOverdue
    {
        get
        {
            // Overdue only when more than RoleCacheTime seconds have passed and the record is not
            // the local player's own. For example, cacheTime 1000 is overdue at 1601 but not at
            // 1600, and the own role never expires.
            return Singleton<TimeManager>.instance.GetServerSeconds() - cacheTime > RoleCacheTime && SingletonMonoBehaviour<RoleManager>.instance.RoleId != RoleID;
        }
    }

    RolePublicInfo mpublicInfo;
    public RolePublicInfo publicInfo
    {
        get { return mpublicInfo; }
        set
        {
            mpublicInfo = value;
        }
    }
    public RoleAttrInfo attrInfo;
    public RoleSkillInfo skillInfo;
    public RALSAVO.RoleItemBuffer itemBuffer;
    public RoleOnlineInfo onLineInfo;
    SpriteProperty mpetinfo;
    public SpriteProperty petinfo
    {
        get { return mpetinfo; }
        set { mpetinfo = value; }
    }

    public int CityId
    {
        // Falls back to 0 when no public record is set, so CityName then looks up city 0.
        get { return null == publicInfo ? 0 : publicInfo.nCity; }
    }
    public string CityName
    {
        get { return Singleton<AddressReader>.instance.GetCityName(CityId); }
    }
    public int RoleNameColor
    {
        get { return null == publicInfo ? 0 : publicInfo.nNameRGB; }
    }
    public bool CanFly
    {
        // Bit 0 of nSetting being set forbids flying: nSetting 3 gives false and 2 gives true. A
        // missing record allows flying.
        get { return null == publicInfo ? true : (publicInfo.nSetting & 1) == 0; }
    }

    public ItemBuffer[] BufferList
    {

        // Returns a newly built array, or an empty one when no buffer data is loaded, so later
        // additions or removals in the list do not show up in it.
        get { return null == itemBuffer ? new ItemBuffer[0] : itemBuffer.arrItemBuffer.ToArray(); }
    }

    public ItemBuffer GetItemBuffer(uint itemId)
    {
        if (null == itemBuffer)
            return null;
        // Returns the first buffer with this item id, without checking whether it has expired.
        foreach (var b in itemBuffer.arrItemBuffer)
        {
            if (b.nItemID == itemId)
                return b;
        }
        return null;
    }

    public ItemBuffer GetItemBuffer(RALSAVO.BufferType bufferType)
    {
        if (null == itemBuffer)
            return null;
        foreach (var b in itemBuffer.arrItemBuffer)
        {
            if ((b.bufferType) == bufferType)
            {
                return b;
            }
        }
        return null;
    }

    public ItemBuffer GetTransformBuffer()
    {
        if (null == itemBuffer)
            return null;
        // Only TransformPig buffers are considered; an expired one is skipped and the scan goes
        // on, so the first still-active one is returned.
        foreach (var b in itemBuffer.arrItemBuffer)
        {
            RALSAVO.BufferType type = b.bufferType;
            switch (type)
            {
                case RALSAVO.BufferType.TransformPig:
                    {
                        if (BufferEnable(b))
                        {
                            return b;
                        }
                    }
                    break;
            }
        }
        return null;
    }
    public bool HasBufferNow(uint itemid)
    {
        // Only the first buffer with this item id is tested for activity.
        ItemBuffer buffer = GetItemBuffer(itemid);
        if (null != buffer)
        {
            return BufferEnable(buffer);
        }
        return false;
    }

    public static bool BufferEnable(ItemBuffer buffer)
    {
        // Time-limited buffers count while their end time is after the current server second: end
        // time 500 is active at 499 and inactive at 500. Every other duration type counts as
        // active while it is in the list. The buffer must not be null.
        if (buffer.duringType == RALSAVO.BufDuringType.TimeBuf)
        {
            return buffer.nEndTime > Singleton<TimeManager>.instance.GetServerSeconds();
        }
        else 
        {
            return true;
        }
    }

    public bool HasBufferNow(RALSAVO.BufferType bufferType)
    {
        ItemBuffer buffer = GetItemBuffer(bufferType);
        if (null != buffer)
        {
            return BufferEnable(buffer);
        }
        return false;
    }

    public int photoId
    {
        get
        {
            if(null != publicInfo && null != publicInfo.stHeadPic)
            {
                return publicInfo.stHeadPic.nPicID;
            }
            // Default picture number when no head picture is set.
            return 1;
        }
    }
    public static string GetPhotoUrl(RALSAVO.Gender g, int photoID)
    {
        // Any gender other than MALE uses the girl set; for example, MALE with picture 3 gives
        // Icon/photo/boy(3).
        string gender = g == RALSAVO.Gender.MALE ? "boy" : "girl";
        return string.Format("Icon/photo/{0}({1})", gender, photoID);
    }
    public virtual string PhotoUrl
    {
        get {
            if (null != publicInfo && null != publicInfo.stHeadPic)
            {
                // A built-in picture maps to a resource path and a user picture yields an empty
                // string. Any other type, or a missing record, falls through to the fixed
                // Icon/photo/0 path.
                if (publicInfo.stHeadPic.picType == 0)
                {
                    return GetPhotoUrl(publicInfo.gender, photoId);
                }
                else if (publicInfo.stHeadPic.picType == RALSAVO.PicType.PicType_User)
                {
                    return string.Empty;
                }
            }
            return "Icon/photo/0";
        }
    }

    public void LearnSkill(int skillId, int level)
    {
        // Does nothing when skill data is not loaded. Otherwise it updates the level of the
        // existing entry or appends a new one, so an id added only through here appears once.
        if (null != skillInfo && null != skillInfo.arrSkillInfo)
        {
            SkillInfo skill = GetSkill(skillId);
            if (null != skill)
            {
                skill.nLevel = (uint)level;
            }
            else
            {
                skill = new SkillInfo();
                skill.skillID = (GameSkillID)skillId;
                skill.nLevel = (uint)level;
                skillInfo.arrSkillInfo.Add(skill);
            }
        }
    }
    public bool SkillBeEquip(int skillId) {
        SkillInfo info = GetSkill(skillId);
        if (null != info)
        {
            // A slot index of -1 marks a learned skill that is not equipped; a skill that is not
            // learned also counts as not equipped.
            return info.nSlotIdex != -1;
        }
        return false;
    }
    public SkillInfo GetSkill(int skillId) {
        if (null != skillInfo && null != skillInfo.arrSkillInfo)
        {
            foreach (var item in skillInfo.arrSkillInfo)
            {
                // Linear scan that returns the first entry whose id matches.
                if ((int)item.skillID == skillId)
                {
                    return item;
                }
            }
        }
        return null;
    }

    public int Int
    {
        get {
            // Base attribute plus the bonus of every enabled avatar item. For example, base 10
            // with enabled items giving 3 and 2 and a disabled one giving 5 yields 15. A missing
            // attrInfo or avatar record adds 0. Dex, Per, Cha, Fee and Man below follow the same
            // rule for their own fields.
            int value = 0;
            if (null != attrInfo)
            {
                value += attrInfo.nInt;
            }
            if (null != mAvatarInfo)
            {
                foreach (var item in mAvatarInfo.arrAvatarItem)
                {
                    if (item.bEnable)
                    {
                        value += item.stItemAttr.nInt;
                    }
                }
            }
            return value;
        }
    }
    public int Dex
    {
        get
        {
            int value = 0;
            if (null != attrInfo)
            {
                value += attrInfo.nDex;
            }
            if (null != mAvatarInfo)
            {
                foreach (var item in mAvatarInfo.arrAvatarItem)
                {
                    if (item.bEnable)
                    {
                        value += item.stItemAttr.nDex;
                    }
                }
            }
            return value;
        }
    }
    public int Per
    {
        get {
            int value = 0;
            if (null != attrInfo)
            {
                value += attrInfo.nPer;
            }
            if (null != mAvatarInfo)
            {
                foreach (var item in mAvatarInfo.arrAvatarItem)
                {
                    if (item.bEnable)
                    {
                        value += item.stItemAttr.nPer;
                    }
                }
            }
            return value;
        }
    }
    public int Cha
    {
        get {
            int value = 0;
            if (null != attrInfo)
            {
                value += attrInfo.nCha;
            }
            if (null != mAvatarInfo)
            {
                foreach (var item in mAvatarInfo.arrAvatarItem)
                {
                    if (item.bEnable)
                    {
                        value += item.stItemAttr.nCha;
                    }
                }
            }
            return value;
        }
    }
    public int Fee
    {
        get {
            int value = 0;
            if (null != attrInfo)
            {
                value += attrInfo.nFee;
            }
            if (null != mAvatarInfo)
            {
                foreach (var item in mAvatarInfo.arrAvatarItem)
                {
                    if (item.bEnable)
                    {
                        value += item.stItemAttr.nFee;
                    }
                }
            }
            return value;
        }
    }
    public int Man
    {
        get 
        {
            int value = 0;
            if (null != attrInfo)
            {
                value += attrInfo.nMan;
            }
            if (null != mAvatarInfo)
            {
                foreach (var item in mAvatarInfo.arrAvatarItem)
                {
                    if (item.bEnable)
                    {
                        value += item.stItemAttr.nMan;
                    }
                }
            }
            return value;
        }
    }
    public int BasicExposure {
        get {
            // Reads MaxAttent from the level table row for the current level, or 100 when that
            // level has no row.
            var item = Singleton<LevelReader>.instance.GetItem(Level);
            if (null != item)
            {
                return item.MaxAttent;
            }
            return 100;
        }
    }

    static float[] ActualExposureRate = new float[] { 0.6f, 0.75f, 0.9f, 1.0f, 1.1f, 1.2f };//按VIP等级1,2,3,4,5,6
    public int ActualExposure {
        get {
            return BasicExposure;            
        }
    }
    public int Mana
    {
        get {
            int value = 0;
            // Scales with the total Int including avatar bonuses; for example, Int 15 gives 3000.
            value += Int * 200;
            return value;
        }
    }
    /// <summary>
    /// 通过人物总属性值，与人物等级，得到进度百分比
    /// 
    /// 人物总属性在角色内到角色外时，进度是0到90%
    /// 人物总属性在角色外到修行外时，进度是90%到100%
    /// 
    /// </summary>
    public static float GetProgressForValue(int value, int roleLevel = 1)
    {
        // With Inside 100 and OutSide 200: value 50 gives 0.45, value 101 gives 0.9505, value 150
        // gives 0.975, and anything above 200 gives 1. A level with no table row gives 0.
        LevelReader.TInfo info = Singleton<LevelReader>.instance.GetItem(roleLevel);
        if (null != info)
        {
            if (value <= info.Inside)
            {
                return (float)value / info.Inside * 0.9f;
            }
            else if (value <= info.OutSide)
            {
                return ((float)value / info.OutSide * 0.1f + 0.9f);
            }
            return 1f;

        }
        return 0;
    }
    public bool Online 
    {
        get {
            // The local player's own record always reads as online; any other role needs online
            // info reporting ONLINE.
            if(RoleID == SingletonMonoBehaviour<RoleManager>.instance.RoleId)
            {
                return true;
            }
            if(null == onLineInfo)
            {
                return false;
            }
            return onLineInfo.onlineState == OnlineState.ONLINE;
        }
    }
    protected RoleKey mKey;
    public virtual RoleKey roleKey
    {
        get 
        {
            // mKey is refreshed from RoleID on every read; subclasses override only to stamp a
            // different role type.
            mKey.roleId = RoleID;
            mKey.type = RoleType.Role;
            return mKey;
        }
    }
    public string RoleIdString
    {
        get
        {
            return RoleID.ToString();
        }
    }
    public long RoleID;
    public uint Gender {
        get{ return (uint)mGender;}
        set { mGender = (int)value; }
    }
    public int Level {
        get { return null == publicInfo ? 1 : (int)publicInfo.nLevel; }
    }
    public string LevelString
    {
        get
        {
            // Levels of 0 or below show nothing; level 5 shows Lv.5.
            if(Level <= 0)
            {
                return string.Empty;
            }
            return "Lv."+Level.ToString();
        }
    }
    public string VIPString
    {
        get
        {
            int vip = VipLevel;
            // NO_VIP shows nothing; VIP level 3 shows VIP3.
            if(vip == (int)VIPLevel.NO_VIP)
            {
                return string.Empty;
            }
            return "VIP" + vip;
        }
    }
    public bool isTipOff
    {
        // This member and the three role type members below read publicInfo without a null check,
        // so the record must be set first.
        get { return publicInfo.roleType == RALSAVO.RoleType.TYPE_NO_SPEEK; }
    }
    public RALSAVO.RoleType roleType
    {
        set{ publicInfo.roleType = value;}
        get { return publicInfo.roleType; }
    }
    public bool IsTV
    {
        get { return publicInfo.roleType == RALSAVO.RoleType.RoleType_TV; }
    }
    public bool IsGM
    {
        get 
        {
            return publicInfo.roleType == RALSAVO.RoleType.RoleType_GM;
        }
    }
    public int VipLevel
    {
        get 
        {
            if (null == publicInfo)
                return 0;
            // NO_VIP and a missing record both map to 0; every other level returns its enum value.
            if (publicInfo.vipLevel == VIPLevel.NO_VIP)
                return 0;
            return (int)publicInfo.vipLevel;
        }
    }
    public string RolePositionStr
    {
        get
        {
            string ret = string.Empty;
            // For the local player, position comes from the waiting room state instead of
            // onLineInfo: the channel name, plus a slash and the room text when a room is set.
            if(SingletonMonoBehaviour<RoleManager>.instance.IsMe(RoleID))
            {
                ret += SingletonMonoBehaviour<WaitingRoomManager>.instance.ChannelName;
                if(null != SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo)
                {
                    ret = ret + "/" + Singleton<StringTableReader>.instance.GetItem("RoomPosition", WaitingRoomManager.GetRoomIdString(SingletonMonoBehaviour<WaitingRoomManager>.instance.roomInfo.nRoomId));
                }
            }
            else if(null == onLineInfo)
            {
                ret = Singleton<StringTableReader>.instance.GetItem("offline");
            }
            else if (onLineInfo.onlineState == OnlineState.OFFLINE)
            {
                ret = Singleton<StringTableReader>.instance.GetItem("offline");
            }
            else
            {
                // Channel and room parts are added independently. Channel 0 in room 5 gives a
                // slash followed by the room text, and a negative room id leaves just the channel
                // name.
                if (onLineInfo.nChannelID != 0)
                {
                    ret += SDKManager.GetChannelName(onLineInfo.nChannelID);
                }
                if (onLineInfo.nRoomID >= 0)
                {
                    ret = ret + "/" + Singleton<StringTableReader>.instance.GetItem("RoomPosition", WaitingRoomManager.GetRoomIdString(onLineInfo.nRoomID));
                }
            }
            return ret;
        }
    }

    RALSAVO.AvatarInfo mAvatarInfo;
    public RALSAVO.AvatarInfo AvatrInfo
    {
        get{ return mAvatarInfo; }
        set {
            // The id list is cleared first, so setting null leaves it empty; duplicate item ids
            // are kept, one per avatar item.
            mAvatarList.Clear();
            mAvatarInfo = value;
            if (null != mAvatarInfo && null != mAvatarInfo.arrAvatarItem)
            {
                foreach (var item in mAvatarInfo.arrAvatarItem)
                {
                    mAvatarList.Add((uint)item.nItemID);
                }
            }
        }
    }
    public bool AvatarEnable(uint itemid)
    {
        // Resolves the first avatar item with this item id to its instance id, then reads that
        // instance's enable flag; an unknown item id yields instance 0.
        ulong instanceId = GetAvatarInstanveId(itemid);
        return AvatarEnable(instanceId);
    }
    public bool AvatarEnable(ulong instanceId)
    {
        if (null == mAvatarInfo || null == mAvatarInfo.arrAvatarItem)
        {
            return false;
        }
        foreach (var b in mAvatarInfo.arrAvatarItem)
        {
            if (b.nItemInsID == instanceId)
            {
                return b.bEnable;
            }
        }
        return false;
    }

    public ulong GetAvatarInstanveId(uint itemId)
    {
        if (null == mAvatarInfo || null == mAvatarInfo.arrAvatarItem)
        {
            return 0;
        }
        foreach (var b in mAvatarInfo.arrAvatarItem)
        {
            if (b.nItemID == itemId)
            {
                return b.nItemInsID;
            }
        }
        return 0;
    }

    public bool HasMount
    {
        get 
        {
            // Goes through the virtual avatarList, so a subclass with its own list is checked
            // against that list. Returns true as soon as one item's table row is a mount.
            foreach (var item in avatarList)
            {
                ItemData data = Singleton<ItemReader>.instance.GetItem(item);
                if(null != data && data.isMount)
                {
                    return true;
                }
            }

            return false;
        }
    }
    public virtual List<uint> avatarList {
        get
        {
            return mAvatarList;
        }
    }


    public List<uint> GetSuitAvatarList(SuitType type)
    {
        return new List<uint>();
    }


}
