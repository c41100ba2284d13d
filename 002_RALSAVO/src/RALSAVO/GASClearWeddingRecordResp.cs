/*
 * Holds a three-field protobuf message with an error code, a role ID and a wedding ID, which
 * protobuf-net reads and writes through the tagged public properties. Each scalar sits in a
 * nullable backing field, so an unset field can be told apart from one set to zero. The getter
 * returns 0 when the field is unset, and the Specified property reports and toggles presence. The
 * ShouldSerialize and Reset methods expose that same presence to serializers and component tools.
 * Unknown fields met while reading are kept in the extension object so they can be written back
 * out.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASClearWeddingRecordResp")]
  public class GASClearWeddingRecordResp : IExtensible, IResp
  {
    /// <summary>
    /// Null means the field was never set or was cleared; any assigned value, including 0, counts
    /// as present and is written.
    /// </summary>
    private int? _nErrorCode;
    private long? _nRoleID;
    private int? _nWeddingID;
    private IExtension extensionObject;

    public GASClearWeddingRecordResp()
    {
    }

    /// <summary>
    /// ZigZag encoding keeps negative codes short on the wire: -1 maps to 1 and takes one byte,
    /// where a two's-complement varint for -1 takes ten.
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
        // Acts only when the requested state differs from the current one. Setting true on an
        // unset field stores the getter's 0, and setting false on a set field drops its value. Any
        // other call changes nothing.
        if (flag == (nullable == null))
        {
          this._nErrorCode = value ? new int?(this.nErrorCode) : ((int?) null);
        }
      }
    }

    /// <summary>
    /// Found by name by the serializer; returning false keeps the field off the wire.
    /// </summary>
    private bool ShouldSerializenErrorCode()
    {
      return this.nErrorCodeSpecified;
    }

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

    private void ResetnRoleID()
    {
      this.nRoleIDSpecified = false;
    }

    [ProtoMember(3, IsRequired=false, Name="nWeddingID", DataFormat=DataFormat.TwosComplement)]
    public int nWeddingID
    {
      get
      {
        int? nullable = this._nWeddingID;
        return (int) ((!nullable.HasValue ? 0 : nullable.GetValueOrDefault()));
      }
      set
      {
        this._nWeddingID = new int?(value);
      }
    }

    [XmlIgnore, Browsable(false)]
    public bool nWeddingIDSpecified
    {
      get
      {
        int? nullable = this._nWeddingID;
        return nullable.HasValue;
      }
      set
      {
        bool flag = value;
        int? nullable = this._nWeddingID;
        if (flag == (nullable == null))
        {
          this._nWeddingID = value ? new int?(this.nWeddingID) : ((int?) null);
        }
      }
    }

    private bool ShouldSerializenWeddingID()
    {
      return this.nWeddingIDSpecified;
    }

    private void ResetnWeddingID()
    {
      this.nWeddingIDSpecified = false;
    }

    /// <summary>
    /// Creates the store for unread fields on demand when createIfMissing is true, keeping them
    /// across a read and rewrite.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
