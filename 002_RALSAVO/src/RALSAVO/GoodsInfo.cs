/*
 * Defines a protobuf-net message with eight optional integer fields, one of them unsigned, and a
 * repeated list of GoodsPriceInfo entries. Each scalar sits in a nullable backing field, so the
 * message can tell "never set" apart from "set to zero". The public property reads 0 when the
 * field is unset, and the Specified, ShouldSerialize and Reset members let serializers skip absent
 * fields. The price list is created once and never replaced. Fields the contract does not know are
 * held in an extension object that is built on demand.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GoodsInfo")]
  public class GoodsInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means field 1 is absent, so it is left out of the output. A stored 0 is still written.
    /// </summary>
    private int? _nItemID;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative item id takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nItemID
    {
      // An unset field also reads as 0, so check nItemIDSpecified to know whether a value was
      // really received.
      get { return _nItemID ?? default(int); }
      // Any assignment, even of 0, marks the field present, and it will then be serialized.
      set { _nItemID = value; }
    }
    /// <summary>
    /// The setter acts only when the requested state differs from the current one. Setting true on
    /// an unset field stores the getter's 0. Setting false clears the field to null. Setting true
    /// on a field holding 7 keeps the 7.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nItemIDSpecified { get { return _nItemID != null; } set { if (value == (_nItemID==null)) _nItemID = value ? this.nItemID : (int?)null; } }
    /// <summary>
    /// protobuf-net finds ShouldSerializeX and ResetX by name. These decide whether field 1 is
    /// written and clear it back to absent.
    /// </summary>
    private bool ShouldSerializenItemID() { return nItemIDSpecified; }
    private void ResetnItemID() { nItemIDSpecified = false; }

    /// <summary>
    /// Field 2 follows the same nullable pattern as nItemID, so the same presence rules apply.
    /// </summary>
    private int? _nSaleCategory;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nSaleCategory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSaleCategory
    {
      get { return _nSaleCategory ?? default(int); }
      set { _nSaleCategory = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSaleCategorySpecified { get { return _nSaleCategory != null; } set { if (value == (_nSaleCategory==null)) _nSaleCategory = value ? this.nSaleCategory : (int?)null; } }
    private bool ShouldSerializenSaleCategory() { return nSaleCategorySpecified; }
    private void ResetnSaleCategory() { nSaleCategorySpecified = false; }

    private int? _nBuyCategory;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nBuyCategory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBuyCategory
    {
      get { return _nBuyCategory ?? default(int); }
      set { _nBuyCategory = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBuyCategorySpecified { get { return _nBuyCategory != null; } set { if (value == (_nBuyCategory==null)) _nBuyCategory = value ? this.nBuyCategory : (int?)null; } }
    private bool ShouldSerializenBuyCategory() { return nBuyCategorySpecified; }
    private void ResetnBuyCategory() { nBuyCategorySpecified = false; }

    /// <summary>
    /// Held as uint, so the value can never be negative. Unset still reads as 0.
    /// </summary>
    private uint? _nUpdateTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nUpdateTime
    {
      get { return _nUpdateTime ?? default(uint); }
      set { _nUpdateTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nUpdateTimeSpecified { get { return _nUpdateTime != null; } set { if (value == (_nUpdateTime==null)) _nUpdateTime = value ? this.nUpdateTime : (uint?)null; } }
    private bool ShouldSerializenUpdateTime() { return nUpdateTimeSpecified; }
    private void ResetnUpdateTime() { nUpdateTimeSpecified = false; }

    private int? _nDiscountrate;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nDiscountrate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nDiscountrate
    {
      get { return _nDiscountrate ?? default(int); }
      set { _nDiscountrate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nDiscountrateSpecified { get { return _nDiscountrate != null; } set { if (value == (_nDiscountrate==null)) _nDiscountrate = value ? this.nDiscountrate : (int?)null; } }
    private bool ShouldSerializenDiscountrate() { return nDiscountrateSpecified; }
    private void ResetnDiscountrate() { nDiscountrateSpecified = false; }

    private int? _nBuySaleLimit;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nBuySaleLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBuySaleLimit
    {
      get { return _nBuySaleLimit ?? default(int); }
      set { _nBuySaleLimit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBuySaleLimitSpecified { get { return _nBuySaleLimit != null; } set { if (value == (_nBuySaleLimit==null)) _nBuySaleLimit = value ? this.nBuySaleLimit : (int?)null; } }
    private bool ShouldSerializenBuySaleLimit() { return nBuySaleLimitSpecified; }
    private void ResetnBuySaleLimit() { nBuySaleLimitSpecified = false; }

    /// <summary>
    /// Start and end times are independent fields. Nothing here checks that the start comes before
    /// the end.
    /// </summary>
    private int? _nStartTime;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nStartTime
    {
      get { return _nStartTime ?? default(int); }
      set { _nStartTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nStartTimeSpecified { get { return _nStartTime != null; } set { if (value == (_nStartTime==null)) _nStartTime = value ? this.nStartTime : (int?)null; } }
    private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
    private void ResetnStartTime() { nStartTimeSpecified = false; }

    private int? _nEndTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"nEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nEndTime
    {
      get { return _nEndTime ?? default(int); }
      set { _nEndTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nEndTimeSpecified { get { return _nEndTime != null; } set { if (value == (_nEndTime==null)) _nEndTime = value ? this.nEndTime : (int?)null; } }
    private bool ShouldSerializenEndTime() { return nEndTimeSpecified; }
    private void ResetnEndTime() { nEndTimeSpecified = false; }

    /// <summary>
    /// The list is readonly and never null. Deserializing or merging into an existing instance
    /// appends entries, so clear it first if replacement is wanted.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RALSAVO.GoodsPriceInfo> _arrGoodsPriceInfo = new global::System.Collections.Generic.List<RALSAVO.GoodsPriceInfo>();
    /// <summary>
    /// An empty list writes nothing. Each element is encoded as its own length-delimited field 9
    /// sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name = @"arrGoodsPriceInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.GoodsPriceInfo> arrGoodsPriceInfo
    {
      get { return _arrGoodsPriceInfo; }
    }

    /// <summary>
    /// Stays null until an extension object is asked for with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps this out of the public surface. Passing false
    /// avoids allocating when no unknown fields exist.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
