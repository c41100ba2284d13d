/*
 * Defines the skill-cast response message. An error code takes tag 1 and the cast details follow,
 * so each field shared with the request sits one tag higher. Like the notification, it adds a
 * level and a nested result object, but it has no target list. Each optional scalar uses a
 * nullable backing field with a getter that reads a default, plus a Specified flag and a
 * ShouldSerialize/Reset pair. Fields that the contract does not declare go to the extension slot.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASCastSkillResp")]
    public class GASCastSkillResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode = null;
        /// <summary>
        /// ZigZag maps signed values to small unsigned ones before varint encoding: -1 becomes 1
        /// and takes one byte. Under TwosComplement the same -1 would take ten bytes. Both ends
        /// must agree on this format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent error code reads as 0, the same as an explicit 0; nErrorCodeSpecified is
            // the only way to tell them apart.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // Turning the flag on while null stores 0; turning it off discards any stored code,
            // such as 5, back to null.
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        
        private long? _nRoleID = null;
        /// <summary>
        /// Tag 2 here, against tag 1 in the request and notification, because the error code holds
        /// tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
        
        private long? _nTargetID = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nTargetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nTargetID
        {
            // An unset target ID reads as 0; nTargetIDSpecified shows whether a target was
            // actually sent.
            get { return _nTargetID ?? default(long); }
            set { _nTargetID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTargetIDSpecified
        {
            get { return _nTargetID != null; }
            set { if (value == (_nTargetID == null)) _nTargetID = value ? this.nTargetID : (long?)null; }
        }
        private bool ShouldSerializenTargetID() { return nTargetIDSpecified; }
        private void ResetnTargetID() { nTargetIDSpecified = false; }
        
        private int? _nRoomIndex = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRoomIndex
        {
            get { return _nRoomIndex ?? default(int); }
            set { _nRoomIndex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoomIndexSpecified
        {
            get { return _nRoomIndex != null; }
            set { if (value == (_nRoomIndex == null)) _nRoomIndex = value ? this.nRoomIndex : (int?)null; }
        }
        private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
        private void ResetnRoomIndex() { nRoomIndexSpecified = false; }
        
        private GameSkillID? _gameSkillID = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"gameSkillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GameSkillID gameSkillID
        {
            // An unset skill ID reads as enmSkillID_None.
            get { return _gameSkillID ?? GameSkillID.enmSkillID_None; }
            set { _gameSkillID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gameSkillIDSpecified
        {
            get { return _gameSkillID != null; }
            set { if (value == (_gameSkillID == null)) _gameSkillID = value ? this.gameSkillID : (GameSkillID?)null; }
        }
        private bool ShouldSerializegameSkillID() { return gameSkillIDSpecified; }
        private void ResetgameSkillID() { gameSkillIDSpecified = false; }
        
        private uint? _nLevel = null;
        /// <summary>
        /// The level is unsigned and written as a plain varint; values up to 127 fit in one byte,
        /// and 300 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nLevel
        {
            get { return _nLevel ?? default(uint); }
            set { _nLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLevelSpecified
        {
            get { return _nLevel != null; }
            // Setting true while null stores 0; setting true on a present level keeps it.
            set { if (value == (_nLevel == null)) _nLevel = value ? this.nLevel : (uint?)null; }
        }
        private bool ShouldSerializenLevel() { return nLevelSpecified; }
        private void ResetnLevel() { nLevelSpecified = false; }
        
        private CastType? _castType = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"castType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public CastType castType
        {
            // An absent cast type reads as enmCastType_All, so a response without tag 7 cannot be
            // told from one that sent All without castTypeSpecified.
            get { return _castType ?? CastType.enmCastType_All; }
            set { _castType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool castTypeSpecified
        {
            get { return _castType != null; }
            set { if (value == (_castType == null)) _castType = value ? this.castType : (CastType?)null; }
        }
        private bool ShouldSerializecastType() { return castTypeSpecified; }
        private void ResetcastType() { castTypeSpecified = false; }
        
        /// <summary>
        /// Optional nested message at tag 8; null writes nothing, and there is no Specified flag
        /// for it.
        /// </summary>
        private CastSkillRet _castSkillRet = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"castSkillRet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CastSkillRet castSkillRet
        {
            get { return _castSkillRet; }
            set { _castSkillRet = value; }
        }

        /// <summary>
        /// Unknown wire fields are stored here and written back when the response is re-encoded.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Passing false does not allocate and can return null when no extension data exists.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
