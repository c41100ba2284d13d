/*
 * Holds a one-field protobuf request with a role ID, stored in a nullable backing field so an
 * unset ID reads as 0 and is left out when written. The Specified property and the ShouldSerialize
 * and Reset methods share that presence, and the extension object keeps unknown fields across a
 * round trip.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASStartReq")]
  public class GASStartReq : IExtensible, IReq
  {
    private long? _nRoleID;
    private IExtension extensionObject;

    public GASStartReq()
    {
    }

    [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
    public long nRoleID
    {
      get
      {
        long? nullable = this._nRoleID;
        return ((long) (!nullable.HasValue ? 0 : nullable.GetValueOrDefault()));
      }
      set
      {
        this._nRoleID = new long?(value);
      }
    }

    [Browsable(false), XmlIgnore]
    public bool nRoleIDSpecified
    {
      get
      {
        long? nullable = this._nRoleID;
        return nullable.HasValue;
      }
      set
      {
        bool flag = value;
        long? nullable = this._nRoleID;
        if (flag == (nullable == null))
        {
          // Setting true on an unset ID stores 0, which is then written as an explicit zero.
          this._nRoleID = value ? new long?(this.nRoleID) : ((long?) null);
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

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
