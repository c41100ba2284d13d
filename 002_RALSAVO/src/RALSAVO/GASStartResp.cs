/*
 * Holds a protobuf response with an error code and a role ID. Both live in nullable backing
 * fields: the getters return 0 when unset, and the Specified properties report and toggle
 * presence. The ShouldSerialize and Reset methods pass that presence to serializers and component
 * tools. Unknown fields read from the wire are kept by the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASStartResp")]
  public class GASStartResp : IExtensible, IResp
  {
    private int? _nErrorCode;
    private long? _nRoleID;
    private IExtension extensionObject;

    public GASStartResp()
    {
    }

    /// <summary>
    /// ZigZag keeps negative error codes to a byte or two: -64 encodes as 127, a single byte.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
    public int nErrorCode
    {
      get
      {
        int? nullable = this._nErrorCode;
        return (int) ((!nullable.HasValue ? 0 : nullable.GetValueOrDefault()));
      }
      set
      {
        this._nErrorCode = new int?(value);
      }
    }

    /// <summary>
    /// Hidden from XmlSerializer and property grids, so only the value property appears there.
    /// </summary>
    [XmlIgnore, Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get
      {
        int? nullable = this._nErrorCode;
        return nullable.HasValue;
      }
      set
      {
        bool flag = value;
        int? nullable = this._nErrorCode;
        if (flag == (nullable == null))
        {
          this._nErrorCode = value ? new int?(this.nErrorCode) : ((int?) null);
        }
      }
    }

    private bool ShouldSerializenErrorCode()
    {
      return this.nErrorCodeSpecified;
    }

    private void ResetnErrorCode()
    {
      this.nErrorCodeSpecified = false;
    }

    /// <summary>
    /// Uses tag 2 here, while the start request carries the role ID in tag 1.
    /// </summary>
    [ProtoMember(2, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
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
          this._nRoleID = value ? new long?(this.nRoleID) : ((long?) null);
        }
      }
    }

    private bool ShouldSerializenRoleID()
    {
      return this.nRoleIDSpecified;
    }

    /// <summary>
    /// Resetting drops the stored ID; nRoleID then reads 0 and is not written.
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
