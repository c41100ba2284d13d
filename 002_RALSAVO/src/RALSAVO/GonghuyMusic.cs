/*
 * Declares two protobuf-net message contracts: a request with one optional 64-bit ID, and a reply
 * with a ZigZag-encoded error code, the same ID and a repeated list of 32-bit IDs. Each optional
 * scalar lives in a nullable backing field, so a value missing from the wire stays distinct from
 * zero. protobuf-net finds the ShouldSerialize and Reset methods by name and uses them to decide
 * what to write.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGetMusicListReq")]
    public class COSGetMusicListReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSGetMusicListReq() { }

        /// <summary>
        /// Null means the value was never set or never arrived; the getter below hides this by
        /// returning 0, so only nRoleIDSpecified tells absent from zero.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // Changes state only when asked for the opposite of the current one. With _nRoleID
            // null, setting true stores the getter's 0, so an explicit zero is then written; with
            // _nRoleID at 5, setting true does nothing, and setting false clears it.
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        /// <summary>
        /// Found by name, so renaming the property without renaming this pair stops the
        /// skip-when-unset rule from applying.
        /// </summary>
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGetMusicListResp")]
    public class COSGetMusicListResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSGetMusicListResp() { }

        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps -1 to 1, so it fits in one byte, where a two's-complement varint of -1 takes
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
        /// Readonly with no setter, so deserialization appends into this same list; an empty list
        /// writes nothing, hence no Specified flag.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _arrMusicID = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"arrMusicID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> arrMusicID
        {
            get { return _arrMusicID; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
