/*
 * Declares protobuf-net contracts for a lookup by 64-bit ID, its reply, a notification, and an add
 * request keyed by a 64-bit ID with a reply that carries only an error code. The lookup reply
 * echoes the ID, adds an optional flag and a repeated list of 64-bit IDs. The notification carries
 * the same flag alone, at tag 1 instead of 3. Optional scalars keep nullable backing fields, so
 * absent and zero or false stay distinct. Error codes use ZigZag and IDs use two's-complement
 * varints, and all replies put the error code at tag 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGetAnchorReq")]
    public class COSGetAnchorReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSGetAnchorReq() { }

        private long? _nRoleID;
        /// <summary>
        /// The request's only member uses tag 2 and nothing uses tag 1, so the peer's schema must
        /// use 2 for this ID.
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
            // With _nRoleID null, setting true stores 0 and makes it present; with a value held,
            // setting false drops it; other calls do nothing.
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGetAnchorResp")]
    public class COSGetAnchorResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSGetAnchorResp() { }

        private int? _nErrorCode;
        /// <summary>
        /// ZigZag makes a code like -1 a single byte on the wire, where two's complement would need
        /// ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;

        private long? _nRoleID;
        /// <summary>
        /// Tag 2 here matches the request's tag 2, so the request and its reply use the same tag
        /// for the ID.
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
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;

        /// <summary>
        /// Null means not sent; the getter then reports false, the same as an explicit false, so
        /// only bOnWorkSpecified tells them apart.
        /// </summary>
        private bool? _bOnWork;
        /// <summary>
        /// A bool in DataFormat.Default is a varint holding 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"bOnWork", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bOnWork
        {
            get { return _bOnWork ?? default(bool); }
            set { _bOnWork = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bOnWorkSpecified
        {
            get { return _bOnWork != null; }
            // Setting true on an unset flag stores false and makes it present, so an explicit
            // false is written; setting false on a present flag clears it to null.
            set { if (value == (_bOnWork == null)) _bOnWork = value ? this.bOnWork : (bool?)null; }
        }
        private bool ShouldSerializebOnWork() => bOnWorkSpecified;
        private void ResetbOnWork() => bOnWorkSpecified = false;

        /// <summary>
        /// Readonly and never null; deserialization appends into this list, so reading into a
        /// reused instance keeps earlier entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _arrAnchorID = new global::System.Collections.Generic.List<long>();
        /// <summary>
        /// No IsPacked setting, so each ID is written with its own tag and varint; an empty list
        /// writes nothing and has no Specified flag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"arrAnchorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> arrAnchorID
        {
            get { return _arrAnchorID; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSAnchorWorkNoti")]
    public class COSAnchorWorkNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public COSAnchorWorkNoti() { }

        private bool? _bOnWork;
        /// <summary>
        /// The notification carries the flag at tag 1, while the lookup reply carries it at tag 3,
        /// so the two messages are not interchangeable on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bOnWork", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bOnWork
        {
            get { return _bOnWork ?? default(bool); }
            set { _bOnWork = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bOnWorkSpecified
        {
            get { return _bOnWork != null; }
            // Follows the same rule as the other bOnWorkSpecified: only a change of state takes
            // effect, and turning it on stores false.
            set { if (value == (_bOnWork == null)) _bOnWork = value ? this.bOnWork : (bool?)null; }
        }
        private bool ShouldSerializebOnWork() => bOnWorkSpecified;
        private void ResetbOnWork() => bOnWorkSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGMAddAnchorReq")]
    public class COSGMAddAnchorReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSGMAddAnchorReq() { }

        private long? _nAnchorID;
        /// <summary>
        /// Positive IDs stay short as two's-complement varints; any negative ID takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nAnchorID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nAnchorID
        {
            get { return _nAnchorID ?? default(long); }
            set { _nAnchorID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nAnchorIDSpecified
        {
            get { return _nAnchorID != null; }
            set { if (value == (_nAnchorID == null)) _nAnchorID = value ? this.nAnchorID : (long?)null; }
        }
        /// <summary>
        /// protobuf-net calls this before writing tag 1, so a request built without an ID goes out
        /// empty.
        /// </summary>
        private bool ShouldSerializenAnchorID() => nAnchorIDSpecified;
        private void ResetnAnchorID() => nAnchorIDSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGMAddAnchorResp")]
    public class COSGMAddAnchorResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSGMAddAnchorResp() { }

        private int? _nErrorCode;
        /// <summary>
        /// This reply carries nothing but the error code; when unset it reads back as 0 and is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Like every contract here, unknown tags read from the wire are kept in extensionObject
        /// and written back on the next serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
