/*
 * Defines protobuf-net message contracts for three request/response exchanges: refreshing a sale
 * list, buying entries from it by index, and adding an item and quantity to a cart. Each message
 * keeps its optional scalars in nullable backing fields, so "never set" and "set to zero" stay
 * distinct. The public property hides that distinction by returning a default, and the paired
 * Specified, ShouldSerialize and Reset members expose and control presence. Repeated fields are
 * read-only lists created with the message, so callers fill them with Add rather than assigning.
 * Every response repeats its request's fields after an nErrorCode at tag 1, which shifts those
 * fields' tags up by one relative to the request.
 */
namespace RALSAVO
{
    
    /// <summary>
    /// Request carrying only a role ID and a mall type, answered by PDBRefreshSaleListResp below.
    /// Both fields are optional, so a request with neither assigned writes no field bytes at all.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBRefreshSaleListReq")]
    public class PDBRefreshSaleListReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public PDBRefreshSaleListReq() {}
        
        /// <summary>
        /// Null means the field was absent on the wire or never assigned. Any assignment through
        /// nRoleID, even of 0, makes it present.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            // Reading an unset field yields 0 without marking it present. A caller that must tell
            // "absent" from "role 0" checks nRoleIDSpecified instead.
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
          get { return _nRoleID != null; }
          // Changes state only when the requested presence differs from the current one. With
          // _nRoleID null, setting true gives true == true, so it stores this.nRoleID, which is
          // the default 0, and the field becomes present with value 0. Setting true again gives
          // true == false and keeps the stored value. Setting false on a present field gives false
          // == false and clears it to null.
          set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        /// <summary>
        /// protobuf-net finds this ShouldSerialize&lt;Name&gt; method by naming convention and
        /// writes tag 1 only when it returns true. An unset field is therefore omitted from the
        /// output rather than written as 0.
        /// </summary>
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        /// <summary>
        /// Reset&lt;Name&gt; is the System.ComponentModel convention for restoring a property to
        /// its default. Here it clears presence rather than storing 0.
        /// </summary>
        private void ResetnRoleID() { nRoleIDSpecified = false; }
        
        private MallType? _mallType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mallType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MallType mallType
        {
            // An absent mall type reads as enmMallType_Normal. A message with mallType omitted
            // therefore looks like a Normal-mall request to any reader that ignores
            // mallTypeSpecified.
            get { return _mallType ?? MallType.enmMallType_Normal; }
            set { _mallType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mallTypeSpecified
        {
          get { return _mallType != null; }
          set { if (value == (_mallType == null)) _mallType = value ? this.mallType : (MallType?)null; }
        }
        private bool ShouldSerializemallType() { return mallTypeSpecified; }
        private void ResetmallType() { mallTypeSpecified = false; }
        
        /// <summary>
        /// Holds fields whose tags this contract does not declare, so they survive a
        /// read-then-write round trip. It stays null until the library asks for it with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so the extension store is reachable only through an IExtensible
        /// reference and is not a public member of the message.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Response to PDBRefreshSaleListReq. Because nErrorCode takes tag 1, nRoleID and mallType move
    /// to tags 2 and 3 here. The tag numbers, not the property names or declaration order, are what
    /// must match the peer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBRefreshSaleListResp")]
    public class PDBRefreshSaleListResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public PDBRefreshSaleListResp()
        {
        }
        
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps small negative codes to small unsigned values before varint encoding, so -1
        /// becomes 1 and takes one byte. TwosComplement would sign-extend -1 to a ten-byte varint.
        /// Changing the format here would stop both sides agreeing on the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent error code reads as 0 and cannot be told apart from an explicit 0 through
            // this property; nErrorCodeSpecified separates the two cases.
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
        
        private MallType? _mallType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mallType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MallType mallType
        {
            get { return _mallType ?? MallType.enmMallType_Normal; }
            set { _mallType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mallTypeSpecified
        {
            get { return _mallType != null; }
            set { if (value == (_mallType == null)) _mallType = value ? this.mallType : (MallType?)null; }
        }
        private bool ShouldSerializemallType() { return mallTypeSpecified; }
        private void ResetmallType() { mallTypeSpecified = false; }
          
        /// <summary>
        /// nRefreshTimes, nRefreshCost and nMaxTimes follow the same optional pattern at tags 4 to
        /// 6. Each reads as 0 when omitted, so a counter of 0 and an absent counter differ only
        /// through the matching Specified property.
        /// </summary>
        private int? _nRefreshTimes;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "nRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRefreshTimes
        {
            get { return _nRefreshTimes ?? default(int); }
            set { _nRefreshTimes = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRefreshTimesSpecified
        {
            get { return _nRefreshTimes != null; }
            set { if (value == (_nRefreshTimes == null)) _nRefreshTimes = value ? this.nRefreshTimes : (int?)null; }
        }
        private bool ShouldSerializenRefreshTimes() { return nRefreshTimesSpecified; }
        private void ResetnRefreshTimes() { nRefreshTimesSpecified = false; }
        
        private int? _nRefreshCost;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "nRefreshCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRefreshCost
        {
            get { return _nRefreshCost ?? default(int); }
            set { _nRefreshCost = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRefreshCostSpecified
        {
            get { return _nRefreshCost != null; }
            set { if (value == (_nRefreshCost == null)) _nRefreshCost = value ? this.nRefreshCost : (int?)null; }
        }
        private bool ShouldSerializenRefreshCost() { return nRefreshCostSpecified; }
        private void ResetnRefreshCost() { nRefreshCostSpecified = false; }
        
        private int? _nMaxTimes;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "nMaxTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nMaxTimes
        {
            get { return _nMaxTimes ?? default(int); }
            set { _nMaxTimes = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMaxTimesSpecified
        {
            get { return _nMaxTimes != null; }
            set { if (value == (_nMaxTimes == null)) _nMaxTimes = value ? this.nMaxTimes : (int?)null; }
        }
        private bool ShouldSerializenMaxTimes() { return nMaxTimesSpecified; }
        private void ResetnMaxTimes() { nMaxTimesSpecified = false; }
       
        /// <summary>
        /// Repeated field at tag 7. The list exists from construction and has no setter, so
        /// deserialization adds entries into it and callers clear or add rather than replace. An
        /// empty list writes nothing, so an absent and an empty goods list decode the same.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GoodsPriceInfo> _goodsList = new global::System.Collections.Generic.List<GoodsPriceInfo>();
        [global::ProtoBuf.ProtoMember(7, Name = "goodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GoodsPriceInfo> goodsList
        {
            get { return _goodsList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same explicit extension hook as in the request, written as an expression body; the
        /// behaviour is identical.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Request carrying a role, a mall type and a list of goods indexes at tags 1 to 3. Only the
    /// list is repeated, so any number of indexes, including none, can go in one message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBBuySaleListReq")]
    public class PDBBuySaleListReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public PDBBuySaleListReq() {}
        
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
        
        private MallType? _mallType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mallType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MallType mallType
        {
            get { return _mallType ?? MallType.enmMallType_Normal; }
            set { _mallType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mallTypeSpecified
        {
            get { return _mallType != null; }
            set { if (value == (_mallType == null)) _mallType = value ? this.mallType : (MallType?)null; }
        }
        private bool ShouldSerializemallType() { return mallTypeSpecified; }
        private void ResetmallType() { mallTypeSpecified = false; }
        
        /// <summary>
        /// IsPacked is not set, so protobuf-net writes each index under its own tag 3 key. Under
        /// TwosComplement a negative index costs ten bytes. Duplicates and their order are kept as
        /// given, since nothing here filters them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _arrGoodsIndex = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = "arrGoodsIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> arrGoodsIndex
        {
            get { return _arrGoodsIndex; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Response to PDBBuySaleListReq, with the same one-tag shift. It returns both the indexes at
    /// tag 4 and a goods list at tag 5, and the two lists are filled separately.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBBuySaleListResp")]
    public class PDBBuySaleListResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public PDBBuySaleListResp()
        {
        }
        
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
        
        private MallType? _mallType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mallType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MallType mallType
        {
            get { return _mallType ?? MallType.enmMallType_Normal; }
            set { _mallType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mallTypeSpecified
        {
            get { return _mallType != null; }
            set { if (value == (_mallType == null)) _mallType = value ? this.mallType : (MallType?)null; }
        }
        private bool ShouldSerializemallType() { return mallTypeSpecified; }
        private void ResetmallType() { mallTypeSpecified = false; }
        /// <summary>
        /// A fresh list is created per instance. Deserializing into a response object that already
        /// holds data appends to the existing indexes unless the caller clears them first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _arrGoodsIndex = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name = "arrGoodsIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> arrGoodsIndex
        {
            get { return _arrGoodsIndex; }
        }
        
        /// <summary>
        /// Holds the same GoodsPriceInfo element type as the refresh response's goodsList. Each
        /// element is written as a nested length-delimited message under tag 5.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GoodsPriceInfo> _goodsList = new global::System.Collections.Generic.List<GoodsPriceInfo>();
        [global::ProtoBuf.ProtoMember(5, Name = "goodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GoodsPriceInfo> goodsList
        {
            get { return _goodsList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Request carrying a role ID, an item ID and a quantity at tags 1 to 3. All three are
    /// optional, so a missing quantity reads as 0 on decoding rather than causing a failure.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBAddCartReq")]
    public class PDBAddCartReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public PDBAddCartReq() {}
        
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
        /// Sits at tag 2 here but at tag 3 in PDBAddCartResp. Copying values between the two
        /// messages must go through the properties, not by matching tag numbers.
        /// </summary>
        private int? _nItemID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nItemID
        {
            get { return _nItemID ?? default(int); }
            set { _nItemID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nItemIDSpecified
        {
          get { return _nItemID != null; }
          set { if (value == (_nItemID == null)) _nItemID = value ? this.nItemID : (int?)null; }
        }
        private bool ShouldSerializenItemID() { return nItemIDSpecified; }
        private void ResetnItemID() { nItemIDSpecified = false; }
        
        /// <summary>
        /// No range rule is applied: zero or negative quantities are stored and sent as given.
        /// Under TwosComplement a negative value takes ten bytes on the wire.
        /// </summary>
        private int? _nQuantity;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nQuantity
        {
            get { return _nQuantity ?? default(int); }
            set { _nQuantity = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nQuantitySpecified
        {
          get { return _nQuantity != null; }
          set { if (value == (_nQuantity == null)) _nQuantity = value ? this.nQuantity : (int?)null; }
        }
        private bool ShouldSerializenQuantity() { return nQuantitySpecified; }
        private void ResetnQuantity() { nQuantitySpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Repeats the cart request's three fields at tags 2 to 4 after the error code, so a reply
    /// carries the role, item and quantity it refers to alongside the result.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBAddCartResp")]
    public class PDBAddCartResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public PDBAddCartResp()
        {
        }
        
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
        
        /// <summary>
        /// nItemID and nQuantity read as 0 when omitted. A reply that leaves them out looks like
        /// item 0 with quantity 0 unless the Specified flags are checked.
        /// </summary>
        private int? _nItemID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nItemID
        {
            get { return _nItemID ?? default(int); }
            set { _nItemID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nItemIDSpecified
        {
            get { return _nItemID != null; }
            set { if (value == (_nItemID == null)) _nItemID = value ? this.nItemID : (int?)null; }
        }
        private bool ShouldSerializenItemID() { return nItemIDSpecified; }
        private void ResetnItemID() { nItemIDSpecified = false; }
        
        private int? _nQuantity;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nQuantity
        {
            get { return _nQuantity ?? default(int); }
            set { _nQuantity = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nQuantitySpecified
        {
            get { return _nQuantity != null; }
            set { if (value == (_nQuantity == null)) _nQuantity = value ? this.nQuantity : (int?)null; }
        }
        private bool ShouldSerializenQuantity() { return nQuantitySpecified; }
        private void ResetnQuantity() { nQuantitySpecified = false; }
        
        /// <summary>
        /// Each message instance keeps its own extension store. Unknown fields are preserved per
        /// instance, and copying the declared properties to another message does not copy them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
