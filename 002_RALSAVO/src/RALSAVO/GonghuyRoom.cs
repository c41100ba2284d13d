/*
 * Declares a request and reply pair for a protobuf-net message keyed by two 32-bit IDs. The reply
 * starts with a ZigZag-encoded error code and echoes both IDs, so a caller can match a reply to
 * the request it sent. Every scalar is optional: it sits in a nullable field, is written only when
 * set, and reads back as 0 when absent. Unknown fields are kept in an extension object so that
 * they survive a read-and-rewrite.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGMDeleteRoomReq")]
    public class COSGMDeleteRoomReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSGMDeleteRoomReq() { }

        private int? _nChannelID;
        /// <summary>
        /// TwosComplement writes any negative value as a ten-byte varint; non-negative IDs stay
        /// short.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nChannelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nChannelID
        {
            get { return _nChannelID ?? default(int); }
            set { _nChannelID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nChannelIDSpecified
        {
            get { return _nChannelID != null; }
            // Same transition rule as every Specified setter here: null plus true stores 0, a held
            // value plus false clears it to null, and any other call leaves the field unchanged.
            set { if (value == (_nChannelID == null)) _nChannelID = value ? this.nChannelID : (int?)null; }
        }
        /// <summary>
        /// protobuf-net calls this before writing field 1, so an unset channel ID is left off the
        /// wire entirely rather than sent as 0.
        /// </summary>
        private bool ShouldSerializenChannelID() => nChannelIDSpecified;
        private void ResetnChannelID() => nChannelIDSpecified = false;

        private int? _nRoomID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRoomID
        {
            get { return _nRoomID ?? default(int); }
            set { _nRoomID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoomIDSpecified
        {
            get { return _nRoomID != null; }
            set { if (value == (_nRoomID == null)) _nRoomID = value ? this.nRoomID : (int?)null; }
        }
        private bool ShouldSerializenRoomID() => nRoomIDSpecified;
        private void ResetnRoomID() => nRoomIDSpecified = false;

        /// <summary>
        /// Holds fields read from the wire that this class has no member for, so they are written
        /// back out on re-serialization; the call below creates it only when createIfMissing is
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGMDeleteRoomResp")]
    public class COSGMDeleteRoomResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSGMDeleteRoomResp() { }

        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps small negative codes short: -2 is encoded as 3, a single byte.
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

        private int? _nChannelID;
        /// <summary>
        /// In the reply the IDs move to tags 2 and 3 because tag 1 is taken by the error code, so
        /// these tags do not match the request's.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nChannelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nChannelID
        {
            get { return _nChannelID ?? default(int); }
            set { _nChannelID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nChannelIDSpecified
        {
            get { return _nChannelID != null; }
            set { if (value == (_nChannelID == null)) _nChannelID = value ? this.nChannelID : (int?)null; }
        }
        private bool ShouldSerializenChannelID() => nChannelIDSpecified;
        private void ResetnChannelID() => nChannelIDSpecified = false;

        private int? _nRoomID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRoomID
        {
            get { return _nRoomID ?? default(int); }
            set { _nRoomID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoomIDSpecified
        {
            get { return _nRoomID != null; }
            set { if (value == (_nRoomID == null)) _nRoomID = value ? this.nRoomID : (int?)null; }
        }
        private bool ShouldSerializenRoomID() => nRoomIDSpecified;
        /// <summary>
        /// Clearing through the Specified setter drops the stored value, so the getter returns 0
        /// again and the field is no longer written.
        /// </summary>
        private void ResetnRoomID() => nRoomIDSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
