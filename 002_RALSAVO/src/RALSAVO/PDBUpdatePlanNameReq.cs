/*
 * Carries a role number, a plan number and a plan name string as fields 1 to 3. All three are
 * optional. Each lives in a field that stays null until assigned, the ...Specified flags show and
 * toggle presence, and protobuf-net calls ShouldSerialize... so that only assigned fields are
 * written. Fields read from the wire that are not declared here are kept through extensionObject.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PDBUpdatePlanNameReq")]
  public class PDBUpdatePlanNameReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _nRoleID;
    private int? _nPlanID;
    private string _szPlanName;
    
[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="nPlanID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    
[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="szPlanName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szPlanName
    {
      // An unset name reads as an empty string rather than null, so use szPlanNameSpecified to
      // tell an absent name from one that was sent empty.
      get { return _szPlanName ?? ""; }
      set { _szPlanName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szPlanNameSpecified
    {
      get { return _szPlanName != null; }
      // Setting true on an unset name stores the getter's empty result, so an empty field 3 is
      // then written. Setting false drops the name back to null.
      set { if (value == (_szPlanName == null)) _szPlanName = value ? this.szPlanName : (string)null; }
    }
    private bool ShouldSerializeszPlanName() { return szPlanNameSpecified; }
    private void ResetszPlanName() { szPlanNameSpecified = false; }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
