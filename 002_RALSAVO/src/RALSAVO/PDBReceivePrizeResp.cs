/*
 * Replies to a prize request with a ZigZag error code plus the role ID, prize type and prize ID,
 * in protobuf-net fields 1 to 4. The last three carry PDBReceivePrizeReq's values but sit one tag
 * higher because the error code takes field 1. Bytes of one message decoded as the other would
 * therefore land in the wrong fields. Each field keeps a nullable backing value, reads 0 when
 * unset and is written only while its Specified flag is true.
 */
namespace RALSAVO
{
  using ProtoBuf;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml.Serialization;
  
  
  [global::System.Serializable, ProtoContract(Name="PDBReceivePrizeResp")]
  public class PDBReceivePrizeResp : IExtensible, IResp
  {
    private int? _nErrorCode;
    
    /// <summary>
    /// ZigZag maps signed codes to small unsigned varints: 0 stays 0, -1 becomes 1 and 2 becomes 4,
    /// so small negative codes stay one byte.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
    public int nErrorCode
    {
      get
      {
        // Unset reads as 0, so an absent code and an explicit 0 look alike unless
        // nErrorCodeSpecified is checked.
        return this._nErrorCode.GetValueOrDefault(0);
      }
      set
      {
        this._nErrorCode = new int?(value);
      }
    }
    
    [Browsable(false), XmlIgnore]
    public bool nErrorCodeSpecified
    {
      get
      {
        return this._nErrorCode != null;
      }
      set
      {
        // Acts only when the flag changes: true over unset stores 0, false clears any code, and a
        // matching state leaves it alone.
        if (value == (this._nErrorCode == null))
        {
          this._nErrorCode = (value ? this.nErrorCode : (int?)null);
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
    
    private long? _nRoleID;
    
    /// <summary>
    /// Tag 2 here, tag 1 in the request; a role ID of 0 is still written once it has been assigned.
    /// </summary>
    [ProtoMember(2, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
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
    
    [Browsable(false), XmlIgnore]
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
    
    [ProtoMember(3, IsRequired=false, Name="prizeType", DataFormat=DataFormat.TwosComplement)]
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
    
    /// <summary>
    /// Field 4 in this reply versus field 3 in the request.
    /// </summary>
    [ProtoMember(4, IsRequired=false, Name="prizeID", DataFormat=DataFormat.TwosComplement)]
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
    
    [Browsable(false), XmlIgnore]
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
    /// Holds fields the contract does not declare, allocated only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
