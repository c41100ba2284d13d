/*
 * Declares protobuf-net message contracts: request types marked IReq, response types marked IResp
 * and one notification type marked INoti, most requests paired with a response of the same prefix.
 * Every scalar field follows one pattern: a nullable backing field where null means "absent", a
 * getter that falls back to zero, a Specified flag, and ShouldSerialize/Reset methods that
 * protobuf-net finds by name, so unset fields are left off the wire. Each response puts a
 * ZigZag-encoded error code at tag 1. The two list-carrying messages expose a read-only list that
 * deserialization appends into, and every type keeps an extension object for tags it does not
 * declare.
 */
namespace RALSAVO {
    using System;
    using System.Collections.Generic;
    using ProtoBuf;

    /// <summary>
    /// Request message with a single optional role id at tag 1. Only field numbers travel on the
    /// wire, so the contract name and member names can change without breaking peers, but a tag
    /// number cannot.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenInfoReq")]
    public class RLSGardenInfoReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
    {
        /// <summary>
        /// Parameterless constructor that leaves every field unset (null) and the list-free state
        /// empty; the deserializer builds the instance through it and then fills in whatever tags
        /// arrive.
        /// </summary>
        public RLSGardenInfoReq() {}
        
        /// <summary>
        /// Null means the field was never set or never received; this is what lets an explicit zero
        /// be told apart from an absent value.
        /// </summary>
        private long? _nRoleID;
        /// <summary>
        /// TwosComplement writes the raw value as a plain varint, so a small positive id costs one
        /// or two bytes, while any negative long always costs ten, because its sign bits fill the
        /// whole 64-bit varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            // Returns 0 when the field is absent, so callers reading only this property cannot
            // tell a missing role id from an id of 0; check nRoleIDSpecified for that.
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this helper flag out of XML output, and Browsable(false) hides it from
        /// property grids; it is bookkeeping about the field, not data of its own.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            // Only acts when the requested state differs from the current one. Example: with
            // _nRoleID null, setting true stores this.nRoleID, which is 0, so the field becomes
            // present with value 0; with _nRoleID 42, setting false clears it to null; setting
            // true while it holds 42 changes nothing.
            set { if(value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        /// <summary>
        /// protobuf-net calls this by naming convention before writing tag 1 and skips the field
        /// when it returns false, so an unset id never reaches the wire.
        /// </summary>
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        /// <summary>
        /// Clears the value back to absent by going through the Specified setter, so it does
        /// nothing when the field is already null.
        /// </summary>
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// Holds the bytes of any tags this contract does not declare, so a message decoded from a
        /// newer peer can be written back out without losing them; it stays null until something
        /// asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Delegates to protobuf-net, which creates and stores the extension holder in the ref
        /// field only when createIfMissing is true; otherwise the result may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Response to the info request: an error code at tag 1, the role id moved to tag 2, and a
    /// repeated PotInfo list at tag 3.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenInfoResp")]
    public class RLSGardenInfoResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
    {
        public RLSGardenInfoResp() {}
        
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps signed values onto unsigned ones before the varint step (0→0, -1→1, 1→2,
        /// -2→3), so a negative error code costs one byte instead of the ten that TwosComplement
        /// would need.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent error code reads as 0, identical to an explicit 0; only
            // nErrorCodeSpecified separates the two cases.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set { if(value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        /// <summary>
        /// When false, protobuf-net leaves tag 1 out entirely, so a response whose error code was
        /// never assigned carries no error field at all.
        /// </summary>
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _nRoleID;
        /// <summary>
        /// The same role id as in the request, but numbered 2 here because tag 1 is taken by the
        /// error code; the numbers are per message, not shared across types.
        /// </summary>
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
            set { if(value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// Readonly and created at construction, so the list is never null; protobuf-net appends
        /// each decoded element to this same instance rather than replacing it.
        /// </summary>
        private readonly List<PotInfo> _arrPotInfo = new List<PotInfo>();
        /// <summary>
        /// A repeated field with no Specified flag or ShouldSerialize method: an empty list writes
        /// nothing, and receiving it yields an empty list, so "absent" and "empty" cannot be told
        /// apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"arrPotInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PotInfo> arrPotInfo
        {
            // Getter only; to replace the contents, call Clear and add, since no setter exists.
            get { return _arrPotInfo; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Notification form of the info data, with the same role id and PotInfo list as the response
    /// but no error code, so the role id sits at tag 1 and the list at tag 2.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenInfoNoti")]
    public class RLSGardenInfoNoti : global::ProtoBuf.IExtensible, ProtoBuf.INoti
    {
        public RLSGardenInfoNoti() {}

        /// <summary>
        /// Optional role id at tag 1; null means not sent, and the getter then yields 0.
        /// </summary>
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
            set { if(value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// Readonly list filled by appending during deserialization; it starts empty and is never
        /// null.
        /// </summary>
        private readonly List<PotInfo> _arrPotInfo = new List<PotInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"arrPotInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PotInfo> arrPotInfo
        {
            get { return _arrPotInfo; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Request with two optional unsigned ids, pot at tag 1 and seed at tag 2, and no role id
    /// field.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenSowReq")]
    public class RLSGardenSowReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
    {
        public RLSGardenSowReq() {}
        
        /// <summary>
        /// Backing store for the pot id; null marks it absent, and the getter then yields 0.
        /// </summary>
        private uint? _nPotID;
        /// <summary>
        /// For uint, TwosComplement is an ordinary unsigned varint: values under 128 take one byte,
        /// and the largest uint takes five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nPotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nPotID
        {
            get { return _nPotID ?? default(uint); }
            set { _nPotID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPotIDSpecified
        {
            get { return _nPotID != null; }
            // Same state-change rule as the other Specified setters: setting true on an absent pot
            // id stores 0 and marks it present, setting false clears it, and repeating the current
            // state does nothing.
            set { if(value == (_nPotID == null)) _nPotID = value ? this.nPotID : (uint?)null; }
        }
        private bool ShouldSerializenPotID() { return nPotIDSpecified; }
        private void ResetnPotID() { nPotIDSpecified = false; }

        /// <summary>
        /// Second id of the request; it is independent of the pot id, so either can be present
        /// without the other.
        /// </summary>
        private uint? _nSeedID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nSeedID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nSeedID
        {
            get { return _nSeedID ?? default(uint); }
            set { _nSeedID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSeedIDSpecified
        {
            get { return _nSeedID != null; }
            set { if(value == (_nSeedID == null)) _nSeedID = value ? this.nSeedID : (uint?)null; }
        }
        /// <summary>
        /// Lets protobuf-net leave tag 2 out when no seed id was set.
        /// </summary>
        private bool ShouldSerializenSeedID() { return nSeedIDSpecified; }
        private void ResetnSeedID() { nSeedIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Response carrying only the ZigZag error code at tag 1; an empty message on the wire decodes
    /// as error code 0 with nErrorCodeSpecified false.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenSowResp")]
    public class RLSGardenSowResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
    {
        public RLSGardenSowResp() {}
        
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
            set { if(value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Request with an optional role id at tag 1 and an optional pot id at tag 2.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenReapReq")]
    public class RLSGardenReapReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
    {
        public RLSGardenReapReq() {}
        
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
            set { if(value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// Pot id at tag 2 here, unlike the sow request where the pot id is tag 1; each message
        /// numbers its fields on its own.
        /// </summary>
        private uint? _nPotID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nPotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nPotID
        {
            get { return _nPotID ?? default(uint); }
            set { _nPotID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPotIDSpecified
        {
            get { return _nPotID != null; }
            set { if(value == (_nPotID == null)) _nPotID = value ? this.nPotID : (uint?)null; }
        }
        private bool ShouldSerializenPotID() { return nPotIDSpecified; }
        private void ResetnPotID() { nPotIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Response with the error code at tag 1 and the pot id echoed at tag 2; either may be absent,
    /// and the getters then return 0.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenReapResp")]
    public class RLSGardenReapResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
    {
        public RLSGardenReapResp() {}
        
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
            set { if(value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        /// <summary>
        /// Optional pot id in the response; 0 from the getter may mean "absent", so check
        /// nPotIDSpecified.
        /// </summary>
        private uint? _nPotID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nPotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nPotID
        {
            get { return _nPotID ?? default(uint); }
            set { _nPotID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPotIDSpecified
        {
            get { return _nPotID != null; }
            set { if(value == (_nPotID == null)) _nPotID = value ? this.nPotID : (uint?)null; }
        }
        private bool ShouldSerializenPotID() { return nPotIDSpecified; }
        private void ResetnPotID() { nPotIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Request with the same two fields and tag numbers as the reap request: role id at tag 1, pot
    /// id at tag 2.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenWaterReq")]
    public class RLSGardenWaterReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
    {
        public RLSGardenWaterReq() {}
        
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
            set { if(value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        /// <summary>
        /// Omits the role id from the output unless it was explicitly set or received.
        /// </summary>
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private uint? _nPotID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nPotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nPotID
        {
            get { return _nPotID ?? default(uint); }
            set { _nPotID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPotIDSpecified
        {
            get { return _nPotID != null; }
            set { if(value == (_nPotID == null)) _nPotID = value ? this.nPotID : (uint?)null; }
        }
        private bool ShouldSerializenPotID() { return nPotIDSpecified; }
        private void ResetnPotID() { nPotIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Response with only the ZigZag error code at tag 1.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenWaterResp")]
    public class RLSGardenWaterResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
    {
        public RLSGardenWaterResp() {}
        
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
            set { if(value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Request with a single optional pot id at tag 1 and no role id.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenGrubUpReq")]
    public class RLSGardenGrubUpReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
    {
        public RLSGardenGrubUpReq() {}
        
        private uint? _nPotID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nPotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nPotID
        {
            get { return _nPotID ?? default(uint); }
            set { _nPotID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPotIDSpecified
        {
            get { return _nPotID != null; }
            // Setting true on an absent pot id makes it present with value 0, which is then
            // written on the wire even though the getter looked the same before.
            set { if(value == (_nPotID == null)) _nPotID = value ? this.nPotID : (uint?)null; }
        }
        private bool ShouldSerializenPotID() { return nPotIDSpecified; }
        private void ResetnPotID() { nPotIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Response with only the error code at tag 1; absence and an explicit 0 read alike through the
    /// getter.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenGrubUpResp")]
    public class RLSGardenGrubUpResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
    {
        public RLSGardenGrubUpResp() {}
        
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
            set { if(value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Request with a single optional pot id at tag 1, the same wire layout as the grub-up request,
    /// so only the message type tells the two apart.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenAddPotReq")]
    public class RLSGardenAddPotReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
    {
        public RLSGardenAddPotReq() {}
        
        private uint? _nPotID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nPotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nPotID
        {
            get { return _nPotID ?? default(uint); }
            set { _nPotID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPotIDSpecified
        {
            get { return _nPotID != null; }
            set { if(value == (_nPotID == null)) _nPotID = value ? this.nPotID : (uint?)null; }
        }
        /// <summary>
        /// The pot id is written only when present; a request built without setting it goes out as
        /// an empty message.
        /// </summary>
        private bool ShouldSerializenPotID() { return nPotIDSpecified; }
        private void ResetnPotID() { nPotIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// Response carrying only the ZigZag error code at tag 1.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenAddPotResp")]
    public class RLSGardenAddPotResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
    {
        public RLSGardenAddPotResp() {}
        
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
            set { if(value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
    /// <summary>
    /// The only request here with three fields: role id at tag 1, pot id at tag 2 and card id at
    /// tag 3, each optional on its own.
    /// </summary>
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = @"RLSGardenSpeedUpReq")]
    public class RLSGardenSpeedUpReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
    {
        public RLSGardenSpeedUpReq() {}
        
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
            set { if(value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private uint? _nPotID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nPotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nPotID
        {
            get { return _nPotID ?? default(uint); }
            set { _nPotID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPotIDSpecified
        {
            get { return _nPotID != null; }
            set { if(value == (_nPotID == null)) _nPotID = value ? this.nPotID : (uint?)null; }
        }
        private bool ShouldSerializenPotID() { return nPotIDSpecified; }
        private void ResetnPotID() { nPotIDSpecified = false; }

        /// <summary>
        /// Third optional id; null means not sent, and the getter then falls back to 0.
        /// </summary>
        private uint? _nCardID;
        /// <summary>
        /// Plain unsigned varint at tag 3, between one and five bytes depending on size.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nCardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nCardID
        {
            get { return _nCardID ?? default(uint); }
            set { _nCardID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCardIDSpecified
        {
            get { return _nCardID != null; }
            // Changes state only when it differs from the current one; marking an absent card id
            // as specified stores 0.
            set { if(value == (_nCardID == null)) _nCardID = value ? this.nCardID : (uint?)null; }
        }
        private bool ShouldSerializenCardID() { return nCardIDSpecified; }
        private void ResetnCardID() { nCardIDSpecified = false; }

        /// <summary>
        /// Keeps undeclared tags from incoming data so they survive a decode and re-encode of this
        /// request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
