/*
 * Declares four protobuf-net contracts: a request carrying one 64-bit ID, a reply that adds a
 * ZigZag error code before that ID, and two notifications. One notification carries a repeated
 * list of TransferInfo messages; the other carries two 64-bit IDs and a TransResult enum. Optional
 * scalars use nullable backing fields with Specified flags, so absent and zero stay distinct. The
 * enum field reads back as enmTransRet_Cancel when absent, not as the enum's zero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSTransferCancelReq")]
    public class COSTransferCancelReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSTransferCancelReq() { }

        /// <summary>
        /// Absent on the wire leaves this null; the getter then reports 0, which the peer cannot
        /// tell from a real 0 unless it checks nRoleIDSpecified.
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
            // If the ID is unset, setting the flag true stores 0 and makes it present; if it is
            // set, setting the flag false removes it; any other call changes nothing.
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSTransferCancelResp")]
    public class COSTransferCancelResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSTransferCancelResp() { }

        /// <summary>
        /// Field 1 of the reply, ahead of the echoed ID at tag 2, so the error code and the ID
        /// never share a tag.
        /// </summary>
        private int? _nErrorCode;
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

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSTransferInfoUpdateNoti")]
    public class COSTransferInfoUpdateNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public COSTransferInfoUpdateNoti() { }

        /// <summary>
        /// Readonly and created up front, so arrTransferInfo is never null; deserialization adds
        /// each incoming TransferInfo to this instance, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RALSAVO.TransferInfo> _arrTransferInfo = new global::System.Collections.Generic.List<RALSAVO.TransferInfo>();
        /// <summary>
        /// DataFormat.Default on a message type writes each element as its own length-delimited
        /// entry under tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"arrTransferInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RALSAVO.TransferInfo> arrTransferInfo
        {
            get { return _arrTransferInfo; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSTransferResultNoti")]
    public class COSTransferResultNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public COSTransferResultNoti() { }

        /// <summary>
        /// Both IDs are independent optional fields; one can be present while the other reads as 0.
        /// </summary>
        private long? _nAskID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nAskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nAskID
        {
            get { return _nAskID ?? default(long); }
            set { _nAskID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nAskIDSpecified
        {
            get { return _nAskID != null; }
            set { if (value == (_nAskID == null)) _nAskID = value ? this.nAskID : (long?)null; }
        }
        private bool ShouldSerializenAskID() => nAskIDSpecified;
        private void ResetnAskID() => nAskIDSpecified = false;

        private long? _nAnswerID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nAnswerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nAnswerID
        {
            get { return _nAnswerID ?? default(long); }
            set { _nAnswerID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nAnswerIDSpecified
        {
            get { return _nAnswerID != null; }
            set { if (value == (_nAnswerID == null)) _nAnswerID = value ? this.nAnswerID : (long?)null; }
        }
        private bool ShouldSerializenAnswerID() => nAnswerIDSpecified;
        private void ResetnAnswerID() => nAnswerIDSpecified = false;

        /// <summary>
        /// Nullable so an unsent result stays distinct from one explicitly set to the fallback
        /// value below.
        /// </summary>
        private global::RALSAVO.TransResult? _result;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.TransResult result
        {
            // Falls back to enmTransRet_Cancel, not to the enum's zero, so an absent result reads
            // as that value; resultSpecified is the only way to tell an absent result from an
            // explicit enmTransRet_Cancel.
            get { return _result ?? global::RALSAVO.TransResult.enmTransRet_Cancel; }
            set { _result = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool resultSpecified
        {
            get { return _result != null; }
            // Setting true on an unset result stores enmTransRet_Cancel, because it copies the
            // getter's fallback; setting false clears it to null.
            set { if (value == (_result == null)) _result = value ? this.result : (global::RALSAVO.TransResult?)null; }
        }
        /// <summary>
        /// protobuf-net calls this before writing tag 3, so a result never assigned is omitted
        /// rather than sent as the fallback value.
        /// </summary>
        private bool ShouldSerializeresult() => resultSpecified;
        private void Resetresult() => resultSpecified = false;

        /// <summary>
        /// Stores fields this class does not declare, created on demand when createIfMissing is
        /// true, so they are re-emitted on the next write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
