/*
 * Holds a one-field protobuf request with a role ID, stored nullable so an unset ID reads as 0 yet
 * stays off the wire. The Specified property and the ShouldSerialize and Reset methods all read or
 * clear that same presence, and the extension object keeps unknown fields through a read and
 * rewrite.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASGetArrangeReq")]
  public class GASGetArrangeReq : IExtensible, IReq
  {
    private long? _nRoleID;
    private IExtension extensionObject;

    public GASGetArrangeReq()
    {
    }

    /// <summary>
    /// TwosComplement writes a plain varint, so a negative ID here would take ten bytes.
    /// </summary>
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

    [XmlIgnore, Browsable(false)]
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
          this._nRoleID = value ? new long?(this.nRoleID) : ((long?) null);
        }
      }
    }

    private bool ShouldSerializenRoleID()
    {
      return this.nRoleIDSpecified;
    }

    /// <summary>
    /// Clearing presence also discards the stored value, so a later read returns 0.
    /// </summary>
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
