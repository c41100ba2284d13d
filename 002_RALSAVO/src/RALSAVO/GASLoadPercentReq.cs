/*
 * Holds a protobuf request with a role ID and an unsigned percentage, each in a nullable backing
 * field so unset values read as 0 but are not written. For each field, the Specified property,
 * ShouldSerialize and Reset methods share that presence. The extension object keeps unknown fields
 * across a round trip.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASLoadPercentReq")]
  public class GASLoadPercentReq : IExtensible, IReq
  {
    private long? _nRoleID;
    /// <summary>
    /// Unsigned, so no negative value can be stored. No range check is made here, so any uint from
    /// 0 to 4294967295 is accepted.
    /// </summary>
    private uint? _nPercent;
    private IExtension extensionObject;

    public GASLoadPercentReq()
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
    /// For a uint, TwosComplement gives an unsigned varint: 50 takes one byte, 300 takes two.
    /// </summary>
    [ProtoMember(2, IsRequired=false, Name="nPercent", DataFormat=DataFormat.TwosComplement)]
    public uint nPercent
    {
      get
      {
        uint? nullable = this._nPercent;
        return (uint) ((!nullable.HasValue ? 0 : nullable.GetValueOrDefault()));
      }
      set
      {
        this._nPercent = new uint?(value);
      }
    }

    [Browsable(false), XmlIgnore]
    public bool nPercentSpecified
    {
      get
      {
        uint? nullable = this._nPercent;
        return nullable.HasValue;
      }
      set
      {
        bool flag = value;
        uint? nullable = this._nPercent;
        // Same presence toggle as the role ID: only a change from unset to set, or from set to
        // unset, has any effect.
        if (flag == (nullable == null))
        {
          this._nPercent = value ? new uint?(this.nPercent) : ((uint?) null);
        }
      }
    }

    private bool ShouldSerializenPercent()
    {
      return this.nPercentSpecified;
    }

    /// <summary>
    /// After this, nPercent reads 0 and the field is no longer serialized.
    /// </summary>
    private void ResetnPercent()
    {
      this.nPercentSpecified = false;
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
