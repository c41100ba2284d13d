/*
 * Holds a protobuf response with an error code, a role ID and an optional WeddingArrange, using
 * the same field numbers and formats as the arrangement query response. The scalars keep presence
 * in nullable backing fields, which the Specified properties, ShouldSerialize and Reset methods
 * all read or clear. The arrangement is omitted when null. Unknown fields are kept in the
 * extension object for a later rewrite.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASSetArrangeResp")]
  public class GASSetArrangeResp : IExtensible, IResp
  {
    /// <summary>
    /// An unset code reads as 0 through the getter, so a check on nErrorCodeSpecified is needed to
    /// tell it from an explicit 0.
    /// </summary>
    private int? _nErrorCode;
    private long? _nRoleID;
    private WeddingArrange _stArrange;
    private IExtension extensionObject;

    public GASSetArrangeResp()
    {
    }

    /// <summary>
    /// Field 1 is zigzag-encoded: -2 is written as 3, and 2 as 4.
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
        // Compares presence against the request and touches nothing when they already agree, so
        // setting true never resets a present value to 0.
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

    /// <summary>
    /// Matched by name by serializers and component tools; it clears presence and value together.
    /// </summary>
    private void ResetnErrorCode()
    {
      this.nErrorCodeSpecified = false;
    }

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

    private void ResetnRoleID()
    {
      this.nRoleIDSpecified = false;
    }

    /// <summary>
    /// A null arrangement is treated as the default and left out.
    /// </summary>
    [DefaultValue((string) null), ProtoMember(3, IsRequired=false, Name="stArrange", DataFormat=DataFormat.Default)]
    public WeddingArrange stArrange
    {
      get
      {
        return this._stArrange;
      }
      set
      {
        this._stArrange = value;
      }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
