  /*
   * Protocol-buffer message contracts for protobuf-net. Each field is held in a nullable backing
   * field, so whether the field is present is tracked apart from its value. The public property
   * returns a default when the field is absent. The matching Specified property reports presence
   * and can switch it. The private ShouldSerialize and Reset pair lets protobuf-net skip absent
   * fields and clear them. Every response class puts a ZigZag error code at tag 1. In the
   * skill-learning and item-synthesis pairs, this moves the shared fields up one tag compared with
   * the request. Unknown wire fields are kept in a per-instance extension object, so they survive
   * a decode and re-encode.
   */
  using System;
namespace RALSAVO
{
    using ProtoBuf;
  
  /// <summary>
  /// Response with four optional fields at tags 1 to 4. The Name in ProtoContract fixes the
  /// contract name, so renaming the class leaves the message name unchanged.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBRankUpItemResp")]
  public class PDBRankUpItemResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    
    /// <summary>
    /// A null backing field means the field was not received or not set, which is different from an
    /// explicit zero. The Specified properties below read and toggle exactly this null state.
    /// </summary>
    private int? _nErrorCode;
    private long? _nRoleID;
    private long? _nItemInsID;
    private int? _nNewRank;
    /// <summary>
    /// ZigZag keeps small negative values short on the wire. For example, -1 becomes 1 and takes
    /// one byte, while -1 as a TwosComplement int takes ten bytes. Both ends must agree on this
    /// format, so changing it breaks decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // An absent field reads as 0, so a caller cannot tell "absent" from "0" through this getter
      // alone and must check nErrorCodeSpecified.
      get { return _nErrorCode ?? default(int); }
      // Any assignment, including 0, makes the field present, so an explicit 0 is then written to
      // the wire.
      set { _nErrorCode = value; }
    }
    /// <summary>
    /// These attributes hide the presence flag from XmlSerializer and from property grids. Only the
    /// getter, setter and ShouldSerialize method below use it.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // The assignment runs only when the requested state differs from the current one. Example:
      // if the field is unset and this is set to true, value == (null == null) holds, and
      // _nErrorCode becomes this.nErrorCode, which is 0. Setting false on a present field nulls
      // it. Setting true when the field is already present changes nothing.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    /// <summary>
    /// By the ShouldSerialize naming convention, protobuf-net calls this before writing nErrorCode
    /// and omits the field when it returns false.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    /// <summary>
    /// By the Reset naming convention, this clears the field back to absent rather than to 0.
    /// </summary>
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    /// <summary>
    /// TwosComplement writes a plain varint. A non-negative ID such as 300 takes two bytes, but any
    /// negative long takes ten.
    /// </summary>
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
    /// The item instance is identified by a 64-bit long at tag 3, unlike the int nItemID used by
    /// the synthesis messages.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nItemInsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// An absent rank reads as 0 here, so nNewRankSpecified is needed to tell a missing rank from a
    /// rank of 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nNewRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nNewRank
    {
      get { return _nNewRank ?? default(int); }
      set { _nNewRank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nNewRankSpecified
    {
      get { return _nNewRank != null; }
      set { if (value == (_nNewRank == null)) _nNewRank = value ? this.nNewRank : (int?)null; }
    }
    private bool ShouldSerializenNewRank() { return nNewRankSpecified; }
    private void ResetnNewRank() { nNewRankSpecified = false; }
    
    /// <summary>
    /// This stays null until protobuf-net asks for it with createIfMissing true. It holds any
    /// fields whose tags this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is implemented explicitly, so it is reachable only through IExtensible.
    /// Extensible.GetExtensionObject creates the store on demand through the ref field and
    /// otherwise returns whatever is already stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request with the role at tag 1, the skill at tag 2 and the level at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBLearnSkillReq")]
  public class PDBLearnSkillReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    
    private long? _nRoleID;
    /// <summary>
    /// A nullable enum lets "no skill sent" be told apart from any actual enum member.
    /// </summary>
    private GameSkillID? _skillID;
    private uint? _nLevel;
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
    /// The enum travels as its underlying integer value. Renumbering GameSkillID members therefore
    /// changes which skill a peer decodes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GameSkillID skillID
    {
      // An absent skill reads back as GameSkillID.enmSkillID_None, not as default(GameSkillID).
      get { return _skillID ?? GameSkillID.enmSkillID_None; }
      set { _skillID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skillIDSpecified
    {
      get { return _skillID != null; }
      // Setting this to true on an empty field stores enmSkillID_None, because the getter supplies
      // it. That value is then written as a real field.
      set { if (value == (_skillID == null)) _skillID = value ? this.skillID : (GameSkillID?)null; }
    }
    private bool ShouldSerializeskillID() { return skillIDSpecified; }
    private void ResetskillID() { skillIDSpecified = false; }
    
    /// <summary>
    /// uint with TwosComplement is an unsigned varint. For example, 300 takes two bytes, and values
    /// above int.MaxValue still round-trip.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nLevel
    {
      get { return _nLevel ?? default(uint); }
      set { _nLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nLevelSpecified
    {
      get { return _nLevel != null; }
      set { if (value == (_nLevel == null)) _nLevel = value ? this.nLevel : (uint?)null; }
    }
    private bool ShouldSerializenLevel() { return nLevelSpecified; }
    private void ResetnLevel() { nLevelSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same data as PDBLearnSkillReq plus the error code. Because nErrorCode takes tag 1, nRoleID is
  /// tag 2 here but tag 1 in the request. Copying tag numbers between the two classes would misread
  /// fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBLearnSkillResp")]
  public class PDBLearnSkillResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    
    private int? _nErrorCode;
    private long? _nRoleID;
    private GameSkillID? _skillID;
    private uint? _nLevel;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
    /// skillID is tag 3 here but tag 2 in the request. Absent still reads as enmSkillID_None.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GameSkillID skillID
    {
      get { return _skillID ?? GameSkillID.enmSkillID_None; }
      set { _skillID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skillIDSpecified
    {
      get { return _skillID != null; }
      set { if (value == (_skillID == null)) _skillID = value ? this.skillID : (GameSkillID?)null; }
    }
    private bool ShouldSerializeskillID() { return skillIDSpecified; }
    private void ResetskillID() { skillIDSpecified = false; }
    
    /// <summary>
    /// The level at tag 4 is encoded the same way as the request's tag 3 field, so the value can be
    /// copied across unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nLevel
    {
      get { return _nLevel ?? default(uint); }
      set { _nLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nLevelSpecified
    {
      get { return _nLevel != null; }
      set { if (value == (_nLevel == null)) _nLevel = value ? this.nLevel : (uint?)null; }
    }
    private bool ShouldSerializenLevel() { return nLevelSpecified; }
    private void ResetnLevel() { nLevelSpecified = false; }
    
    /// <summary>
    /// This has its own unknown-field store, separate from the request's, so fields the request
    /// preserved are not carried into the response automatically.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request with the role at tag 1 and an int item ID at tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBSynthItemReq")]
  public class PDBSynthItemReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    
    private long? _nRoleID;
    private int? _nItemID;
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
    /// A 32-bit int, in contrast to the long instance IDs used elsewhere. A negative value still
    /// costs ten bytes under TwosComplement.
    /// </summary>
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
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Echoes the role and item ID at tags 2 and 3, with the error code at tag 1 and the resulting
  /// item at tag 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBSynthItemResp")]
  public class PDBSynthItemResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    
    private int? _nErrorCode;
    private long? _nRoleID;
    private int? _nItemID;
    private int? _nNewItemID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
    
    /// <summary>
    /// Absent reads as 0, so nNewItemIDSpecified must be checked before 0 is treated as a real item
    /// ID.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nNewItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nNewItemID
    {
      get { return _nNewItemID ?? default(int); }
      set { _nNewItemID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nNewItemIDSpecified
    {
      get { return _nNewItemID != null; }
      set { if (value == (_nNewItemID == null)) _nNewItemID = value ? this.nNewItemID : (int?)null; }
    }
    private bool ShouldSerializenNewItemID() { return nNewItemIDSpecified; }
    private void ResetnNewItemID() { nNewItemIDSpecified = false; }
    
    /// <summary>
    /// The extension store works the same way as in the other messages: it is null until
    /// protobuf-net needs to keep unknown fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request that names an item instance by long ID and a quantity. It has no error field, which is
  /// consistent with the other request classes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBDecomItemReq")]
  public class PDBDecomItemReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    
    private long? _nRoleID;
    private long? _nItemInsID;
    private int? _nQuantity;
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
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nItemInsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// This class does no range check, so any int, including 0 or a negative value, is stored and
    /// sent. A negative quantity takes ten bytes on the wire.
    /// </summary>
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
    
    /// <summary>
    /// Unknown fields read into this request are preserved here and written out again if the same
    /// instance is re-serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
