/*
 * Defines four protobuf-net message contracts that carry the values of a guild activity task, a
 * payment offer, an item to collect and a reward item, and each can be read from or written to the
 * protobuf wire format. Every scalar field follows the same scheme: a nullable backing field
 * records whether the value was ever set, the public property hides that by returning a default,
 * and a paired Specified property plus ShouldSerialize and Reset methods let protobuf-net write
 * only the fields that were set. Repeated fields are get-only lists created with the object. Each
 * class also keeps an extension object so that field numbers it does not declare survive a read
 * and a later write.
 */
namespace RALSAVO
{
/// <summary>
/// 公会活跃度
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildActiveTask")]
public class GuildActiveTask : global::ProtoBuf.IExtensible
{
    /// <summary>
    /// Null means the field was never set or was not present in the data read; the type getter
    /// turns null into the enum's Null member.
    /// </summary>
    private GuildActiveTaskType? _type;
    private int? _id;
    private int? _aimValue;
    /// <summary>
    /// Created once and never replaced, so prizes is never null; deserializing into an existing
    /// instance adds received items to whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RALSAVO.ItemBase> _prizes = new global::System.Collections.Generic.List<RALSAVO.ItemBase>();
    private int? _hasGotPrize;
    /// <summary>
    /// TwosComplement writes the value as a plain varint, so a negative enum or int costs ten bytes
    /// on the wire, while small positive values cost one or two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GuildActiveTaskType type
    {
        // Returns enmGuildActiveTaskType_Null when unset, so callers cannot tell an absent type
        // from one explicitly set to that member without checking typeSpecified.
        get { return _type ?? GuildActiveTaskType.enmGuildActiveTaskType_Null; }
        set { _type = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XML serialization, and Browsable(false) hides it from
    /// property grids; it exists for protobuf-net and for callers who need presence.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
        get { return _type != null; }
        set
        {
            // Acts only when the request differs from the current state. Example: _type is null
            // and true is assigned, so true == true and _type becomes the getter's default,
            // enmGuildActiveTaskType_Null, now counted as present. If _type already holds a value,
            // assigning true changes nothing; assigning false clears it to null.
            if (value == (_type == null)) _type = value ? type : (GuildActiveTaskType?)null;
        }
    }
    /// <summary>
    /// protobuf-net calls ShouldSerializetype by name convention before writing field 1, so an
    /// unset type is left out of the output.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializetype() { return typeSpecified; }
    /// <summary>
    /// protobuf-net finds Resettype by name convention; it clears the field back to null, the same
    /// as assigning false to typeSpecified.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void Resettype() { typeSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
        get { return _id ?? default(int); }
        set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
        get { return _id != null; }
        set
        {
            if (value == (_id == null)) _id = value ? id : (int?)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializeid() { return idSpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void Resetid() { idSpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"aimValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aimValue
    {
        get { return _aimValue ?? default(int); }
        set { _aimValue = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool aimValueSpecified
    {
        get { return _aimValue != null; }
        set
        {
            if (value == (_aimValue == null)) _aimValue = value ? aimValue : (int?)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializeaimValue() { return aimValueSpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void ResetaimValue() { aimValueSpecified = false; }

    /// <summary>
    /// No IsRequired or Specified pair: presence of a repeated field is its element count, and an
    /// empty list writes nothing for field 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"prizes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.ItemBase> prizes
    {
        // No setter, so callers and protobuf-net both fill this existing list rather than swap it
        // for a new one.
        get { return _prizes; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hasGotPrize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hasGotPrize
    {
        get { return _hasGotPrize ?? default(int); }
        set { _hasGotPrize = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasGotPrizeSpecified
    {
        get { return _hasGotPrize != null; }
        set
        {
            if (value == (_hasGotPrize == null)) _hasGotPrize = value ? hasGotPrize : (int?)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializehasGotPrize() { return hasGotPrizeSpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void ResethasGotPrize() { hasGotPrizeSpecified = false; }

    /// <summary>
    /// Holds the unknown fields protobuf-net meets while reading; it stays null until the library
    /// asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Extensible.GetExtensionObject creates the store on first need when createIfMissing is true
    /// and writes it back through the ref, so later calls reuse the same object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
/// <summary>
/// Carries the values of one payment entry, its prize items and SDK product details, using the same
/// presence scheme as GuildActiveTask for field numbers 1 through 8.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NYuanPayInfo")]
public class NYuanPayInfo : global::ProtoBuf.IExtensible
{
    /// <summary>
    /// Like the other nullable backing fields, _id, _payMoney, _ifGot, _sdkType and _source stay
    /// null until set, and the getters then report 0.
    /// </summary>
    private int? _id;
    private int? _payMoney;
    private int? _ifGot;
    /// <summary>
    /// Same get-only list rule as in GuildActiveTask: never null, filled in place, and appended to
    /// when a message is read into an existing object.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RALSAVO.ItemBase> _prizes = new global::System.Collections.Generic.List<RALSAVO.ItemBase>();
    private int? _sdkType;
    /// <summary>
    /// Strings are already nullable, so null alone marks absence here, without a wrapping Nullable
    /// type.
    /// </summary>
    private string _sdkProductID;
    private string _sdkProductName;
    private int? _source;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
        get { return _id ?? default(int); }
        set { _id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
        get { return _id != null; }
        set
        {
            // Same toggle rule: assigning true to an unset id stores 0 as present, and assigning
            // false drops the value so ShouldSerializeid skips field 1.
            if (value == (_id == null)) _id = value ? id : (int?)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializeid() { return idSpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void Resetid() { idSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"payMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int payMoney
    {
        get { return _payMoney ?? default(int); }
        set { _payMoney = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool payMoneySpecified
    {
        get { return _payMoney != null; }
        set
        {
            if (value == (_payMoney == null)) _payMoney = value ? payMoney : (int?)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializepayMoney() { return payMoneySpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void ResetpayMoney() { payMoneySpecified = false; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ifGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ifGot
    {
        get { return _ifGot ?? default(int); }
        set { _ifGot = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool ifGotSpecified
    {
        get { return _ifGot != null; }
        set
        {
            if (value == (_ifGot == null)) _ifGot = value ? ifGot : (int?)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializeifGot() { return ifGotSpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void ResetifGot() { ifGotSpecified = false; }

    [global::ProtoBuf.ProtoMember(4, Name=@"prizes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RALSAVO.ItemBase> prizes
    {
        get { return _prizes; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sdkType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sdkType
    {
        get { return _sdkType ?? default(int); }
        set { _sdkType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sdkTypeSpecified
    {
        get { return _sdkType != null; }
        set
        {
            if (value == (_sdkType == null)) _sdkType = value ? sdkType : (int?)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializesdkType() { return sdkTypeSpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void ResetsdkType() { sdkTypeSpecified = false; }

    /// <summary>
    /// DataFormat.Default for a string means the text is written as a length-prefixed field, not as
    /// a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sdkProductID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sdkProductID
    {
        // An absent string reads as the empty string, so use sdkProductIDSpecified to tell it from
        // a present empty value; assigning null through the setter also makes the field absent
        // again.
        get { return _sdkProductID ?? ""; }
        set { _sdkProductID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sdkProductIDSpecified
    {
        get { return _sdkProductID != null; }
        set
        {
            // Assigning true to an unset string stores the getter's empty-string fallback as a
            // present value; assigning false sets the field back to null.
            if (value == (_sdkProductID == null)) _sdkProductID = value ? sdkProductID : (string)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializesdkProductID() { return sdkProductIDSpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void ResetsdkProductID() { sdkProductIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sdkProductName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sdkProductName
    {
        get { return _sdkProductName ?? ""; }
        set { _sdkProductName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sdkProductNameSpecified
    {
        get { return _sdkProductName != null; }
        set
        {
            // Same rule as sdkProductIDSpecified: true on an unset name stores the empty string,
            // and false clears the field to null.
            if (value == (_sdkProductName == null)) _sdkProductName = value ? sdkProductName : (string)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializesdkProductName() { return sdkProductNameSpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void ResetsdkProductName() { sdkProductNameSpecified = false; }

    /// <summary>
    /// Field 8 is the last declared number; any higher numbers in incoming data go to the extension
    /// object rather than being dropped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int source
    {
        get { return _source ?? default(int); }
        set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceSpecified
    {
        get { return _source != null; }
        set
        {
            // With _source at 3, assigning true leaves it alone since it is already present;
            // assigning false sets it to null and field 8 is then omitted.
            if (value == (_source == null)) _source = value ? source : (int?)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializesource() { return sourceSpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void Resetsource() { sourceSpecified = false; }

    /// <summary>
    /// Separate per class, so unknown fields read into a NYuanPayInfo are written back out only
    /// with that same instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
/// <summary>
/// Pairs an item identifier with a count, each optional and each read as 0 when missing.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"shouldCollectedItemInfo")]
public class shouldCollectedItemInfo : global::ProtoBuf.IExtensible
{
    /// <summary>
    /// Held as long rather than int, so the identifier can go past the int range; it still uses the
    /// same null-means-absent rule.
    /// </summary>
    private long? _shouldCollectedItemID;
    private int? _itemNumber;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shouldCollectedItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long shouldCollectedItemID
    {
        get { return _shouldCollectedItemID ?? default(long); }
        set { _shouldCollectedItemID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shouldCollectedItemIDSpecified
    {
        get { return _shouldCollectedItemID != null; }
        set
        {
            // Assigning true to an unset identifier stores 0L as present; because the getter also
            // returns 0 when absent, only this flag shows whether a zero was actually sent.
            if (value == (_shouldCollectedItemID == null)) _shouldCollectedItemID = value ? shouldCollectedItemID : (long?)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializeshouldCollectedItemID() { return shouldCollectedItemIDSpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void ResetshouldCollectedItemID() { shouldCollectedItemIDSpecified = false; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemNumber
    {
        get { return _itemNumber ?? default(int); }
        set { _itemNumber = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemNumberSpecified
    {
        get { return _itemNumber != null; }
        set
        {
            // Example: _itemNumber is null and true is assigned, so _itemNumber becomes 0 and
            // field 2 will be written as 0; assigning false afterwards sets it back to null.
            if (value == (_itemNumber == null)) _itemNumber = value ? itemNumber : (int?)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializeitemNumber() { return itemNumberSpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void ResetitemNumber() { itemNumberSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
/// <summary>
/// Pairs a reward item id with a received flag; both are optional and follow the same presence
/// scheme as the other contracts here.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"rewardItemInfo")]
public class rewardItemInfo : global::ProtoBuf.IExtensible
{
    private int? _rewardItemId;
    /// <summary>
    /// A nullable bool has three states: null for absent, then false or true, which is why
    /// isReceivedSpecified is needed to tell absent from false.
    /// </summary>
    private bool? _isReceived;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardItemId
    {
        get { return _rewardItemId ?? default(int); }
        set { _rewardItemId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardItemIdSpecified
    {
        get { return _rewardItemId != null; }
        set
        {
            if (value == (_rewardItemId == null)) _rewardItemId = value ? rewardItemId : (int?)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializerewardItemId() { return rewardItemIdSpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void ResetrewardItemId() { rewardItemIdSpecified = false; }

    /// <summary>
    /// DataFormat.Default for a bool writes a single varint of 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isReceived", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isReceived
    {
        // An absent flag reads as false, the same as a flag explicitly sent as false.
        get { return _isReceived ?? default(bool); }
        set { _isReceived = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isReceivedSpecified
    {
        get { return _isReceived != null; }
        set
        {
            // Assigning true to an unset flag stores false as a present value, so the output then
            // contains field 2 with 0; assigning false clears it to null.
            if (value == (_isReceived == null)) _isReceived = value ? isReceived : (bool?)null;
        }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private bool ShouldSerializeisReceived() { return isReceivedSpecified; }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", Justification = "Usage of protobuf-net")]
    private void ResetisReceived() { isReceivedSpecified = false; }

    /// <summary>
    /// Stays null for a rewardItemInfo built in code and only gets created when protobuf-net needs
    /// a place for unknown fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
}
