/*
 * Defines protobuf-net message contracts for three operations, each as a request, response and
 * notification class: kicking a player, setting a room's base info, and setting room parameters.
 * Every scalar member keeps a nullable backing field, so a field that was never set stays distinct
 * from one set to zero or empty. The public getter hides that null behind a default, while the
 * matching Specified property, ShouldSerialize method and Reset method expose and control the
 * unset state for the serializer. Response classes put nErrorCode at field 1 and move the other
 * fields up by one, and notification classes add room data such as nRoomIndex. Each class also
 * keeps an extension object where protobuf-net stores fields it does not recognize.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RALSAVO
{
    /// <summary>
    /// Request carrying two optional int64 fields, nRoleID as field 1 and nVictimID as field 2. The
    /// numbers, not the property names, identify fields on the wire, so renumbering breaks exchange
    /// with peers that still use the old numbers.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GASKickPlayerReq")]
    public class GASKickPlayerReq : IExtensible, ProtoBuf.IReq
    {
        /// <summary>
        /// Leaves every backing field null, so a new instance serializes to an empty message until
        /// a member is assigned.
        /// </summary>
        public GASKickPlayerReq() {}
        
        /// <summary>
        /// Null means the field is absent, which is kept separate from an explicit 0.
        /// </summary>
        private long? _nRoleID;
        /// <summary>
        /// TwosComplement writes a plain varint, so an id of 300 takes two bytes and a negative
        /// value such as -1 takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            // An unset field reads as 0, so this getter alone cannot tell "absent" from "zero";
            // check nRoleIDSpecified for that.
            get { return _nRoleID ?? default(long); }
            // Any assignment, including 0, marks the field present, and it is then written on
            // serialization.
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            // True once a value has been assigned or read from the wire.
            get { return _nRoleID != null; }
            set 
            {
                // Acts only when the requested state differs from the current one. If the field is
                // unset and the value is true, it stores this.nRoleID, which the getter reports as
                // 0, so the field becomes present with 0. If the field holds 42 and the value is
                // false, it clears to null. If the field holds 42 and the value is true, nothing
                // changes and 42 is kept.
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize plus the member name by reflection, and a false
        /// result leaves the field out. Renaming the property without renaming this method breaks
        /// that link.
        /// </summary>
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        /// <summary>
        /// Reset plus the member name is found the same way, and it returns the field to unset
        /// rather than to 0.
        /// </summary>
        private void ResetnRoleID() => nRoleIDSpecified = false;
        private long? _nVictimID;
        [ProtoMember(2, IsRequired = false, Name=@"nVictimID", DataFormat = DataFormat.TwosComplement)]
        public long nVictimID
        {
            get { return _nVictimID ?? default(long); }
            set { _nVictimID = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nVictimIDSpecified
        {
            get { return _nVictimID != null; }
            set 
            {
                // Same guard as nRoleIDSpecified: switching an unset victim id on stores 0.
                if (value == (_nVictimID == null))
                    _nVictimID = value ? this.nVictimID : (long?)null;
            }
        }
        private bool ShouldSerializenVictimID() => nVictimIDSpecified;
        private void ResetnVictimID() => nVictimIDSpecified = false;
        /// <summary>
        /// Holds fields read from the wire that this contract does not declare, so they are written
        /// back out on re-serialization. It stays null until protobuf-net asks for it to be
        /// created.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the store only when createIfMissing is true. The
        /// explicit interface implementation keeps it off the class's public members.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Response placing nErrorCode at field 1, nRoleID at 2 and nVictimID at 3. The same property
    /// names use different numbers here than in GASKickPlayerReq.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GASKickPlayerResp")]
    public class GASKickPlayerResp : IExtensible, ProtoBuf.IResp
    {
        public GASKickPlayerResp() {}
        
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps -1 to 1 and +1 to 2, so small negative error codes take one byte instead of
        /// the ten that TwosComplement would need. Both peers must agree on this format, because a
        /// mismatch decodes to different values.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An unset error code reads as 0; use nErrorCodeSpecified to tell it apart from an
            // explicit 0.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set 
            {
                // Switching an unset error code on stores 0.
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;
        private long? _nRoleID;
        /// <summary>
        /// Field 2 here, while the request uses field 1 for nRoleID.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set 
            {
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;
        private long? _nVictimID;
        /// <summary>
        /// Field 3 here, while the request uses field 2 for nVictimID.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"nVictimID", DataFormat = DataFormat.TwosComplement)]
        public long nVictimID
        {
            get { return _nVictimID ?? default(long); }
            set { _nVictimID = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nVictimIDSpecified
        {
            get { return _nVictimID != null; }
            set 
            {
                if (value == (_nVictimID == null))
                    _nVictimID = value ? this.nVictimID : (long?)null;
            }
        }
        private bool ShouldSerializenVictimID() => nVictimIDSpecified;
        private void ResetnVictimID() => nVictimIDSpecified = false;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Notification repeating the role and victim ids at fields 1 and 2, and adding nRoomIndex at 3
    /// and reason at 4.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GASKickPlayerNoti")]
    public class GASKickPlayerNoti : IExtensible, ProtoBuf.INoti
    {
        public GASKickPlayerNoti() {}
        
        private long? _nRoleID;
        [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set 
            {
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;
        private long? _nVictimID;
        [ProtoMember(2, IsRequired = false, Name=@"nVictimID", DataFormat = DataFormat.TwosComplement)]
        public long nVictimID
        {
            get { return _nVictimID ?? default(long); }
            set { _nVictimID = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nVictimIDSpecified
        {
            get { return _nVictimID != null; }
            set 
            {
                if (value == (_nVictimID == null))
                    _nVictimID = value ? this.nVictimID : (long?)null;
            }
        }
        private bool ShouldSerializenVictimID() => nVictimIDSpecified;
        private void ResetnVictimID() => nVictimIDSpecified = false;
        private int? _nRoomIndex;
        /// <summary>
        /// An int written as TwosComplement is sign-extended, so a negative index takes ten bytes
        /// on the wire.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"nRoomIndex", DataFormat = DataFormat.TwosComplement)]
        public int nRoomIndex
        {
            get { return _nRoomIndex ?? default(int); }
            set { _nRoomIndex = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoomIndexSpecified
        {
            get { return _nRoomIndex != null; }
            set 
            {
                if (value == (_nRoomIndex == null))
                    _nRoomIndex = value ? this.nRoomIndex : (int?)null;
            }
        }
        private bool ShouldSerializenRoomIndex() => nRoomIndexSpecified;
        private void ResetnRoomIndex() => nRoomIndexSpecified = false;
        /// <summary>
        /// Nullable enum, so an absent reason is not confused with the enum's zero value.
        /// </summary>
        private ExitRoomReason? _reason;
        /// <summary>
        /// The enum is written as a varint of its underlying number, so renumbering ExitRoomReason
        /// members changes what peers decode.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"reason", DataFormat = DataFormat.TwosComplement)]
        public ExitRoomReason reason
        {
            // An unset reason reads as enmExitRoomReason_Normal rather than
            // default(ExitRoomReason).
            get { return _reason ?? ExitRoomReason.enmExitRoomReason_Normal; }
            set { _reason = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool reasonSpecified
        {
            get { return _reason != null; }
            set 
            {
                // Switching an unset reason on stores enmExitRoomReason_Normal, because that is
                // what the getter returns, not the enum's zero value.
                if (value == (_reason == null))
                    _reason = value ? this.reason : (ExitRoomReason?)null;
            }
        }
        private bool ShouldSerializereason() => reasonSpecified;
        private void Resetreason() => reasonSpecified = false;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request carrying nRoleID at field 1 and two optional strings, szRoomName at 2 and szPassword
    /// at 3.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GASSetRoomBaseInfoReq")]
    public class GASSetRoomBaseInfoReq : IExtensible, ProtoBuf.IReq
    {
        public GASSetRoomBaseInfoReq() {}
        
        private long? _nRoleID;
        [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set 
            {
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;
        /// <summary>
        /// A null reference marks the string absent.
        /// </summary>
        private string _szRoomName;
        [ProtoMember(2, IsRequired = false, Name=@"szRoomName", DataFormat = DataFormat.Default)]
        public string szRoomName
        {
            // Never returns null; an unset name reads as string.Empty, so callers need no null
            // check.
            get { return _szRoomName ?? string.Empty; }
            // Assigning null makes the field unset again, while assigning "" keeps it present and
            // writes a zero-length string.
            set { _szRoomName = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool szRoomNameSpecified
        {
            get { return _szRoomName != null; }
            set 
            {
                // Switching an unset name on stores string.Empty.
                if (value == (_szRoomName == null))
                    _szRoomName = value ? this.szRoomName : (string)null;
            }
        }
        private bool ShouldSerializeszRoomName() => szRoomNameSpecified;
        private void ResetszRoomName() => szRoomNameSpecified = false;
        private string _szPassword;
        [ProtoMember(3, IsRequired = false, Name=@"szPassword", DataFormat = DataFormat.Default)]
        public string szPassword
        {
            // Unset reads as string.Empty, the same as an explicitly empty value; only
            // szPasswordSpecified tells the two apart.
            get { return _szPassword ?? string.Empty; }
            set { _szPassword = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool szPasswordSpecified
        {
            get { return _szPassword != null; }
            set 
            {
                // Switching an unset password on stores string.Empty.
                if (value == (_szPassword == null))
                    _szPassword = value ? this.szPassword : (string)null;
            }
        }
        private bool ShouldSerializeszPassword() => szPasswordSpecified;
        private void ResetszPassword() => szPasswordSpecified = false;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Response carrying only nErrorCode at field 1 and nRoleID at field 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GASSetRoomBaseInfoResp")]
    public class GASSetRoomBaseInfoResp : IExtensible, ProtoBuf.IResp
    {
        public GASSetRoomBaseInfoResp() {}
        
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            // Unset reads as 0; check nErrorCodeSpecified before treating 0 as a real code.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set 
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;
        private long? _nRoleID;
        [ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set 
            {
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Notification inserting nRoomIndex at field 2, which moves szRoomName to 3 and szPassword to
    /// 4 compared with the request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GASSetRoomBaseInfoNoti")]
    public class GASSetRoomBaseInfoNoti : IExtensible, ProtoBuf.INoti
    {
        public GASSetRoomBaseInfoNoti() {}
        
        private long? _nRoleID;
        [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set 
            {
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;
        private int? _nRoomIndex;
        [ProtoMember(2, IsRequired = false, Name=@"nRoomIndex", DataFormat = DataFormat.TwosComplement)]
        public int nRoomIndex
        {
            // Unset reads as 0, the same value as an explicit room index of 0.
            get { return _nRoomIndex ?? default(int); }
            set { _nRoomIndex = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoomIndexSpecified
        {
            get { return _nRoomIndex != null; }
            set 
            {
                if (value == (_nRoomIndex == null))
                    _nRoomIndex = value ? this.nRoomIndex : (int?)null;
            }
        }
        private bool ShouldSerializenRoomIndex() => nRoomIndexSpecified;
        private void ResetnRoomIndex() => nRoomIndexSpecified = false;
        private string _szRoomName;
        [ProtoMember(3, IsRequired = false, Name=@"szRoomName", DataFormat = DataFormat.Default)]
        public string szRoomName
        {
            // Unset reads as string.Empty, following the same null rules as the request's
            // szRoomName.
            get { return _szRoomName ?? string.Empty; }
            set { _szRoomName = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool szRoomNameSpecified
        {
            get { return _szRoomName != null; }
            set 
            {
                if (value == (_szRoomName == null))
                    _szRoomName = value ? this.szRoomName : (string)null;
            }
        }
        private bool ShouldSerializeszRoomName() => szRoomNameSpecified;
        private void ResetszRoomName() => szRoomNameSpecified = false;
        private string _szPassword;
        [ProtoMember(4, IsRequired = false, Name=@"szPassword", DataFormat = DataFormat.Default)]
        public string szPassword
        {
            get { return _szPassword ?? string.Empty; }
            set { _szPassword = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool szPasswordSpecified
        {
            get { return _szPassword != null; }
            set 
            {
                if (value == (_szPassword == null))
                    _szPassword = value ? this.szPassword : (string)null;
            }
        }
        private bool ShouldSerializeszPassword() => szPasswordSpecified;
        private void ResetszPassword() => szPasswordSpecified = false;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Request carrying nRoleID at field 1 plus two repeated fields at 2 and 3.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GASSetRoomParamReq")]
    public class GASSetRoomParamReq : IExtensible, ProtoBuf.IReq
    {
        public GASSetRoomParamReq() {}
        
        private long? _nRoleID;
        [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set 
            {
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;
        /// <summary>
        /// Read-only and created inline, so it is never null. With no setter, protobuf-net adds
        /// decoded items to this existing list, and merging into an instance that already holds
        /// items appends to them.
        /// </summary>
        private readonly List<ParamType> _arrParamType = new List<ParamType>();
        /// <summary>
        /// Without IsPacked, each element is written with its own tag, and an empty list writes
        /// nothing, so an empty list and a missing field arrive the same.
        /// </summary>
        [ProtoMember(2, Name=@"arrParamType", DataFormat = DataFormat.TwosComplement)]
        public List<ParamType> arrParamType
        {
            // Callers fill or clear the list through its methods and cannot swap in another list
            // instance.
            get { return _arrParamType; }
        }

        /// <summary>
        /// Each element is encoded as a varint, so a negative entry takes ten bytes. Nothing in
        /// this class ties this list's count to arrParamType's count.
        /// </summary>
        private readonly List<int> _arrParams = new List<int>();
        [ProtoMember(3, Name=@"arrParams", DataFormat = DataFormat.TwosComplement)]
        public List<int> arrParams
        {
            get { return _arrParams; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Response carrying nErrorCode at field 1, encoded with ZigZag, and nRoleID at field 2.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GASSetRoomParamResp")]
    public class GASSetRoomParamResp : IExtensible, ProtoBuf.IResp
    {
        public GASSetRoomParamResp() {}
        
        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set 
            {
                // Switching an unset error code on stores 0.
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;
        private long? _nRoleID;
        [ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set 
            {
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Notification carrying nRoleID at 1 and nRoomIndex at 2, then the two repeated fields at 3
    /// and 4, one number higher than in the request.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GASSetRoomParamNoti")]
    public class GASSetRoomParamNoti : IExtensible, ProtoBuf.INoti
    {
        public GASSetRoomParamNoti() {}
        
        private long? _nRoleID;
        [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set 
            {
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;
        private int? _nRoomIndex;
        [ProtoMember(2, IsRequired = false, Name=@"nRoomIndex", DataFormat = DataFormat.TwosComplement)]
        public int nRoomIndex
        {
            get { return _nRoomIndex ?? default(int); }
            set { _nRoomIndex = value; }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoomIndexSpecified
        {
            get { return _nRoomIndex != null; }
            set 
            {
                // Switching an unset room index on stores 0.
                if (value == (_nRoomIndex == null))
                    _nRoomIndex = value ? this.nRoomIndex : (int?)null;
            }
        }
        private bool ShouldSerializenRoomIndex() => nRoomIndexSpecified;
        private void ResetnRoomIndex() => nRoomIndexSpecified = false;
        /// <summary>
        /// Never null; decoded items are added to this existing list in the same way as in the
        /// request.
        /// </summary>
        private readonly List<ParamType> _arrParamType = new List<ParamType>();
        [ProtoMember(3, Name=@"arrParamType", DataFormat = DataFormat.TwosComplement)]
        public List<ParamType> arrParamType
        {
            get { return _arrParamType; }
        }

        /// <summary>
        /// Same encoding as the request's arrParams, but at field 4 instead of 3.
        /// </summary>
        private readonly List<int> _arrParams = new List<int>();
        [ProtoMember(4, Name=@"arrParams", DataFormat = DataFormat.TwosComplement)]
        public List<int> arrParams
        {
            get { return _arrParams; }
        }

        /// <summary>
        /// Keeps unrecognized fields so relaying this notification does not drop them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
