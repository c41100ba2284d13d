/*
 * Answers a per-role query with an error code, the role ID and four separate lists of int IDs, in
 * protobuf-net fields 1 to 6. The two scalars use nullable backing fields, so their
 * ShouldSerialize methods leave them out until they are assigned. The lists are always present
 * objects that are written element by element and add nothing to the message when empty.
 */
namespace RALSAVO
{
  using ProtoBuf;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml.Serialization;
  
  
  [global::System.Serializable, ProtoContract(Name="PDBGetSuitPrizeInfoResp")]
  public class PDBGetSuitPrizeInfoResp : IExtensible, IResp
  {
    private int? _nErrorCode;
    
    /// <summary>
    /// ZigZag keeps small negative codes short on the wire: -1 encodes as 1 and 1 as 2, where plain
    /// two's complement would spend ten bytes on -1.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
    public int nErrorCode
    {
      get
      {
        return this._nErrorCode.GetValueOrDefault(0);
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
        return this._nErrorCode != null;
      }
      set
      {
        // Changes state only on a real toggle; turning it on over an unset code stores 0, which
        // the getter already reported.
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
    
    /// <summary>
    /// The list is readonly and getter-only, so deserialization adds to this same list instead of
    /// replacing it. Entries keep wire order and duplicates, and without IsPacked each element
    /// carries its own field-3 tag.
    /// </summary>
    private readonly List<int> _arrSuitID1 = new List<int>();
    
    [ProtoMember(3, Name="arrSuitID1", DataFormat=DataFormat.TwosComplement)]
    public List<int> arrSuitID1
    {
      get
      {
        return this._arrSuitID1;
      }
    }
    
    private readonly List<int> _arrSuitID2 = new List<int>();
    
    [ProtoMember(4, Name="arrSuitID2", DataFormat=DataFormat.TwosComplement)]
    public List<int> arrSuitID2
    {
      get
      {
        return this._arrSuitID2;
      }
    }
    
    private readonly List<int> _arrSuitID3 = new List<int>();
    
    [ProtoMember(5, Name="arrSuitID3", DataFormat=DataFormat.TwosComplement)]
    public List<int> arrSuitID3
    {
      get
      {
        return this._arrSuitID3;
      }
    }
    
    private readonly List<int> _arrSuitID4 = new List<int>();
    
    [ProtoMember(6, Name="arrSuitID4", DataFormat=DataFormat.TwosComplement)]
    public List<int> arrSuitID4
    {
      get
      {
        return this._arrSuitID4;
      }
    }
    /// <summary>
    /// Holds fields the contract does not declare, created lazily only when createIfMissing is
    /// true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
