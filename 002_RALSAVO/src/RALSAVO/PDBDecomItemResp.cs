/*
 * Implements IResp and carries an error code, a role number, an item instance number, four int
 * counts and a list of ItemBase objects as fields 1 to 8. Each scalar sits in a nullable field.
 * Its property returns 0 when unset, its ...Specified flag exposes and toggles presence, and
 * protobuf-net calls the private ShouldSerialize... and Reset... methods by name. The list is
 * created once and filled in place on read. Undeclared fields are held in extensionObject, so
 * reading and then writing the message passes them on.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PDBDecomItemResp")]
  public class PDBDecomItemResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    private long? _nRoleID;
    private long? _nItemInsID;
    private int? _nQuantity;
    private int? _nCost;
    private int? _nSoul;
    private int? _nGCoin;
    /// <summary>
    /// The field is readonly, so the property has no setter. protobuf-net appends each decoded
    /// element to this same instance, and callers should clear it or add to it rather than replace
    /// it. It starts empty and is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemBase> _arrItemBase = new global::System.Collections.Generic.List<ItemBase>();
    
/// <summary>
/// Only this field uses ZigZag, so a negative code such as -2 encodes as 3 and takes a single byte.
/// </summary>
[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
    
[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="nItemInsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nItemInsID
    {
      get { return _nItemInsID ?? default(long); }
      set { _nItemInsID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nItemInsIDSpecified
    {
      get { return _nItemInsID != null; }
      set { if (value == (_nItemInsID == null)) _nItemInsID = value ? this.nItemInsID : (long?)null; }
    }
    private bool ShouldSerializenItemInsID() { return nItemInsIDSpecified; }
    private void ResetnItemInsID() { nItemInsIDSpecified = false; }
    
/// <summary>
/// Counts use TwosComplement: 300 takes two varint bytes, but any negative value takes ten because
/// the int is sign-extended to 64 bits.
/// </summary>
[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="nQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      // For example, with _nQuantity null, setting nQuantitySpecified to true stores 0, and field
      // 4 is then written as 0. Setting it to false afterwards returns it to null, so nothing is
      // written.
      set { if (value == (_nQuantity == null)) _nQuantity = value ? this.nQuantity : (int?)null; }
    }
    private bool ShouldSerializenQuantity() { return nQuantitySpecified; }
    private void ResetnQuantity() { nQuantitySpecified = false; }
    
[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="nCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nCost
    {
      get { return _nCost ?? default(int); }
      set { _nCost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCostSpecified
    {
      get { return _nCost != null; }
      set { if (value == (_nCost == null)) _nCost = value ? this.nCost : (int?)null; }
    }
    private bool ShouldSerializenCost() { return nCostSpecified; }
    private void ResetnCost() { nCostSpecified = false; }
    
[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="nSoul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSoul
    {
      get { return _nSoul ?? default(int); }
      set { _nSoul = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSoulSpecified
    {
      get { return _nSoul != null; }
      set { if (value == (_nSoul == null)) _nSoul = value ? this.nSoul : (int?)null; }
    }
    private bool ShouldSerializenSoul() { return nSoulSpecified; }
    private void ResetnSoul() { nSoulSpecified = false; }
    
[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="nGCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nGCoin
    {
      get { return _nGCoin ?? default(int); }
      set { _nGCoin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nGCoinSpecified
    {
      get { return _nGCoin != null; }
      set { if (value == (_nGCoin == null)) _nGCoin = value ? this.nGCoin : (int?)null; }
    }
    private bool ShouldSerializenGCoin() { return nGCoinSpecified; }
    private void ResetnGCoin() { nGCoinSpecified = false; }
    
/// <summary>
/// There is no Specified twin here; presence is simply the list's length. An empty list writes
/// nothing. Three elements write three separate field-8 entries, each an embedded ItemBase, and
/// reading appends them in wire order.
/// </summary>
[global::ProtoBuf.ProtoMember(8, Name="arrItemBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemBase> arrItemBase
    {
      get { return _arrItemBase; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passing the field by ref lets protobuf-net create the storage on first need when
    /// createIfMissing is true and store it back here.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
