/*
 * Defines protobuf-net message contracts for requests, responses and notifications that carry data
 * only, with no logic beyond field access. Each scalar sits in a nullable backing field: the
 * public property reads a default when it is null, its Specified twin reports and toggles
 * presence, and the private ShouldSerialize and Reset methods let protobuf-net write the field
 * only when present. Repeated fields are read-only lists filled in place. Every class keeps an
 * extension object so undeclared fields survive a read and rewrite. Field numbers and data formats
 * in the attributes fix the wire bytes, so both ends must agree on them.
 */
#pragma warning disable CS1591, CS0612, NS1591
#region Designer generated code

using System;
using ProtoBuf;
using System.Collections.Generic;

namespace RALSAVO
{
    /// <summary>
    /// Has three optional fields, numbered 1 to 3 on the wire. A new instance has none set and
    /// serializes to zero bytes unless extension data has been attached.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSCancelBanReq")]
    public class COSCancelBanReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor when
        /// deserializing, so it must stay public and argument-free.
        /// </summary>
        public COSCancelBanReq() {}
        
        /// <summary>
        /// Null means the field was absent on the wire or never assigned. This is what separates an
        /// explicit enmBanType_None from no value at all.
        /// </summary>
        private global::RALSAVO.BanType? _banType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"banType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.BanType banType
        {
            // An absent field reads as enmBanType_None, so code that only reads banType cannot
            // tell absent from explicitly set. Check banTypeSpecified for that.
            get { return _banType ?? global::RALSAVO.BanType.enmBanType_None; }
            set { _banType = value; }
        }
        /// <summary>
        /// Hidden from XmlSerializer and from property grids, so the presence flag is reachable
        /// only from code.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool banTypeSpecified
        {
          get { return _banType != null; }
          // Acts only when the requested state differs from the current one. Setting true on an
          // absent field stores the getter's value (enmBanType_None) and makes it present. Setting
          // false on a present field drops it back to null. Setting true when already present
          // leaves the stored value untouched.
          set { if (value == (_banType == null)) _banType = value ? this.banType : (global::RALSAVO.BanType?)null; }
        }
        /// <summary>
        /// protobuf-net finds this by naming convention and skips field 1 when it returns false. As
        /// a result, only fields with a stored value reach the wire.
        /// </summary>
        private bool ShouldSerializebanType() { return banTypeSpecified; }
        /// <summary>
        /// Also found by naming convention. It clears presence through the Specified setter instead
        /// of writing the field directly, so the same transition rules apply.
        /// </summary>
        private void ResetbanType() { banTypeSpecified = false; }
        
        private string _szAccountID;
        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szAccountID
        {
            // An absent ID reads as an empty string. Assigning an empty string marks the field
            // present, and it is then written as a zero-length value. Assigning null makes it
            // absent again.
            get { return _szAccountID ?? string.Empty; }
            set { _szAccountID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szAccountIDSpecified
        {
          get { return _szAccountID != null; }
          // Setting true on an absent ID stores string.Empty, the getter's fallback, so an empty
          // but present ID is sent.
          set { if (value == (_szAccountID == null)) _szAccountID = value ? this.szAccountID : null; }
        }
        private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
        private void ResetszAccountID() { szAccountIDSpecified = false; }
        
        private long? _nRoleID;
        /// <summary>
        /// TwosComplement writes the long as a plain varint. Small positive IDs take a few bytes,
        /// while any negative value takes the full ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
          // Example: on a new instance, setting nRoleIDSpecified = true stores 0 and makes field 3
          // present, so a role ID of 0 is sent. Setting it to false afterwards removes the field
          // again.
          set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
        
        /// <summary>
        /// Created lazily by protobuf-net to hold fields whose numbers this contract does not
        /// declare. Those fields are written back out if the object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Reachable only through IExtensible, since it is an explicit implementation. With
        /// createIfMissing false, it returns the current object, which stays null until unknown
        /// data is read or creation is requested.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Carries only a status code in field 1. An absent code reads as 0, and nErrorCodeSpecified
    /// tells an absent code from an explicit 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSCancelBanResp")]
    public class COSCancelBanResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSCancelBanResp() {}
        
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps signed values to unsigned before varint encoding, so small negatives stay
        /// short. For example, -1 becomes 1 and takes one byte, and -2 becomes 3; TwosComplement
        /// would spend ten bytes on -1. Both ends must use the same format for this field number,
        /// or the value is read differently.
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
          set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Has one optional unsigned field and implements INoti, not the request or response interfaces
    /// used by the other classes here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSServerHeartBeatNoti")]
    public class COSServerHeartBeatNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public COSServerHeartBeatNoti() {}
        
        private uint? _nStartTime;
        /// <summary>
        /// Written as an unsigned varint. Values under 128 take one byte, and the largest,
        /// 4294967295, takes five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nStartTime
        {
            // An absent start time reads as 0, the same as an explicit 0. Use nStartTimeSpecified
            // to tell them apart.
            get { return _nStartTime ?? default(uint); }
            set { _nStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStartTimeSpecified
        {
          get { return _nStartTime != null; }
          set { if (value == (_nStartTime == null)) _nStartTime = value ? this.nStartTime : (uint?)null; }
        }
        private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
        private void ResetnStartTime() { nStartTimeSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Has a single optional enum field. Leaving it unset sends an empty message, not the Normal
    /// value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSSetZoneStateReq")]
    public class COSSetZoneStateReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSSetZoneStateReq() {}
        
        private global::RALSAVO.ZoneState? _zoneState;
        /// <summary>
        /// The enum goes over the wire as its numeric value. Renumbering ZoneState members
        /// therefore changes what both ends decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zoneState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.ZoneState zoneState
        {
            // An absent zoneState reads as enmZoneState_Normal. Enabling zoneStateSpecified on a
            // new instance therefore sends enmZoneState_Normal explicitly.
            get { return _zoneState ?? global::RALSAVO.ZoneState.enmZoneState_Normal; }
            set { _zoneState = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool zoneStateSpecified
        {
          get { return _zoneState != null; }
          set { if (value == (_zoneState == null)) _zoneState = value ? this.zoneState : (global::RALSAVO.ZoneState?)null; }
        }
        private bool ShouldSerializezoneState() { return zoneStateSpecified; }
        private void ResetzoneState() { zoneStateSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Field 1 is a status code and field 2 a zone state. Each has its own presence flag, so a
    /// reply can carry either, both or neither.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSSetZoneStateResp")]
    public class COSSetZoneStateResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSSetZoneStateResp() {}
        
        private int? _nErrorCode;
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
          set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        
        private global::RALSAVO.ZoneState? _zoneState;
        /// <summary>
        /// Field numbers only need to be unique within one class. This 2 has no link to the
        /// request's field 1 for the same property name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zoneState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.ZoneState zoneState
        {
            get { return _zoneState ?? global::RALSAVO.ZoneState.enmZoneState_Normal; }
            set { _zoneState = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool zoneStateSpecified
        {
          get { return _zoneState != null; }
          set { if (value == (_zoneState == null)) _zoneState = value ? this.zoneState : (global::RALSAVO.ZoneState?)null; }
        }
        private bool ShouldSerializezoneState() { return zoneStateSpecified; }
        private void ResetzoneState() { zoneStateSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Declares no fields, so an instance writes zero bytes unless extension data was stored on it.
    /// Any meaning comes from which message type is sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGetZoneStateReq")]
    public class COSGetZoneStateReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSGetZoneStateReq() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Same field layout as COSSetZoneStateResp, except for the encoding of field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGetZoneStateResp")]
    public class COSGetZoneStateResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSGetZoneStateResp() {}
        
        private int? _nErrorCode;
        /// <summary>
        /// This nErrorCode uses TwosComplement, unlike the ZigZag one in the other responses. A
        /// negative code takes ten bytes here, and the byte form of any negative code differs
        /// between the two formats, so the format must match the other end's.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
          set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        
        private global::RALSAVO.ZoneState? _zoneState;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zoneState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.ZoneState zoneState
        {
            get { return _zoneState ?? global::RALSAVO.ZoneState.enmZoneState_Normal; }
            set { _zoneState = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool zoneStateSpecified
        {
          get { return _zoneState != null; }
          set { if (value == (_zoneState == null)) _zoneState = value ? this.zoneState : (global::RALSAVO.ZoneState?)null; }
        }
        private bool ShouldSerializezoneState() { return zoneStateSpecified; }
        private void ResetzoneState() { zoneStateSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Has no declared fields, so an instance carries no data beyond its message type and any
    /// extension data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSKickAllPlayerReq")]
    public class COSKickAllPlayerReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSKickAllPlayerReq() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Its only field is the ZigZag status code, following the same presence rules as the other
    /// responses.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSKickAllPlayerResp")]
    public class COSKickAllPlayerResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSKickAllPlayerResp() {}
        
        private int? _nErrorCode;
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
          set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Two independent optional fields. A receiver may get a role ID without a room index, or the
    /// reverse.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSKickPlayerNoti")]
    public class COSKickPlayerNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public COSKickPlayerNoti() {}
        
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        
        private int? _nRoomIndex;
        /// <summary>
        /// A plain varint int. Negative room indexes would be sign-extended to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRoomIndex
        {
            // An absent room index reads as 0, which looks the same as room 0 unless
            // nRoomIndexSpecified is checked.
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
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Declares no fields and so carries nothing but its type and any preserved extension data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSReloginNoti")]
    public class COSReloginNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public COSReloginNoti() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Its one repeated field has no presence flag. An empty list and a list never filled produce
    /// the same bytes, namely none.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGetRoleStateReq")]
    public class COSGetRoleStateReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSGetRoleStateReq() {}
        
        /// <summary>
        /// Read-only with no setter, so protobuf-net adds decoded items to this existing list;
        /// merging into a used instance appends to what it already holds. Each element gets its own
        /// field-1 tag, because the member does not ask for packed encoding.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _arrRoleID = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(1, Name=@"arrRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> arrRoleID
        {
            get { return _arrRoleID; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Carries five repeated fields beside the status code. Nothing in this class ties their
    /// lengths together or pairs entries by index, so any pairing rests on the code that fills and
    /// reads them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGetRoleStateResp")]
    public class COSGetRoleStateResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSGetRoleStateResp() {}
        
        private int? _nErrorCode;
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
          set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        
        private readonly global::System.Collections.Generic.List<long> _arrRoleID = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(2, Name=@"arrRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> arrRoleID
        {
            get { return _arrRoleID; }
        }
  
        private readonly global::System.Collections.Generic.List<global::RALSAVO.OnlineState> _arrState = new global::System.Collections.Generic.List<global::RALSAVO.OnlineState>();
        /// <summary>
        /// Each OnlineState is written as its numeric value in a varint, one tag per element.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"arrState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<global::RALSAVO.OnlineState> arrState
        {
            get { return _arrState; }
        }
  
        private readonly global::System.Collections.Generic.List<float> _arrLongitude = new global::System.Collections.Generic.List<float>();
        /// <summary>
        /// FixedSize writes each float as four raw bytes after its tag. Unpacked, three longitudes
        /// cost 3 × (1 tag byte + 4) = 15 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"arrLongitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> arrLongitude
        {
            get { return _arrLongitude; }
        }
  
        private readonly global::System.Collections.Generic.List<float> _arrLatitude = new global::System.Collections.Generic.List<float>();
        /// <summary>
        /// Same layout as arrLongitude under tag 5. The two lists are independent, and neither is
        /// checked against the other's count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"arrLatitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public global::System.Collections.Generic.List<float> arrLatitude
        {
            get { return _arrLatitude; }
        }
  
        private readonly global::System.Collections.Generic.List<int> _arrOfflineTime = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Negative entries would each take ten bytes, since TwosComplement sign-extends an int to
        /// 64 bits in the varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"arrOfflineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> arrOfflineTime
        {
            get { return _arrOfflineTime; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Sends an optional role ID together with a list of realm types; both may be empty or absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGetRealmInfoReq")]
    public class COSGetRealmInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSGetRealmInfoReq() {}
        
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        
        /// <summary>
        /// An empty list writes no field 2 at all. The receiver cannot tell it from a list that was
        /// never filled.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::RALSAVO.RealmType> _arrRealmType = new global::System.Collections.Generic.List<global::RALSAVO.RealmType>();
        [global::ProtoBuf.ProtoMember(2, Name=@"arrRealmType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<global::RALSAVO.RealmType> arrRealmType
        {
            get { return _arrRealmType; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Echoes a role ID alongside the status and a list of embedded RealmInfo messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGetRealmInfoResp")]
    public class COSGetRealmInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSGetRealmInfoResp() {}
        
        private int? _nErrorCode;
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
          set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        
        private readonly global::System.Collections.Generic.List<global::RALSAVO.RealmInfo> _arrRealmInfo = new global::System.Collections.Generic.List<global::RALSAVO.RealmInfo>();
        /// <summary>
        /// Each RealmInfo is written as a length-prefixed embedded message under tag 3, one per
        /// element. It is decoded with RealmInfo's own contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"arrRealmInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::RALSAVO.RealmInfo> arrRealmInfo
        {
            get { return _arrRealmInfo; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Pairs an optional role ID with two optional nested messages. The nested ones use null, not a
    /// Specified flag, for absence.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSRoleInfoUpdatedNoti")]
    public class COSRoleInfoUpdatedNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public COSRoleInfoUpdatedNoti() {}
        
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        
        /// <summary>
        /// Message-typed fields have no Specified twin, so null is both the default and the absent
        /// state. The field is skipped when null and written as an embedded message otherwise, even
        /// if that message has no fields set.
        /// </summary>
        private global::RALSAVO.RoleGuildInfo _stRoleGuildInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stRoleGuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::RALSAVO.RoleGuildInfo stRoleGuildInfo
        {
            get { return _stRoleGuildInfo; }
            set { _stRoleGuildInfo = value; }
        }
        
        /// <summary>
        /// Independent of stRoleGuildInfo; either, both or neither may arrive. Readers must
        /// null-check each before use.
        /// </summary>
        private global::RALSAVO.RoleLoverInfo _stRoleLoverInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stRoleLoverInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::RALSAVO.RoleLoverInfo stRoleLoverInfo
        {
            get { return _stRoleLoverInfo; }
            set { _stRoleLoverInfo = value; }
        }
        
        /// <summary>
        /// Same lazily created holder for undeclared fields as in the other classes. Nested
        /// messages keep their own holders.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#endregion
#pragma warning restore CS1591, CS0612, NS1591
