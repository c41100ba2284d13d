/*
 * Protobuf-net message contracts for answering an ask-for, transfers, buying assets and fetching a
 * mall sale list; they only carry data and hold no logic beyond serializer hooks. Each scalar
 * field is kept in a nullable backing field so an unset field differs from zero: the getter
 * substitutes a default, the Specified property reports and toggles presence, and the
 * ShouldSerialize and Reset methods let the serializer skip or clear it. Repeated fields are
 * getter-only lists created with the object, so the serializer fills them in place. Every class
 * also keeps an extension store so unknown tags survive a read and rewrite.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;



namespace RALSAVO{
#region pack
    //--------------------------------
    //请求和回包
    [global::System.Serializable, ProtoContract(Name = @"PDBAnswerAskForResp")]
    public class PDBAnswerAskForResp : IExtensible, ProtoBuf.IResp
    {
        /// <summary>
        /// A null backing value means the field was never set or was absent on the wire; the public
        /// getter hides this by returning a default.
        /// </summary>
        private int? _nErrorCode;
        private long? _nAskerID;
        private long? _nAskeeID;
        private Answer? _askForResult;
        /// <summary>
        /// Created on first demand by GetExtensionObject to hold fields whose tag numbers this
        /// class does not declare.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; a new instance starts with every
        /// optional field absent.
        /// </summary>
        public PDBAnswerAskForResp () {}

        /// <summary>
        /// ZigZag keeps negative error codes short on the wire: -1 is written as 1 and 2 as 4, each
        /// one byte, while two's complement would spend ten bytes on -1; the peer must use the same
        /// DataFormat or the value decodes differently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent error code reads as 0, the same as an explicit 0, so use
            // nErrorCodeSpecified when the difference matters.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // The assignment runs only when presence actually changes: true on an absent field
            // stores the getter's default (0), false on a present field stores null, and true on a
            // field already holding 5 leaves 5 untouched.
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        /// <summary>
        /// Protobuf-net calls this before writing tag 1; when it returns false the field is omitted
        /// from the output entirely.
        /// </summary>
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        /// <summary>
        /// Clears the field back to absent by going through the Specified setter, so the backing
        /// value becomes null.
        /// </summary>
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        /// <summary>
        /// Two's complement varint suits non-negative IDs; a negative ID would cost ten bytes on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nAskerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nAskerID
        {
            get { return _nAskerID ?? default(long); }
            set { _nAskerID = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nAskerIDSpecified
        {
            get { return _nAskerID != null; }
            set { if (value == (_nAskerID == null)) _nAskerID = value ? nAskerID : (long?)null; }
        }
        private bool ShouldSerializenAskerID() { return nAskerIDSpecified; }
        private void ResetnAskerID() { nAskerIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nAskeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nAskeeID
        {
            get { return _nAskeeID ?? default(long); }
            set { _nAskeeID = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nAskeeIDSpecified
        {
            get { return _nAskeeID != null; }
            set { if (value == (_nAskeeID == null)) _nAskeeID = value ? nAskeeID : (long?)null; }
        }
        private bool ShouldSerializenAskeeID() { return nAskeeIDSpecified; }
        private void ResetnAskeeID() { nAskeeIDSpecified = false; }

        /// <summary>
        /// The enum is written as its underlying integer, so renumbering Answer members changes
        /// what older peers decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"askForResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Answer askForResult
        {
            // A response without tag 4 reads as enmAnswer_Agree, so a missing result is
            // indistinguishable from agreement unless askForResultSpecified is checked.
            get { return _askForResult ?? Answer.enmAnswer_Agree; }
            set { _askForResult = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool askForResultSpecified
        {
            get { return _askForResult != null; }
            // Setting this true on an absent field stores enmAnswer_Agree, the getter's default,
            // rather than leaving it empty.
            set { if (value == (_askForResult == null)) _askForResult = value ? askForResult : (Answer?)null; }
        }
        private bool ShouldSerializeaskForResult() { return askForResultSpecified; }
        private void ResetaskForResult() { askForResultSpecified = false; }

        /// <summary>
        /// Lazily creates the extension store through protobuf-net's helper when createIfMissing is
        /// true; the serializer uses it to keep and rewrite unknown fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    //--------------------------------
    //请求和回包
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBAnswerAskForNoti")]
    public class PDBAnswerAskForNoti : IExtensible, ProtoBuf.INoti
    {
        /// <summary>
        /// The notification carries no error code, so its tags start at 1: nAskerID is tag 1 here
        /// but tag 2 in PDBAnswerAskForResp, and the two messages cannot be decoded as each other.
        /// </summary>
        private long? _nAskerID;
        private long? _nAskeeID;
        /// <summary>
        /// Absent on the wire reads as enmAnswer_Agree through the getter below, as in the response
        /// message.
        /// </summary>
        private Answer? _askForResult;
        private IExtension extensionObject;

        public PDBAnswerAskForNoti () {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nAskerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nAskerID
        {
            // An absent asker ID reads as 0; nAskerIDSpecified tells it apart from a real 0.
            get { return _nAskerID ?? default(long); }
            set { _nAskerID = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nAskerIDSpecified
        {
            get { return _nAskerID != null; }
            // Same presence toggle as the response: true stores 0 only when the field was absent,
            // false clears it.
            set { if (value == (_nAskerID == null)) _nAskerID = value ? nAskerID : (long?)null; }
        }
        private bool ShouldSerializenAskerID() { return nAskerIDSpecified; }
        private void ResetnAskerID() { nAskerIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nAskeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nAskeeID
        {
            // An absent askee ID reads as 0 as well.
            get { return _nAskeeID ?? default(long); }
            set { _nAskeeID = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nAskeeIDSpecified
        {
            get { return _nAskeeID != null; }
            set { if (value == (_nAskeeID == null)) _nAskeeID = value ? nAskeeID : (long?)null; }
        }
        private bool ShouldSerializenAskeeID() { return nAskeeIDSpecified; }
        private void ResetnAskeeID() { nAskeeIDSpecified = false; }

        /// <summary>
        /// Tag 3 here, tag 4 in the response; keep each number stable once peers use it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"askForResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Answer askForResult
        {
            // Absent result reads as agreement, so receivers checking only the value cannot tell a
            // missing answer from Agree.
            get { return _askForResult ?? Answer.enmAnswer_Agree; }
            set { _askForResult = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool askForResultSpecified
        {
            get { return _askForResult != null; }
            set { if (value == (_askForResult == null)) _askForResult = value ? askForResult : (Answer?)null; }
        }
        private bool ShouldSerializeaskForResult() { return askForResultSpecified; }
        private void ResetaskForResult() { askForResultSpecified = false; }

        /// <summary>
        /// Keeps unknown tags from a newer sender so they are written back out unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }



    //--------------------------------
    //请求和回包
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBTransferReq")]
    public class PDBTransferReq : IExtensible, ProtoBuf.IReq
    {
        /// <summary>
        /// Extension store, created only when the serializer asks for it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Readonly and created up front, so it is never null; deserializing into an existing
        /// instance appends to whatever the list already holds, so clear it before reuse.
        /// </summary>
        private readonly List<TransferInfo> _arrTransferInfo = new List<TransferInfo>();

        public PDBTransferReq () {}

        /// <summary>
        /// Repeated tag 1 with each TransferInfo written as a nested message; an empty list writes
        /// nothing and reads back as an empty list, not null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"arrTransferInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TransferInfo> arrTransferInfo => _arrTransferInfo;

        /// <summary>
        /// Extension hook for unknown fields on the transfer request.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    //--------------------------------
    //请求和回包
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBTransferResp")]
    public class PDBTransferResp : IExtensible, ProtoBuf.IResp
    {
        /// <summary>
        /// The only declared field of the transfer response; absence and 0 both read as 0 through
        /// the getter.
        /// </summary>
        private int? _nErrorCode;
        private IExtension extensionObject;

        public PDBTransferResp () {}

        /// <summary>
        /// Same ZigZag error code encoding as the other responses, so negative codes stay compact.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // Presence changes only when the requested state differs from the current one.
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }





    //--------------------------------
    //请求和回包
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBBuyAssetReq")]
    public class PDBBuyAssetReq : IExtensible, ProtoBuf.IReq
    {
        /// <summary>
        /// Role, asset type and count are all optional; an unset one is left off the wire rather
        /// than sent as 0.
        /// </summary>
        private long? _nRoleID;
        private int? _assetType;
        private int? _nCount;
        private IExtension extensionObject;

        public PDBBuyAssetReq () {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// Asset type travels as a plain int, not an enum, so no default member is substituted when
        /// absent; it reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"assetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int assetType
        {
            get { return _assetType ?? default(int); }
            set { _assetType = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool assetTypeSpecified
        {
            get { return _assetType != null; }
            set { if (value == (_assetType == null)) _assetType = value ? assetType : (int?)null; }
        }
        private bool ShouldSerializeassetType() { return assetTypeSpecified; }
        private void ResetassetType() { assetTypeSpecified = false; }

        /// <summary>
        /// Count reads as 0 when absent; nCountSpecified distinguishes a deliberate 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nCount
        {
            get { return _nCount ?? default(int); }
            set { _nCount = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nCountSpecified
        {
            get { return _nCount != null; }
            // Setting true on an absent count stores 0, setting false drops the field from the
            // next write.
            set { if (value == (_nCount == null)) _nCount = value ? nCount : (int?)null; }
        }
        private bool ShouldSerializenCount() { return nCountSpecified; }
        private void ResetnCount() { nCountSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    //--------------------------------
    //请求和回包
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBBuyAssetResp")]
    public class PDBBuyAssetResp : IExtensible, ProtoBuf.IResp
    {
        /// <summary>
        /// The response echoes role, asset type and count from the request alongside its error
        /// code, under tags 2 to 4 instead of 1 to 3.
        /// </summary>
        private int? _nErrorCode;
        private long? _nRoleID;
        private int? _assetType;
        private int? _nCount;
        /// <summary>
        /// Tag 5, carried only in the response and absent from the request.
        /// </summary>
        private int? _nCriMul;
        private IExtension extensionObject;

        public PDBBuyAssetResp () {}

        /// <summary>
        /// Error code is tag 1 here, which shifts every echoed field up by one compared with
        /// PDBBuyAssetReq.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"assetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int assetType
        {
            get { return _assetType ?? default(int); }
            set { _assetType = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool assetTypeSpecified
        {
            get { return _assetType != null; }
            set { if (value == (_assetType == null)) _assetType = value ? assetType : (int?)null; }
        }
        private bool ShouldSerializeassetType() { return assetTypeSpecified; }
        private void ResetassetType() { assetTypeSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nCount
        {
            get { return _nCount ?? default(int); }
            set { _nCount = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nCountSpecified
        {
            get { return _nCount != null; }
            set { if (value == (_nCount == null)) _nCount = value ? nCount : (int?)null; }
        }
        private bool ShouldSerializenCount() { return nCountSpecified; }
        private void ResetnCount() { nCountSpecified = false; }

        /// <summary>
        /// Reads as 0 when the sender leaves tag 5 out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nCriMul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nCriMul
        {
            get { return _nCriMul ?? default(int); }
            set { _nCriMul = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nCriMulSpecified
        {
            get { return _nCriMul != null; }
            set { if (value == (_nCriMul == null)) _nCriMul = value ? nCriMul : (int?)null; }
        }
        private bool ShouldSerializenCriMul() { return nCriMulSpecified; }
        private void ResetnCriMul() { nCriMulSpecified = false; }

        /// <summary>
        /// Preserves unknown tags across a read and rewrite of this response.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    //--------------------------------
    //请求和回包
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetSaleListReq")]
    public class PDBGetSaleListReq : IExtensible, ProtoBuf.IReq
    {
        private long? _nRoleID;
        /// <summary>
        /// Nullable enum so an unset mall type stays off the wire.
        /// </summary>
        private MallType? _mallType;
        private IExtension extensionObject;

        public PDBGetSaleListReq () {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// Written as the enum's integer value with two's complement varint encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mallType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MallType mallType
        {
            // An absent mall type reads as enmMallType_Normal, so a request without tag 2 looks
            // like one asking for that mall.
            get { return _mallType ?? MallType.enmMallType_Normal; }
            set { _mallType = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool mallTypeSpecified
        {
            get { return _mallType != null; }
            // Setting true on an absent field stores enmMallType_Normal, the getter's default.
            set { if (value == (_mallType == null)) _mallType = value ? mallType : (MallType?)null; }
        }
        private bool ShouldSerializemallType() { return mallTypeSpecified; }
        private void ResetmallType() { mallTypeSpecified = false; }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    //--------------------------------
    //请求和回包
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetSaleListResp")]
    public class PDBGetSaleListResp : IExtensible, ProtoBuf.IResp
    {
        /// <summary>
        /// The response echoes role ID and mall type after the error code, then adds refresh
        /// figures and the goods list.
        /// </summary>
        private int? _nErrorCode;
        private long? _nRoleID;
        private MallType? _mallType;
        /// <summary>
        /// Refresh times, cost and max times are separate optional ints, each reading as 0 when
        /// absent.
        /// </summary>
        private int? _nRefreshTimes;
        private int? _nRefreshCost;
        private int? _nMaxTimes;
        private IExtension extensionObject;
        /// <summary>
        /// Never null and has no setter; the serializer adds each received GoodsPriceInfo to this
        /// same instance.
        /// </summary>
        private readonly List<GoodsPriceInfo> _goodsList = new List<GoodsPriceInfo>();

        public PDBGetSaleListResp () {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mallType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MallType mallType
        {
            // Same enmMallType_Normal fallback as the request when tag 3 is missing.
            get { return _mallType ?? MallType.enmMallType_Normal; }
            set { _mallType = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool mallTypeSpecified
        {
            get { return _mallType != null; }
            set { if (value == (_mallType == null)) _mallType = value ? mallType : (MallType?)null; }
        }
        private bool ShouldSerializemallType() { return mallTypeSpecified; }
        private void ResetmallType() { mallTypeSpecified = false; }

        /// <summary>
        /// Tag 4; an absent value and an explicit 0 both read as 0 unless nRefreshTimesSpecified is
        /// checked.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRefreshTimes
        {
            get { return _nRefreshTimes ?? default(int); }
            set { _nRefreshTimes = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nRefreshTimesSpecified
        {
            get { return _nRefreshTimes != null; }
            set { if (value == (_nRefreshTimes == null)) _nRefreshTimes = value ? nRefreshTimes : (int?)null; }
        }
        private bool ShouldSerializenRefreshTimes() { return nRefreshTimesSpecified; }
        private void ResetnRefreshTimes() { nRefreshTimesSpecified = false; }

        /// <summary>
        /// Tag 5, omitted from the output when never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nRefreshCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRefreshCost
        {
            get { return _nRefreshCost ?? default(int); }
            set { _nRefreshCost = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nRefreshCostSpecified
        {
            get { return _nRefreshCost != null; }
            set { if (value == (_nRefreshCost == null)) _nRefreshCost = value ? nRefreshCost : (int?)null; }
        }
        private bool ShouldSerializenRefreshCost() { return nRefreshCostSpecified; }
        private void ResetnRefreshCost() { nRefreshCostSpecified = false; }

        /// <summary>
        /// Tag 6, omitted from the output when never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nMaxTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nMaxTimes
        {
            get { return _nMaxTimes ?? default(int); }
            set { _nMaxTimes = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool nMaxTimesSpecified
        {
            get { return _nMaxTimes != null; }
            // Presence toggle follows the same rule as every other optional field here.
            set { if (value == (_nMaxTimes == null)) _nMaxTimes = value ? nMaxTimes : (int?)null; }
        }
        private bool ShouldSerializenMaxTimes() { return nMaxTimesSpecified; }
        private void ResetnMaxTimes() { nMaxTimesSpecified = false; }

        /// <summary>
        /// Repeated tag 7 of nested messages; an empty list writes no bytes and reads back empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"goodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<GoodsPriceInfo> goodsList => _goodsList;

        /// <summary>
        /// Extension hook so unknown tags on the sale list response are kept and rewritten.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
#endregion

}
