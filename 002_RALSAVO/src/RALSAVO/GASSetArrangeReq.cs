/*
 * Holds a protobuf request with a role ID, an ArrangeType and an optional WeddingArrange. The role
 * ID and type live in nullable backing fields, so each reads a default when unset and is written
 * only when its Specified property is true. The arrangement is a reference that is simply omitted
 * when null. Unknown fields are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASSetArrangeReq")]
  public class GASSetArrangeReq : IExtensible, IReq
  {
    private long? _nRoleID;
    /// <summary>
    /// Nullable so an unset type can be told apart from an explicit enmArrType_Invalid, which is
    /// also what the getter returns when unset.
    /// </summary>
    private ArrangeType? _arrType;
    private WeddingArrange _stArrange;
    private IExtension extensionObject;

    public GASSetArrangeReq()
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
    /// The enum is written as its integer value in a varint.
    /// </summary>
    [ProtoMember(2, IsRequired=false, Name="arrType", DataFormat=DataFormat.TwosComplement)]
    public ArrangeType arrType
    {
      get
      {
        ArrangeType? nullable = this._arrType;
        // When unset, enmArrType_Invalid comes back; arrTypeSpecified tells whether the value came
        // from the wire or is this fallback.
        return !nullable.HasValue ? ArrangeType.enmArrType_Invalid : nullable.GetValueOrDefault();
      }
      set
      {
        this._arrType = new ArrangeType?(value);
      }
    }

    [Browsable(false), XmlIgnore]
    public bool arrTypeSpecified
    {
      get
      {
        ArrangeType? nullable = this._arrType;
        return nullable.HasValue;
      }
      set
      {
        bool flag = value;
        ArrangeType? nullable = this._arrType;
        if (flag == (nullable == null))
        {
          // Setting true on an unset type stores enmArrType_Invalid, which is then written
          // explicitly.
          this._arrType = value ? new ArrangeType?(this.arrType) : ((ArrangeType?) null);
        }
      }
    }

    private bool ShouldSerializearrType()
    {
      return this.arrTypeSpecified;
    }

    private void ResetarrType()
    {
      this.arrTypeSpecified = false;
    }

    /// <summary>
    /// Null means no arrangement is sent; a set object is written as a nested message in field 3.
    /// </summary>
    [ProtoMember(3, IsRequired=false, Name="stArrange", DataFormat=DataFormat.Default), DefaultValue((string) null)]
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
