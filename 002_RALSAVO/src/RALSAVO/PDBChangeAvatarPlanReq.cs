/*
 * Carries a role number and a plan number as one protobuf-net message, each kept in a nullable
 * field so that "never set" stays distinct from zero. Each value property reads its field or 0,
 * its ...Specified twin reports and toggles presence, and protobuf-net calls ShouldSerialize... by
 * name to skip absent fields and Reset... to clear them. Fields on the wire that are not declared
 * here are kept in extensionObject.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PDBChangeAvatarPlanReq")]
  public class PDBChangeAvatarPlanReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// Null means the field was missing on the wire or never assigned; any assignment through
    /// nRoleID, even 0, makes it present and written.
    /// </summary>
    private long? _nRoleID;
    private int? _nPlanID;
    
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
      // Only acts when the flag flips: setting true on a null field stores the getter's current
      // result, 0, so 0 is then written; setting false on a present value sets it to null; a
      // matching state changes nothing.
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
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
