/*
 * Carries a skill-cast notification as a protobuf-net message with eight numbered fields. Each of
 * the six scalar fields is optional and keeps a nullable backing field, so a field that was never
 * set stays apart from one set to zero. The public property reads a default when the field is
 * absent. A Specified flag and a ShouldSerialize/Reset pair expose that presence by name to
 * serializers and component tooling. A nested result object, a repeated target list and an
 * extension slot for undeclared fields make up the rest.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASCastSkillNoti")]
    public class GASCastSkillNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        /// <summary>
        /// Null means never set or absent on the wire; assigning 0 still marks the field present,
        /// so it gets written.
        /// </summary>
        private long? _nRoleID = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            // An unset role ID reads as 0, so code that must tell 0 from absent checks
            // nRoleIDSpecified instead.
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            // Acts only when the requested flag differs from the current state. Setting true while
            // null stores the getter's default (0); setting false clears to null; setting true on
            // a present value keeps that value.
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        /// <summary>
        /// The serializer finds these by name: it skips field 1 when this returns false, and Reset
        /// puts the field back to absent.
        /// </summary>
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
        
        private long? _nTargetID = null;
        /// <summary>
        /// Numbers in ProtoMember are the wire tags; changing one breaks decoding of messages
        /// written with the old number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nTargetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nTargetID
        {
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
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gameSkillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GameSkillID gameSkillID
        {
            // An absent skill ID reads as enmSkillID_None, the same as one sent explicitly as
            // None; only gameSkillIDSpecified tells them apart.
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
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_nLevel == null)) _nLevel = value ? this.nLevel : (uint?)null; }
        }
        private bool ShouldSerializenLevel() { return nLevelSpecified; }
        private void ResetnLevel() { nLevelSpecified = false; }
        
        private CastType? _castType = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"castType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public CastType castType
        {
            // An absent cast type reads as enmCastType_All, so an unset castType cannot be told
            // from an explicit All without castTypeSpecified.
            get { return _castType ?? CastType.enmCastType_All; }
            set { _castType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool castTypeSpecified
        {
            get { return _castType != null; }
            // Turning the flag on while null stores enmCastType_All, the getter's default, not the
            // enum's zero value.
            set { if (value == (_castType == null)) _castType = value ? this.castType : (CastType?)null; }
        }
        private bool ShouldSerializecastType() { return castTypeSpecified; }
        private void ResetcastType() { castTypeSpecified = false; }
        
        /// <summary>
        /// Has no Specified companion: a non-null value counts as present, and DefaultValue(null)
        /// marks null as the default for component tooling.
        /// </summary>
        private CastSkillRet _castSkillRet = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"castSkillRet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CastSkillRet castSkillRet
        {
            get { return _castSkillRet; }
            set { _castSkillRet = value; }
        }
        /// <summary>
        /// The list has a getter only and the field is readonly, so callers and the serializer add
        /// entries to this one instance. An empty list writes no tag-8 entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SkillTargetShow> _arrSkillTargetShow = new global::System.Collections.Generic.List<SkillTargetShow>();
        [global::ProtoBuf.ProtoMember(8, Name = @"arrSkillTargetShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SkillTargetShow> arrSkillTargetShow
        {
            get { return _arrSkillTargetShow; }
        }

        /// <summary>
        /// Holds wire fields this contract does not declare, so they survive a decode and
        /// re-encode; it stays null until something asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// When createIfMissing is false and nothing was stored, this can return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
