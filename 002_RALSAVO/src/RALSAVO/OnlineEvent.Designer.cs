#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    [global::ProtoBuf.ProtoContract(Name = @"OnlineEvent")]
    [global::System.Serializable]
    public class OnlineEvent : global::ProtoBuf.IExtensible
    {
        private global::RALSAVO.OnlineType? _onlineType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"onlineType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public OnlineType onlineType
        {
            get { return _onlineType ?? OnlineType.enmOnlineType_HeartBeat; }
            set { _onlineType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool onlineTypeSpecified
        {
            get { return _onlineType != null; }
            set { if (value == (_onlineType == null)) _onlineType = value ? this.onlineType : (global::RALSAVO.OnlineType?) null; }
        }
        private bool ShouldSerializeonlineType() { return onlineTypeSpecified; }
        private void ResetonlineType() { onlineTypeSpecified = false; }

        private uint? _heartBeatTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"heartBeatTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint heartBeatTimes
        {
            get { return _heartBeatTimes ?? default(uint); }
            set { _heartBeatTimes = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool heartBeatTimesSpecified
        {
            get { return _heartBeatTimes != null; }
            set { if (value == (_heartBeatTimes == null)) _heartBeatTimes = value ? this.heartBeatTimes : (uint?) null; }
        }
        private bool ShouldSerializeheartBeatTimes() { return heartBeatTimesSpecified; }
        private void ResetheartBeatTimes() { heartBeatTimesSpecified = false; }

        private global::RALSAVO.RolePublicInfo _stRolePublicInfo;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stRolePublicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::RALSAVO.RolePublicInfo stRolePublicInfo
        {
            get { return _stRolePublicInfo; }
            set { _stRolePublicInfo = value; }
        }

        private global::RALSAVO.RoleOnlineInfo _stRoleOnlineInfo;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"stRoleOnlineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::RALSAVO.RoleOnlineInfo stRoleOnlineInfo
        {
            get { return _stRoleOnlineInfo; }
            set { _stRoleOnlineInfo = value; }
        }

        private global::RALSAVO.ConnUin _stConnUin;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"stConnUin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::RALSAVO.ConnUin stConnUin
        {
            get { return _stConnUin; }
            set { _stConnUin = value; }
        }

        private uint? _nConnectionIndex;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nConnectionIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nConnectionIndex
        {
            get { return _nConnectionIndex ?? default(uint); }
            set { _nConnectionIndex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nConnectionIndexSpecified
        {
            get { return _nConnectionIndex != null; }
            set { if (value == (_nConnectionIndex == null)) _nConnectionIndex = value ? this.nConnectionIndex : (uint?) null; }
        }
        private bool ShouldSerializenConnectionIndex() { return nConnectionIndexSpecified; }
        private void ResetnConnectionIndex() { nConnectionIndexSpecified = false; }

        private uint? _nSequence;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nSequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nSequence
        {
            get { return _nSequence ?? default(uint); }
            set { _nSequence = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSequenceSpecified
        {
            get { return _nSequence != null; }
            set { if (value == (_nSequence == null)) _nSequence = value ? this.nSequence : (uint?) null; }
        }
        private bool ShouldSerializenSequence() { return nSequenceSpecified; }
        private void ResetnSequence() { nSequenceSpecified = false; }

        private global::RALSAVO.ConnectionState? _connectionState;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"connectionState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ConnectionState connectionState
        {
            get { return _connectionState ?? ConnectionState.enmConnectionState_None; }
            set { _connectionState = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public bool connectionStateSpecified
        {
            get { return _connectionState != null; }
            set { if (value == (_connectionState == null)) _connectionState = value ? this.connectionState : (global::RALSAVO.ConnectionState?) null; }
        }
        private bool ShouldSerializeconnectionState() { return connectionStateSpecified; }
        private void ResetconnectionState() { connectionStateSpecified = false; }

        private int? _loginChannel;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"loginChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loginChannel
        {
            get { return _loginChannel ?? default(int); }
            set { _loginChannel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool loginChannelSpecified
        {
            get { return _loginChannel != null; }
            set { if (value == (_loginChannel == null)) _loginChannel = value ? this.loginChannel : (int?) null; }
        }
        private bool ShouldSerializeloginChannel() { return loginChannelSpecified; }
        private void ResetloginChannel() { loginChannelSpecified = false; }

        private global::RALSAVO.IndulgeLevel? _indulgeLevel;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"indulgeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public IndulgeLevel indulgeLevel
        {
            get { return _indulgeLevel ?? IndulgeLevel.enmIndulgeLevel_None; }
            set { _indulgeLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool indulgeLevelSpecified
        {
            get { return _indulgeLevel != null; }
            set { if (value == (_indulgeLevel == null)) _indulgeLevel = value ? this.indulgeLevel : (global::RALSAVO.IndulgeLevel?) null; }
        }
        private bool ShouldSerializeindulgeLevel() { return indulgeLevelSpecified; }
        private void ResetindulgeLevel() { indulgeLevelSpecified = false; }

        private global::RALSAVO.PunishLevel? _punishLevel;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"punishLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PunishLevel punishLevel
        {
            get { return _punishLevel ?? PunishLevel.enmPunishLevel_None; }
            set { _punishLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool punishLevelSpecified
        {
            get { return _punishLevel != null; }
            set { if (value == (_punishLevel == null)) _punishLevel = value ? this.punishLevel : (global::RALSAVO.PunishLevel?) null; }
        }
        private bool ShouldSerializepunishLevel() { return punishLevelSpecified; }
        private void ResetpunishLevel() { punishLevelSpecified = false; }

        private uint? _nPunishEndTime;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"nPunishEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nPunishEndTime
        {
            get { return _nPunishEndTime ?? default(uint); }
            set { _nPunishEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPunishEndTimeSpecified
        {
            get { return _nPunishEndTime != null; }
            set { if (value == (_nPunishEndTime == null)) _nPunishEndTime = value ? this.nPunishEndTime : (uint?) null; }
        }
        private bool ShouldSerializenPunishEndTime() { return nPunishEndTimeSpecified; }
        private void ResetnPunishEndTime() { nPunishEndTimeSpecified = false; }

        private int? _nGameserverID;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"nGameserverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nGameserverID
        {
            get { return _nGameserverID ?? default(int); }
            set { _nGameserverID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nGameserverIDSpecified
        {
            get { return _nGameserverID != null; }
            set { if (value == (_nGameserverID == null)) _nGameserverID = value ? this.nGameserverID : (int?) null; }
        }
        private bool ShouldSerializenGameserverID() { return nGameserverIDSpecified; }
        private void ResetnGameserverID() { nGameserverIDSpecified = false; }

        private bool? _bCreatingRoomFlag;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"bCreatingRoomFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bCreatingRoomFlag
        {
            get { return _bCreatingRoomFlag ?? default(bool); }
            set { _bCreatingRoomFlag = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bCreatingRoomFlagSpecified
        {
            get { return _bCreatingRoomFlag != null; }
            set { if (value == (_bCreatingRoomFlag == null)) _bCreatingRoomFlag = value ? this.bCreatingRoomFlag : (bool?) null; }
        }
        private bool ShouldSerializebCreatingRoomFlag() { return bCreatingRoomFlagSpecified; }
        private void ResetbCreatingRoomFlag() { bCreatingRoomFlagSpecified = false; }

        private int? _nGuildID;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"nGuildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nGuildID
        {
            get { return _nGuildID ?? default(int); }
            set { _nGuildID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nGuildIDSpecified
        {
            get { return _nGuildID != null; }
            set { if (value == (_nGuildID == null)) _nGuildID = value ? this.nGuildID : (int?) null; }
        }
        private bool ShouldSerializenGuildID() { return nGuildIDSpecified; }
        private void ResetnGuildID() { nGuildIDSpecified = false; }

        private string _szGuildName;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"szGuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szGuildName
        {
            get { return _szGuildName ?? ""; }
            set { _szGuildName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szGuildNameSpecified
        {
            get { return _szGuildName != null; }
            set { if (value == (_szGuildName == null)) _szGuildName = value ? this.szGuildName : (string) null; }
        }
        private bool ShouldSerializeszGuildName() { return szGuildNameSpecified; }
        private void ResetszGuildName() { szGuildNameSpecified = false; }

        private uint? _nGuildLevel;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"nGuildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nGuildLevel
        {
            get { return _nGuildLevel ?? default(uint); }
            set { _nGuildLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nGuildLevelSpecified
        {
            get { return _nGuildLevel != null; }
            set { if (value == (_nGuildLevel == null)) _nGuildLevel = value ? this.nGuildLevel : (uint?) null; }
        }
        private bool ShouldSerializenGuildLevel() { return nGuildLevelSpecified; }
        private void ResetnGuildLevel() { nGuildLevelSpecified = false; }

        private uint? _nGuildMallLevel;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"nGuildMallLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nGuildMallLevel
        {
            get { return _nGuildMallLevel ?? default(uint); }
            set { _nGuildMallLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nGuildMallLevelSpecified
        {
            get { return _nGuildMallLevel != null; }
            set { if (value == (_nGuildMallLevel == null)) _nGuildMallLevel = value ? this.nGuildMallLevel : (uint?) null; }
        }
        private bool ShouldSerializenGuildMallLevel() { return nGuildMallLevelSpecified; }
        private void ResetnGuildMallLevel() { nGuildMallLevelSpecified = false; }

        private uint? _nCreateRoleTime;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"nCreateRoleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nCreateRoleTime
        {
            get { return _nCreateRoleTime ?? default(uint); }
            set { _nCreateRoleTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCreateRoleTimeSpecified
        {
            get { return _nCreateRoleTime != null; }
            set { if (value == (_nCreateRoleTime == null)) _nCreateRoleTime = value ? this.nCreateRoleTime : (uint?) null; }
        }
        private bool ShouldSerializenCreateRoleTime() { return nCreateRoleTimeSpecified; }
        private void ResetnCreateRoleTime() { nCreateRoleTimeSpecified = false; }

        private uint? _nTotalLoginCount;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"nTotalLoginCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nTotalLoginCount
        {
            get { return _nTotalLoginCount ?? default(uint); }
            set { _nTotalLoginCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTotalLoginCountSpecified
        {
            get { return _nTotalLoginCount != null; }
            set { if (value == (_nTotalLoginCount == null)) _nTotalLoginCount = value ? this.nTotalLoginCount : (uint?) null; }
        }
        private bool ShouldSerializenTotalLoginCount() { return nTotalLoginCountSpecified; }
        private void ResetnTotalLoginCount() { nTotalLoginCountSpecified = false; }

        private uint? _nCreateAccTime;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"nCreateAccTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nCreateAccTime
        {
            get { return _nCreateAccTime ?? default(uint); }
            set { _nCreateAccTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCreateAccTimeSpecified
        {
            get { return _nCreateAccTime != null; }
            set { if (value == (_nCreateAccTime == null)) _nCreateAccTime = value ? this.nCreateAccTime : (uint?) null; }
        }
        private bool ShouldSerializenCreateAccTime() { return nCreateAccTimeSpecified; }
        private void ResetnCreateAccTime() { nCreateAccTimeSpecified = false; }

        private uint? _nTodayLoginCount;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"nTodayLoginCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nTodayLoginCount
        {
            get { return _nTodayLoginCount ?? default(uint); }
            set { _nTodayLoginCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTodayLoginCountSpecified
        {
            get { return _nTodayLoginCount != null; }
            set { if (value == (_nTodayLoginCount == null)) _nTodayLoginCount = value ? this.nTodayLoginCount : (uint?) null; }
        }
        private bool ShouldSerializenTodayLoginCount() { return nTodayLoginCountSpecified; }
        private void ResetnTodayLoginCount() { nTodayLoginCountSpecified = false; }

        private uint? _nConLoginCount;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"nConLoginCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nConLoginCount
        {
            get { return _nConLoginCount ?? default(uint); }
            set { _nConLoginCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nConLoginCountSpecified
        {
            get { return _nConLoginCount != null; }
            set { if (value == (_nConLoginCount == null)) _nConLoginCount = value ? this.nConLoginCount : (uint?) null; }
        }
        private bool ShouldSerializenConLoginCount() { return nConLoginCountSpecified; }
        private void ResetnConLoginCount() { nConLoginCountSpecified = false; }

        private uint? _nLoginTime;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"nLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nLoginTime
        {
            get { return _nLoginTime ?? default(uint); }
            set { _nLoginTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLoginTimeSpecified
        {
            get { return _nLoginTime != null; }
            set { if (value == (_nLoginTime == null)) _nLoginTime = value ? this.nLoginTime : (uint?) null; }
        }
        private bool ShouldSerializenLoginTime() { return nLoginTimeSpecified; }
        private void ResetnLoginTime() { nLoginTimeSpecified = false; }

        private uint? _nLastLoginTime;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"nLastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nLastLoginTime
        {
            get { return _nLastLoginTime ?? default(uint); }
            set { _nLastLoginTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLastLoginTimeSpecified
        {
            get { return _nLastLoginTime != null; }
            set { if (value == (_nLastLoginTime == null)) _nLastLoginTime = value ? this.nLastLoginTime : (uint?) null; }
        }
        private bool ShouldSerializenLastLoginTime() { return nLastLoginTimeSpecified; }
        private void ResetnLastLoginTime() { nLastLoginTimeSpecified = false; }

        private uint? _nTotalOnlineTime;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"nTotalOnlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nTotalOnlineTime
        {
            get { return _nTotalOnlineTime ?? default(uint); }
            set { _nTotalOnlineTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTotalOnlineTimeSpecified
        {
            get { return _nTotalOnlineTime != null; }
            set { if (value == (_nTotalOnlineTime == null)) _nTotalOnlineTime = value ? this.nTotalOnlineTime : (uint?) null; }
        }
        private bool ShouldSerializenTotalOnlineTime() { return nTotalOnlineTimeSpecified; }
        private void ResetnTotalOnlineTime() { nTotalOnlineTimeSpecified = false; }

        private uint? _nAccTotalOnlineTime;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"nAccTotalOnlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nAccTotalOnlineTime
        {
            get { return _nAccTotalOnlineTime ?? default(uint); }
            set { _nAccTotalOnlineTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nAccTotalOnlineTimeSpecified
        {
            get { return _nAccTotalOnlineTime != null; }
            set { if (value == (_nAccTotalOnlineTime == null)) _nAccTotalOnlineTime = value ? this.nAccTotalOnlineTime : (uint?) null; }
        }
        private bool ShouldSerializenAccTotalOnlineTime() { return nAccTotalOnlineTimeSpecified; }
        private void ResetnAccTotalOnlineTime() { nAccTotalOnlineTimeSpecified = false; }

        private uint? _nTodayOnlineTime;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"nTodayOnlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nTodayOnlineTime
        {
            get { return _nTodayOnlineTime ?? default(uint); }
            set { _nTodayOnlineTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTodayOnlineTimeSpecified
        {
            get { return _nTodayOnlineTime != null; }
            set { if (value == (_nTodayOnlineTime == null)) _nTodayOnlineTime = value ? this.nTodayOnlineTime : (uint?) null; }
        }
        private bool ShouldSerializenTodayOnlineTime() { return nTodayOnlineTimeSpecified; }
        private void ResetnTodayOnlineTime() { nTodayOnlineTimeSpecified = false; }

        private long? _nLoverID;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"nLoverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nLoverID
        {
            get { return _nLoverID ?? default(long); }
            set { _nLoverID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLoverIDSpecified
        {
            get { return _nLoverID != null; }
            set { if (value == (_nLoverID == null)) _nLoverID = value ? this.nLoverID : (long?) null; }
        }
        private bool ShouldSerializenLoverID() { return nLoverIDSpecified; }
        private void ResetnLoverID() { nLoverIDSpecified = false; }

        private uint? _nLoveLevel;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"nLoveLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nLoveLevel
        {
            get { return _nLoveLevel ?? default(uint); }
            set { _nLoveLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLoveLevelSpecified
        {
            get { return _nLoveLevel != null; }
            set { if (value == (_nLoveLevel == null)) _nLoveLevel = value ? this.nLoveLevel : (uint?) null; }
        }
        private bool ShouldSerializenLoveLevel() { return nLoveLevelSpecified; }
        private void ResetnLoveLevel() { nLoveLevelSpecified = false; }

        private int? _nTotalPayMoney;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"nTotalPayMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTotalPayMoney
        {
            get { return _nTotalPayMoney ?? default(int); }
            set { _nTotalPayMoney = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTotalPayMoneySpecified
        {
            get { return _nTotalPayMoney != null; }
            set { if (value == (_nTotalPayMoney == null)) _nTotalPayMoney = value ? this.nTotalPayMoney : (int?) null; }
        }
        private bool ShouldSerializenTotalPayMoney() { return nTotalPayMoneySpecified; }
        private void ResetnTotalPayMoney() { nTotalPayMoneySpecified = false; }

        private int? _nTotalSpendMoney;
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"nTotalSpendMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTotalSpendMoney
        {
            get { return _nTotalSpendMoney ?? default(int); }
            set { _nTotalSpendMoney = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTotalSpendMoneySpecified
        {
            get { return _nTotalSpendMoney != null; }
            set { if (value == (_nTotalSpendMoney == null)) _nTotalSpendMoney = value ? this.nTotalSpendMoney : (int?) null; }
        }
        private bool ShouldSerializenTotalSpendMoney() { return nTotalSpendMoneySpecified; }
        private void ResetnTotalSpendMoney() { nTotalSpendMoneySpecified = false; }

        private global::RALSAVO.RoleItemBuffer _stRoleItemBuffer;
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"stRoleItemBuffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::RALSAVO.RoleItemBuffer stRoleItemBuffer
        {
            get { return _stRoleItemBuffer; }
            set { _stRoleItemBuffer = value; }
        }

        private float? _fLongitude;
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"fLongitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fLongitude
        {
            get { return _fLongitude ?? default(float); }
            set { _fLongitude = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fLongitudeSpecified
        {
            get { return _fLongitude != null; }
            set { if (value == (_fLongitude == null)) _fLongitude = value ? this.fLongitude : (float?) null; }
        }
        private bool ShouldSerializefLongitude() { return fLongitudeSpecified; }
        private void ResetfLongitude() { fLongitudeSpecified = false; }

        private float? _fLatitude;
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"fLatitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fLatitude
        {
            get { return _fLatitude ?? default(float); }
            set { _fLatitude = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fLatitudeSpecified
        {
            get { return _fLatitude != null; }
            set { if (value == (_fLatitude == null)) _fLatitude = value ? this.fLatitude : (float?) null; }
        }
        private bool ShouldSerializefLatitude() { return fLatitudeSpecified; }
        private void ResetfLatitude() { fLatitudeSpecified = false; }

        private global::RALSAVO.ActionState? _acState;
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"acState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActionState acState
        {
            get { return _acState ?? ActionState.enmActionState_Normal; }
            set { _acState = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool acStateSpecified
        {
            get { return _acState != null; }
            set { if (value == (_acState == null)) _acState = value ? this.acState : (global::RALSAVO.ActionState?) null; }
        }
        private bool ShouldSerializeacState() { return acStateSpecified; }
        private void ResetacState() { acStateSpecified = false; }

        private int? _nReturnDay;
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"nReturnDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nReturnDay
        {
            get { return _nReturnDay ?? default(int); }
            set { _nReturnDay = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nReturnDaySpecified
        {
            get { return _nReturnDay != null; }
            set { if (value == (_nReturnDay == null)) _nReturnDay = value ? this.nReturnDay : (int?) null; }
        }
        private bool ShouldSerializenReturnDay() { return nReturnDaySpecified; }
        private void ResetnReturnDay() { nReturnDaySpecified = false; }

        private int? _nReturnTime;
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"nReturnTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nReturnTime
        {
            get { return _nReturnTime ?? default(int); }
            set { _nReturnTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nReturnTimeSpecified
        {
            get { return _nReturnTime != null; }
            set { if (value == (_nReturnTime == null)) _nReturnTime = value ? this.nReturnTime : (int?) null; }
        }
        private bool ShouldSerializenReturnTime() { return nReturnTimeSpecified; }
        private void ResetnReturnTime() { nReturnTimeSpecified = false; }

        private int? _nVersion;
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"nVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nVersion
        {
            get { return _nVersion ?? default(int); }
            set { _nVersion = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nVersionSpecified
        {
            get { return _nVersion != null; }
            set { if (value == (_nVersion == null)) _nVersion = value ? this.nVersion : (int?) null; }
        }
        private bool ShouldSerializenVersion() { return nVersionSpecified; }
        private void ResetnVersion() { nVersionSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
