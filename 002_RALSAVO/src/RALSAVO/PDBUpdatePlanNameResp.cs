/*
 * Implements IResp and holds an error code, the role number, the plan number and the plan name as
 * fields 1 to 4. Every field is optional and stored as null until set. The public properties hide
 * that by returning 0 or an empty string, while the ...Specified flags and the ShouldSerialize...
 * methods that protobuf-net calls decide what gets written. A receiver cannot tell an error code
 * of 0 from a missing one without checking nErrorCodeSpecified.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PDBUpdatePlanNameResp")]
  public class PDBUpdatePlanNameResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
    private long? _nRoleID;
    private int? _nPlanID;
    private string _szPlanName;
    
/// <summary>
/// This field uses ZigZag while fields 2 and 3 use TwosComplement. The two encodings differ for the
/// same number, so both sides must declare the same DataFormat. For example, the ZigZag byte for -1
/// is 1, and read as TwosComplement it comes back as 1.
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
    
[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="nPlanID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPlanID
    {
      get { return _nPlanID ?? default(int); }
      set { _nPlanID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPlanIDSpecified
    {
      get { return _nPlanID != null; }
      set { if (value == (_nPlanID == null)) _nPlanID = value ? this.nPlanID : (int?)null; }
    }
    private bool ShouldSerializenPlanID() { return nPlanIDSpecified; }
    private void ResetnPlanID() { nPlanIDSpecified = false; }
    
[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="szPlanName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szPlanName
    {
      get { return _szPlanName ?? ""; }
      set { _szPlanName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szPlanNameSpecified
    {
      get { return _szPlanName != null; }
      set { if (value == (_szPlanName == null)) _szPlanName = value ? this.szPlanName : (string)null; }
    }
    private bool ShouldSerializeszPlanName() { return szPlanNameSpecified; }
    /// <summary>
    /// Reset... is the clearing hook protobuf-net pairs with ShouldSerialize...; it turns presence
    /// off, which sets the stored name to null so the getter returns an empty string again.
    /// </summary>
    private void ResetszPlanName() { szPlanNameSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
