/*
 * Defines four protobuf-net message contracts for activity prizes: a request to receive a prize,
 * the response that answers it with an error code and a list of items, a notification about a
 * prize someone got, and a request for raffle information. Each optional scalar is kept in a
 * nullable backing field, so "never set" stays distinct from an explicit zero or None value.
 * Getters fall back to a default, while the Specified, ShouldSerialize and Reset members let
 * serializers leave unset fields off the wire. Repeated item lists are readonly and built at
 * construction, so they are never null and are filled in place when a message is read. Each class
 * keeps unknown wire fields in an extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    /// <summary>
    /// Request message tagged with IReq, with five optional fields numbered 1 to 5. Only fields
    /// that have been assigned, or marked Specified, are written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTReceivePrizeReq")]
    public class ACTReceivePrizeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// Null means the field was never set. This is what lets roleIDSpecified tell "absent"
        /// apart from an explicit 0.
        /// </summary>
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            // Reads 0 when unset, so a caller cannot tell an unset roleID from one set to 0
            // without checking roleIDSpecified.
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            // The test "value == (_roleID == null)" is true only when the requested state differs
            // from the current one. Setting true on an unset field stores the getter's fallback,
            // so it becomes an explicit 0. Setting false on a set field clears it. Setting true on
            // a field already holding 42 leaves 42 untouched.
            set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
        }
        /// <summary>
        /// protobuf-net looks up ShouldSerializeX and ResetX by name. The first skips writing an
        /// unset field, and the second returns the field to unset. Both are private because only
        /// reflection-based serializers call them.
        /// </summary>
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        /// <summary>
        /// Unset reads as enmNewActType_None, and so does an explicit None. actTypeSpecified is the
        /// only way to tell the two apart.
        /// </summary>
        private NewActType? _actType;
        /// <summary>
        /// With TwosComplement the enum's underlying integer is written as a plain varint. A
        /// negative enum value would therefore take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NewActType actType
        {
            get { return _actType ?? NewActType.enmNewActType_None; }
            set { _actType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actTypeSpecified
        {
            get { return _actType != null; }
            // Same toggle rule as roleIDSpecified. Turning it on while unset pins the value to
            // enmNewActType_None.
            set { if (value == (_actType == null)) _actType = value ? actType : (NewActType?)null; }
        }
        private bool ShouldSerializeactType() { return actTypeSpecified; }
        private void ResetactType() { actTypeSpecified = false; }

        /// <summary>
        /// Unset reads as enmActSubType_None. The same fallback appears in every message here, so a
        /// reader can treat a missing sub type and None alike.
        /// </summary>
        private ActSubType? _actSubType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActSubType actSubType
        {
            get { return _actSubType ?? ActSubType.enmActSubType_None; }
            set { _actSubType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actSubTypeSpecified
        {
            get { return _actSubType != null; }
            set { if (value == (_actSubType == null)) _actSubType = value ? actSubType : (ActSubType?)null; }
        }
        private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
        private void ResetactSubType() { actSubTypeSpecified = false; }

        /// <summary>
        /// Plain int with TwosComplement encoding. A negative value costs ten bytes on the wire,
        /// while 0 to 127 fits in one.
        /// </summary>
        private int? _nStartTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nStartTime
        {
            get { return _nStartTime ?? default(int); }
            set { _nStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStartTimeSpecified
        {
            get { return _nStartTime != null; }
            set { if (value == (_nStartTime == null)) _nStartTime = value ? nStartTime : (int?)null; }
        }
        private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
        private void ResetnStartTime() { nStartTimeSpecified = false; }

        /// <summary>
        /// Field 5 and the last field of the request. The response carries the same value under
        /// number 6.
        /// </summary>
        private int? _index;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index ?? default(int); }
            set { _index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool indexSpecified
        {
            get { return _index != null; }
            set { if (value == (_index == null)) _index = value ? index : (int?)null; }
        }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        /// <summary>
        /// Holds wire fields this contract does not declare, as read during deserialization, so
        /// they can be written back out. It stays null until something asks for it with
        /// createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so the method is reachable only through IExtensible.
        /// Extensible.GetExtensionObject allocates the store through the ref argument when
        /// createIfMissing is true and the field is still null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Response to ACTReceivePrizeReq. It repeats the request's identifying fields after an error
    /// code and adds the items granted.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTReceivePrizeResp")]
    public class ACTReceivePrizeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        /// <summary>
        /// Unset reads as 0. Only the shown default is certain, so whether 0 means success is not
        /// something this class defines.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag, unlike the other integers here, maps small negative numbers to small varints.
        /// For example, -1 becomes 1 and takes one byte instead of ten, and 2 becomes 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        /// <summary>
        /// Field numbers run one higher than in the request because nErrorCode takes number 1.
        /// Copying by field number between the two messages would shift every value, so match
        /// fields by property.
        /// </summary>
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        /// <summary>
        /// Unset reads as enmNewActType_None. actTypeSpecified distinguishes that from an explicit
        /// None.
        /// </summary>
        private NewActType? _actType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NewActType actType
        {
            get { return _actType ?? NewActType.enmNewActType_None; }
            set { _actType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actTypeSpecified
        {
            get { return _actType != null; }
            set { if (value == (_actType == null)) _actType = value ? actType : (NewActType?)null; }
        }
        private bool ShouldSerializeactType() { return actTypeSpecified; }
        private void ResetactType() { actTypeSpecified = false; }

        private ActSubType? _actSubType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActSubType actSubType
        {
            get { return _actSubType ?? ActSubType.enmActSubType_None; }
            set { _actSubType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actSubTypeSpecified
        {
            get { return _actSubType != null; }
            set { if (value == (_actSubType == null)) _actSubType = value ? actSubType : (ActSubType?)null; }
        }
        private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
        private void ResetactSubType() { actSubTypeSpecified = false; }

        /// <summary>
        /// Numbered 5 here but 4 in the request. The values match by meaning only.
        /// </summary>
        private int? _nStartTime;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nStartTime
        {
            get { return _nStartTime ?? default(int); }
            set { _nStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStartTimeSpecified
        {
            get { return _nStartTime != null; }
            set { if (value == (_nStartTime == null)) _nStartTime = value ? nStartTime : (int?)null; }
        }
        private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
        private void ResetnStartTime() { nStartTimeSpecified = false; }

        /// <summary>
        /// Numbered 6 here but 5 in the request.
        /// </summary>
        private int? _index;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index ?? default(int); }
            set { _index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool indexSpecified
        {
            get { return _index != null; }
            set { if (value == (_index == null)) _index = value ? index : (int?)null; }
        }
        private bool ShouldSerializeindex() { return indexSpecified; }
        private void Resetindex() { indexSpecified = false; }

        /// <summary>
        /// Readonly and created at construction, so prizeList is never null and has no setter.
        /// protobuf-net adds decoded items to this existing list, and callers fill it with Add
        /// rather than by assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RALSAVO.ItemBase> _prizeList = new global::System.Collections.Generic.List<RALSAVO.ItemBase>();
        /// <summary>
        /// Repeated field 7 with Default format. Each ItemBase is written as a length-prefixed
        /// nested message, one per element. An empty list writes nothing and reads back as an empty
        /// list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RALSAVO.ItemBase> prizeList
        {
            get { return _prizeList; }
        }

        /// <summary>
        /// Unknown-field store for the response. It is created lazily in the same way as in the
        /// request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Notification message tagged with INoti. It describes a role that got a prize: name, gender,
    /// the activity, a tick value, the items and two integer options.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTGetPrizeNoti")]
    public class ACTGetPrizeNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        /// <summary>
        /// Unlike the value-type fields, the property setter accepts null here, and assigning null
        /// makes the field unset again. The getter never returns null and falls back to "" instead.
        /// </summary>
        private string _roleName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName
        {
            get { return _roleName ?? ""; }
            set { _roleName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleNameSpecified
        {
            get { return _roleName != null; }
            // Turning the flag on while unset stores the getter's fallback string, so the field is
            // then written as present.
            set { if (value == (_roleName == null)) _roleName = value ? roleName : (string)null; }
        }
        private bool ShouldSerializeroleName() { return roleNameSpecified; }
        private void ResetroleName() { roleNameSpecified = false; }

        /// <summary>
        /// Unset reads as enmGender_Unknown, which cannot be told apart from an explicit Unknown
        /// without roleGenderSpecified.
        /// </summary>
        private Gender? _roleGender;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleGender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Gender roleGender
        {
            get { return _roleGender ?? Gender.enmGender_Unknown; }
            set { _roleGender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleGenderSpecified
        {
            get { return _roleGender != null; }
            set { if (value == (_roleGender == null)) _roleGender = value ? roleGender : (Gender?)null; }
        }
        private bool ShouldSerializeroleGender() { return roleGenderSpecified; }
        private void ResetroleGender() { roleGenderSpecified = false; }

        /// <summary>
        /// Numbered 4 in this message, after the three role fields. The number differs from the
        /// request and response, so each contract must be read on its own terms.
        /// </summary>
        private NewActType? _actType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NewActType actType
        {
            get { return _actType ?? NewActType.enmNewActType_None; }
            set { _actType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actTypeSpecified
        {
            get { return _actType != null; }
            set { if (value == (_actType == null)) _actType = value ? actType : (NewActType?)null; }
        }
        private bool ShouldSerializeactType() { return actTypeSpecified; }
        private void ResetactType() { actTypeSpecified = false; }

        private ActSubType? _actSubType;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActSubType actSubType
        {
            get { return _actSubType ?? ActSubType.enmActSubType_None; }
            set { _actSubType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actSubTypeSpecified
        {
            get { return _actSubType != null; }
            set { if (value == (_actSubType == null)) _actSubType = value ? actSubType : (ActSubType?)null; }
        }
        private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
        private void ResetactSubType() { actSubTypeSpecified = false; }

        private int? _nStartTime;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nStartTime
        {
            get { return _nStartTime ?? default(int); }
            set { _nStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStartTimeSpecified
        {
            get { return _nStartTime != null; }
            set { if (value == (_nStartTime == null)) _nStartTime = value ? nStartTime : (int?)null; }
        }
        private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
        private void ResetnStartTime() { nStartTimeSpecified = false; }

        /// <summary>
        /// Optional int at field 7. It falls back to 0 when unset, like the other integers in this
        /// message.
        /// </summary>
        private int? _timeTick;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"timeTick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int timeTick
        {
            get { return _timeTick ?? default(int); }
            set { _timeTick = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timeTickSpecified
        {
            get { return _timeTick != null; }
            set { if (value == (_timeTick == null)) _timeTick = value ? timeTick : (int?)null; }
        }
        private bool ShouldSerializetimeTick() { return timeTickSpecified; }
        private void ResettimeTick() { timeTickSpecified = false; }

        /// <summary>
        /// Same readonly, never-null pattern as the response's prizeList, but under field number 8.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RALSAVO.ItemBase> _prizeList = new global::System.Collections.Generic.List<RALSAVO.ItemBase>();
        [global::ProtoBuf.ProtoMember(8, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RALSAVO.ItemBase> prizeList
        {
            get { return _prizeList; }
        }

        /// <summary>
        /// Optional int at field 9 that reads 0 when unset. option2 follows at 10 with the same
        /// behaviour, and the two are set and serialized independently.
        /// </summary>
        private int? _option1;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"option1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int option1
        {
            get { return _option1 ?? default(int); }
            set { _option1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool option1Specified
        {
            get { return _option1 != null; }
            set { if (value == (_option1 == null)) _option1 = value ? option1 : (int?)null; }
        }
        private bool ShouldSerializeoption1() { return option1Specified; }
        private void Resetoption1() { option1Specified = false; }

        /// <summary>
        /// Highest field number in this file. Adding a field to this notification means taking 11
        /// or above so that existing readers are not broken.
        /// </summary>
        private int? _option2;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"option2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int option2
        {
            get { return _option2 ?? default(int); }
            set { _option2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool option2Specified
        {
            get { return _option2 != null; }
            set { if (value == (_option2 == null)) _option2 = value ? option2 : (int?)null; }
        }
        private bool ShouldSerializeoption2() { return option2Specified; }
        private void Resetoption2() { option2Specified = false; }

        /// <summary>
        /// Unknown-field store for the notification. It is created only when requested with
        /// createIfMissing.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request tagged with IReq that names a role, a sub type and a start time only. It has no
    /// actType and no index, so actSubType moves to number 2 and nStartTime to 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACTGetRaffleInfoReq")]
    public class ACTGetRaffleInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set { if (value == (_roleID == null)) _roleID = value ? roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        /// <summary>
        /// Unset reads as enmActSubType_None. The Specified flag is the only way to tell whether
        /// the sender set it.
        /// </summary>
        private ActSubType? _actSubType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActSubType actSubType
        {
            get { return _actSubType ?? ActSubType.enmActSubType_None; }
            set { _actSubType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actSubTypeSpecified
        {
            get { return _actSubType != null; }
            set { if (value == (_actSubType == null)) _actSubType = value ? actSubType : (ActSubType?)null; }
        }
        private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
        private void ResetactSubType() { actSubTypeSpecified = false; }

        /// <summary>
        /// Optional int at field 3 that reads 0 when unset. It is encoded with TwosComplement like
        /// nStartTime in the other messages.
        /// </summary>
        private int? _nStartTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nStartTime
        {
            get { return _nStartTime ?? default(int); }
            set { _nStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStartTimeSpecified
        {
            get { return _nStartTime != null; }
            set { if (value == (_nStartTime == null)) _nStartTime = value ? nStartTime : (int?)null; }
        }
        private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
        private void ResetnStartTime() { nStartTimeSpecified = false; }

        /// <summary>
        /// Unknown-field store for the raffle request. It follows the same lazy creation rule as
        /// the other three messages.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
