/*
 * Defines three protobuf-net message contracts. The first is a request carrying a role ID. The
 * second is a response carrying an error code, a role ID, two renew counts, an item count, and an
 * item's ID and rarity. The third is a request carrying a role ID, a VIP level and a cost. Every
 * field follows one optional pattern: a nullable backing field records whether a value was set,
 * the property reads it with a fallback default, and a Specified flag plus ShouldSerialize and
 * Reset members let protobuf-net write only fields that were set. Each class keeps an extension
 * object for fields the contract does not declare.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRenewItemReq")]
  public class PDBGetRenewItemReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    
    /// <summary>
    /// Null means the role ID was never assigned or read. The property below hides this by
    /// returning 0, so check nRoleIDSpecified to tell an unset field from an explicit 0.
    /// </summary>
    private long? _nRoleID;
    /// <summary>
    /// The tag 1, not the name, identifies the field on the wire, so renumbering breaks decoding
    /// against peers built from the same contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      // Any assignment, including 0, marks the field as specified, so an explicitly set 0 is still
      // written.
      set { _nRoleID = value; }
    }
    /// <summary>
    /// Setting the flag to true on an unset field stores the fallback, and setting it to false
    /// clears the value. A call that matches the current state does nothing. For example, a new
    /// instance given nRoleIDSpecified = true ends with _nRoleID = 0, which then serializes.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified { get { return _nRoleID != null; } set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; } }
    /// <summary>
    /// protobuf-net finds this by naming convention before writing, so an unset role ID is left out
    /// of the message entirely.
    /// </summary>
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    /// <summary>
    /// Reset convention member; it returns the field to the unset state by clearing the flag.
    /// </summary>
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    
    /// <summary>
    /// Holds data for tags this contract does not declare. Extensible creates it only when
    /// createIfMissing is true, so unknown fields read from a peer can be kept for a round-trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// All seven fields are optional. A reader must check each Specified flag, because unset numeric
  /// fields read back as 0 and an unset rarity reads as enmItemRarity_Lv1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetRenewItemResp")]
  public class PDBGetRenewItemResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag keeps negative values short, unlike the two's-complement varints used elsewhere: -1
    /// maps to 1 and takes one byte instead of ten. Sender and receiver must agree on this format,
    /// or the value decodes wrongly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified { get { return _nErrorCode != null; } set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; } }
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
    public bool nRoleIDSpecified { get { return _nRoleID != null; } set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; } }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    
    /// <summary>
    /// No relation between this limit and nCurRenew is checked here; the contract only carries both
    /// values.
    /// </summary>
    private int? _nRenewMax;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nRenewMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nRenewMax
    {
      get { return _nRenewMax ?? default(int); }
      set { _nRenewMax = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRenewMaxSpecified { get { return _nRenewMax != null; } set { if (value == (_nRenewMax == null)) _nRenewMax = value ? this.nRenewMax : (int?)null; } }
    private bool ShouldSerializenRenewMax() { return nRenewMaxSpecified; }
    private void ResetnRenewMax() { nRenewMaxSpecified = false; }
    
    private int? _nCurRenew;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nCurRenew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nCurRenew
    {
      get { return _nCurRenew ?? default(int); }
      set { _nCurRenew = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCurRenewSpecified { get { return _nCurRenew != null; } set { if (value == (_nCurRenew == null)) _nCurRenew = value ? this.nCurRenew : (int?)null; } }
    private bool ShouldSerializenCurRenew() { return nCurRenewSpecified; }
    private void ResetnCurRenew() { nCurRenewSpecified = false; }
    
    private int? _nItemCount;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nItemCount
    {
      get { return _nItemCount ?? default(int); }
      set { _nItemCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nItemCountSpecified { get { return _nItemCount != null; } set { if (value == (_nItemCount == null)) _nItemCount = value ? this.nItemCount : (int?)null; } }
    private bool ShouldSerializenItemCount() { return nItemCountSpecified; }
    private void ResetnItemCount() { nItemCountSpecified = false; }
    
    private int? _nItemID;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nItemID
    {
      get { return _nItemID ?? default(int); }
      set { _nItemID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nItemIDSpecified { get { return _nItemID != null; } set { if (value == (_nItemID == null)) _nItemID = value ? this.nItemID : (int?)null; } }
    private bool ShouldSerializenItemID() { return nItemIDSpecified; }
    private void ResetnItemID() { nItemIDSpecified = false; }
    
    private ItemRarity? _rarity;
    /// <summary>
    /// The enum is written as its underlying integer, so renumbering ItemRarity members changes the
    /// meaning of values already stored or in flight.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ItemRarity rarity
    {
      // Unset falls back to enmItemRarity_Lv1, so reading rarity alone cannot tell an absent
      // rarity from Lv1; use raritySpecified.
      get { return _rarity ?? ItemRarity.enmItemRarity_Lv1; }
      set { _rarity = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool raritySpecified { get { return _rarity != null; } set { if (value == (_rarity == null)) _rarity = value ? this.rarity : (ItemRarity?)null; } }
    /// <summary>
    /// Because the fallback is a real rarity, omitting the field when unset keeps on the wire the
    /// distinction that the property alone loses.
    /// </summary>
    private bool ShouldSerializerarity() { return raritySpecified; }
    private void Resetrarity() { raritySpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Role ID, level and cost are each independently optional, so a message may carry any subset of
  /// them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGMUpdateVIPReq")]
  public class PDBGMUpdateVIPReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified { get { return _nRoleID != null; } set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; } }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    
    private VIPLevel? _vipLevel;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public VIPLevel vipLevel
    {
      // Unset reads as enmVIPLevel_Null, the same value as one explicitly set to it;
      // vipLevelSpecified separates the two cases.
      get { return _vipLevel ?? VIPLevel.enmVIPLevel_Null; }
      set { _vipLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vipLevelSpecified { get { return _vipLevel != null; } set { if (value == (_vipLevel == null)) _vipLevel = value ? this.vipLevel : (VIPLevel?)null; } }
    private bool ShouldSerializevipLevel() { return vipLevelSpecified; }
    private void ResetvipLevel() { vipLevelSpecified = false; }
    
    private int? _nCost;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nCost
    {
      get { return _nCost ?? default(int); }
      // Assigning 0 still marks the cost as present, so it is sent as an explicit 0 rather than
      // omitted.
      set { _nCost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCostSpecified { get { return _nCost != null; } set { if (value == (_nCost == null)) _nCost = value ? this.nCost : (int?)null; } }
    private bool ShouldSerializenCost() { return nCostSpecified; }
    private void ResetnCost() { nCostSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps the extension store off the class's public
    /// members; it is reachable only through IExtensible.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
