/*
 * Carries one optional 64-bit role ID as a protobuf-net message. A nullable backing field keeps an
 * unset value apart from an explicit 0, although the getter reports 0 either way.
 * nRoleIDSpecified, ShouldSerializenRoleID and ResetnRoleID expose that presence, so field 1 is
 * written only after a value was assigned.
 */
namespace RALSAVO
{
  using ProtoBuf;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml.Serialization;
  
  
  [global::System.Serializable, ProtoContract(Name="PDBGetSuitPrizeInfoReq")]
  public class PDBGetSuitPrizeInfoReq : IExtensible, IReq
  {
    private long? _nRoleID;
    
    [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
    public long nRoleID
    {
      get
      {
        return this._nRoleID.GetValueOrDefault(0L);
      }
      set
      {
        this._nRoleID = new long?(value);
      }
    }
    
    [XmlIgnore, Browsable(false)]
    public bool nRoleIDSpecified
    {
      get
      {
        return this._nRoleID != null;
      }
      set
      {
        // Acts only when the requested state differs from the current one: true on an unset field
        // stores 0, false clears it, and true on a set value such as 42 keeps 42.
        if (value == (this._nRoleID == null))
        {
          this._nRoleID = (value ? this.nRoleID : (long?)null);
        }
      }
    }
    
    private bool ShouldSerializenRoleID()
    {
      return this.nRoleIDSpecified;
    }
    
    private void ResetnRoleID()
    {
      this.nRoleIDSpecified = false;
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
