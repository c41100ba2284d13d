/*
 * Request message with one optional 64-bit role ID, kept nullable so an absent ID can be told
 * apart from an explicit 0.
 */
using ProtoBuf;
using System;
namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASGetMyWeddingReq")]
  public class GASGetMyWeddingReq : IExtensible, IReq
  {
    private long? _nRoleID;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
    public long nRoleID
    {
      // An absent ID reads as 0, so check nRoleIDSpecified when 0 and absent must be handled
      // differently.
      get { return this._nRoleID ?? default(long); }
      set { this._nRoleID = new long?(value); }
    }
    [System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return this._nRoleID != null; }
      set
      {
        // Turning presence on when unset stores 0; turning it off drops the value.
        if (value == (this._nRoleID == null)) this._nRoleID = value ? this.nRoleID : (long?)null;
      }
    }
    private bool ShouldSerializenRoleID() { return this.nRoleIDSpecified; }
    private void ResetnRoleID() { this.nRoleIDSpecified = false; }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }
}
