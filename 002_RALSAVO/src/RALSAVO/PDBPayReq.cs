/*
 * Packs eight optional values for a payment request into protobuf-net fields 1 to 8: four strings,
 * two ints, a float and a SourceChannel. Every field follows one pattern: a nullable backing field
 * records whether it was assigned, and the public getter substitutes a default (empty string, 0,
 * 0f or enmSourceChannel_Pay). The matching Specified property, ShouldSerialize and Reset methods
 * expose and clear that presence, so only assigned fields reach the wire. Reading a property never
 * shows whether the sender set it; check its Specified flag instead.
 */
namespace RALSAVO
{
  using ProtoBuf;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml.Serialization;
  
  
  [global::System.Serializable, ProtoContract(Name="PDBPayReq")]
  public class PDBPayReq : IExtensible, IReq
  {
    /// <summary>
    /// Null means unset. Assigning null through the setter clears presence, while assigning ""
    /// marks the field present, so an empty string is written.
    /// </summary>
    private string _szPayer;
    
    [ProtoMember(1, IsRequired=false, Name="szPayer", DataFormat=DataFormat.Default)]
    public string szPayer
    {
      get
      {
        // Callers never see null here, so an unset payer and an empty one read the same.
        return this._szPayer ?? "";
      }
      set
      {
        this._szPayer = value;
      }
    }
    
    [Browsable(false), XmlIgnore]
    public bool szPayerSpecified
    {
      get
      {
        return this._szPayer != null;
      }
      set
      {
        // True over an unset string stores "" and makes it present; false discards the current
        // text; a request matching the current state does nothing.
        if (value == (this._szPayer == null))
        {
          this._szPayer = (value ? this.szPayer : null);
        }
      }
    }
    
    /// <summary>
    /// protobuf-net finds this private method by its ShouldSerialize prefix and skips field 1 when
    /// it returns false.
    /// </summary>
    private bool ShouldSerializeszPayer()
    {
      return this.szPayerSpecified;
    }
    
    /// <summary>
    /// Found by the same naming convention; it returns the field to unset rather than to an empty
    /// string.
    /// </summary>
    private void ResetszPayer()
    {
      this.szPayerSpecified = false;
    }
    
    private string _szAccountID;
    
    [ProtoMember(2, IsRequired=false, Name="szAccountID", DataFormat=DataFormat.Default)]
    public string szAccountID
    {
      get
      {
        return this._szAccountID ?? "";
      }
      set
      {
        this._szAccountID = value;
      }
    }
    
    [Browsable(false), XmlIgnore]
    public bool szAccountIDSpecified
    {
      get
      {
        return this._szAccountID != null;
      }
      set
      {
        if (value == (this._szAccountID == null))
        {
          this._szAccountID = (value ? this.szAccountID : null);
        }
      }
    }
    
    private bool ShouldSerializeszAccountID()
    {
      return this.szAccountIDSpecified;
    }
    
    private void ResetszAccountID()
    {
      this.szAccountIDSpecified = false;
    }
    
    private int? _nZoneID;
    
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative zone ID would cost ten bytes, while
    /// non-negative values up to 127 take one.
    /// </summary>
    [ProtoMember(3, IsRequired=false, Name="nZoneID", DataFormat=DataFormat.TwosComplement)]
    public int nZoneID
    {
      get
      {
        return this._nZoneID.GetValueOrDefault(0);
      }
      set
      {
        this._nZoneID = new int?(value);
      }
    }
    
    [Browsable(false), XmlIgnore]
    public bool nZoneIDSpecified
    {
      get
      {
        return this._nZoneID != null;
      }
      set
      {
        if (value == (this._nZoneID == null))
        {
          this._nZoneID = (value ? this.nZoneID : (int?)null);
        }
      }
    }
    
    private bool ShouldSerializenZoneID()
    {
      return this.nZoneIDSpecified;
    }
    
    private void ResetnZoneID()
    {
      this.nZoneIDSpecified = false;
    }
    
    /// <summary>
    /// A whole-number int amount; nothing here checks or converts it against nRMB.
    /// </summary>
    private int? _nMoney;
    
    [ProtoMember(4, IsRequired=false, Name="nMoney", DataFormat=DataFormat.TwosComplement)]
    public int nMoney
    {
      get
      {
        return this._nMoney.GetValueOrDefault(0);
      }
      set
      {
        this._nMoney = new int?(value);
      }
    }
    
    [XmlIgnore, Browsable(false)]
    public bool nMoneySpecified
    {
      get
      {
        return this._nMoney != null;
      }
      set
      {
        if (value == (this._nMoney == null))
        {
          this._nMoney = (value ? this.nMoney : (int?)null);
        }
      }
    }
    
    private bool ShouldSerializenMoney()
    {
      return this.nMoneySpecified;
    }
    
    private void ResetnMoney()
    {
      this.nMoneySpecified = false;
    }
    
    private float? _nRMB;
    
    /// <summary>
    /// FixedSize always writes four bytes for the float. As a float it holds about seven
    /// significant digits, so 12345.67 is stored as 12345.669921875.
    /// </summary>
    [ProtoMember(5, IsRequired=false, Name="nRMB", DataFormat=DataFormat.FixedSize)]
    public float nRMB
    {
      get
      {
        return this._nRMB.GetValueOrDefault(0f);
      }
      set
      {
        this._nRMB = new float?(value);
      }
    }
    
    [Browsable(false), XmlIgnore]
    public bool nRMBSpecified
    {
      get
      {
        return this._nRMB != null;
      }
      set
      {
        if (value == (this._nRMB == null))
        {
          this._nRMB = (value ? this.nRMB : (float?)null);
        }
      }
    }
    
    private bool ShouldSerializenRMB()
    {
      return this.nRMBSpecified;
    }
    
    private void ResetnRMB()
    {
      this.nRMBSpecified = false;
    }
    
    private SourceChannel? _source;
    
    [ProtoMember(6, IsRequired=false, Name="source", DataFormat=DataFormat.TwosComplement)]
    public SourceChannel source
    {
      get
      {
        // An unset source reads as enmSourceChannel_Pay, so a request without field 6 looks like
        // that channel to anyone using the getter.
        return this._source ?? SourceChannel.enmSourceChannel_Pay;
      }
      set
      {
        this._source = new SourceChannel?(value);
      }
    }
    
    [XmlIgnore, Browsable(false)]
    public bool sourceSpecified
    {
      get
      {
        return this._source != null;
      }
      set
      {
        // Turning this on over an unset field stores enmSourceChannel_Pay, which is then written
        // explicitly.
        if (value == (this._source == null))
        {
          this._source = (value ? this.source : (SourceChannel?)null);
        }
      }
    }
    
    private bool ShouldSerializesource()
    {
      return this.sourceSpecified;
    }
    
    private void Resetsource()
    {
      this.sourceSpecified = false;
    }
    
    private string _szOrder;
    
    [ProtoMember(7, IsRequired=false, Name="szOrder", DataFormat=DataFormat.Default)]
    public string szOrder
    {
      get
      {
        return this._szOrder ?? "";
      }
      set
      {
        this._szOrder = value;
      }
    }
    
    [Browsable(false), XmlIgnore]
    public bool szOrderSpecified
    {
      get
      {
        return this._szOrder != null;
      }
      set
      {
        if (value == (this._szOrder == null))
        {
          this._szOrder = (value ? this.szOrder : null);
        }
      }
    }
    
    private bool ShouldSerializeszOrder()
    {
      return this.szOrderSpecified;
    }
    
    private void ResetszOrder()
    {
      this.szOrderSpecified = false;
    }
    
    private string _szOption;
    
    [ProtoMember(8, IsRequired=false, Name="szOption", DataFormat=DataFormat.Default)]
    public string szOption
    {
      get
      {
        return this._szOption ?? "";
      }
      set
      {
        this._szOption = value;
      }
    }
    
    [Browsable(false), XmlIgnore]
    public bool szOptionSpecified
    {
      get
      {
        return this._szOption != null;
      }
      set
      {
        if (value == (this._szOption == null))
        {
          this._szOption = (value ? this.szOption : null);
        }
      }
    }
    
    private bool ShouldSerializeszOption()
    {
      return this.szOptionSpecified;
    }
    
    private void ResetszOption()
    {
      this.szOptionSpecified = false;
    }
    /// <summary>
    /// Keeps any fields the PDBPayReq contract does not declare, allocated only when
    /// createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
