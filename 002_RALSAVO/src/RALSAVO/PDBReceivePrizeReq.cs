/*
 * Requests a prize for one role as a protobuf-net message: field 1 holds a 64-bit role ID, and
 * fields 2 and 3 hold the int prize type and prize ID. Each value sits in a nullable backing
 * field, and the getters report 0 when it is unset. The Specified properties, with their
 * ShouldSerialize and Reset methods, let the serializer leave out any value never assigned.
 * Because 0 is also the unset reading, a caller that must tell a real 0 apart has to check the
 * Specified flag.
 */
namespace RALSAVO
{
  using ProtoBuf;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml.Serialization;
  
  
  [global::System.Serializable, ProtoContract(Name="PDBReceivePrizeReq")]
  public class PDBReceivePrizeReq : IExtensible, IReq
  {
    /// <summary>
    /// Null until assigned; any setter call, including one with 0, makes the field present and
    /// serialized.
    /// </summary>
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
    
    private int? _prizeType;
    
    [ProtoMember(2, IsRequired=false, Name="prizeType", DataFormat=DataFormat.TwosComplement)]
    public int prizeType
    {
      get
      {
        return this._prizeType.GetValueOrDefault(0);
      }
      set
      {
        this._prizeType = new int?(value);
      }
    }
    
    [Browsable(false), XmlIgnore]
    public bool prizeTypeSpecified
    {
      get
      {
        return this._prizeType != null;
      }
      set
      {
        // Only a real toggle acts: true on an unset type stores 0, and false on a set type such as
        // 3 drops it back to unset.
        if (value == (this._prizeType == null))
        {
          this._prizeType = (value ? this.prizeType : (int?)null);
        }
      }
    }
    
    private bool ShouldSerializeprizeType()
    {
      return this.prizeTypeSpecified;
    }
    
    private void ResetprizeType()
    {
      this.prizeTypeSpecified = false;
    }
    
    private int? _prizeID;
    
    [ProtoMember(3, IsRequired=false, Name="prizeID", DataFormat=DataFormat.TwosComplement)]
    public int prizeID
    {
      get
      {
        return this._prizeID.GetValueOrDefault(0);
      }
      set
      {
        this._prizeID = new int?(value);
      }
    }
    
    [XmlIgnore, Browsable(false)]
    public bool prizeIDSpecified
    {
      get
      {
        return this._prizeID != null;
      }
      set
      {
        if (value == (this._prizeID == null))
        {
          this._prizeID = (value ? this.prizeID : (int?)null);
        }
      }
    }
    
    private bool ShouldSerializeprizeID()
    {
      return this.prizeIDSpecified;
    }
    
    private void ResetprizeID()
    {
      this.prizeIDSpecified = false;
    }
    /// <summary>
    /// Retains fields not declared in this contract, created lazily when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
