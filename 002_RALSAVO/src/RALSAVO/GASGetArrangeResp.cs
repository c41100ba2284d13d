/*
 * Holds a protobuf response with an error code, a role ID and an optional WeddingArrange message.
 * The two scalars use nullable backing fields whose presence drives serialization through the
 * Specified properties and ShouldSerialize methods. The arrangement is a plain reference whose
 * null marks it absent. Unknown fields read off the wire are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASGetArrangeResp")]
  public class GASGetArrangeResp : IExtensible, IResp
  {
    private int? _nErrorCode;
    private long? _nRoleID;
    /// <summary>
    /// Null when no arrangement was sent or set, so callers must check it before use.
    /// </summary>
    private WeddingArrange _stArrange;
    private IExtension extensionObject;

    public GASGetArrangeResp()
    {
    }

    /// <summary>
    /// Because of ZigZag, a reader must also decode field 1 as a zigzag (sint32) value, or negative
    /// codes come back wrong.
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
        // For example, with _nErrorCode null, setting true stores 0 and the code is then written
        // as 0; setting true a second time does nothing.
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
    /// A null arrangement is omitted, and no Specified pair is needed since null already means
    /// unset.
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
