/*
 * Holds a wedding record: seven optional 32-bit integer fields and a repeated list of
 * WeddingGiftInfo under tag 8. The integer fields are the wedding, groom and bride IDs, the stage,
 * nCreateTime, nEndTime and nLuxury. These scalars follow the nullable-backing pattern of the item
 * messages. Getters return 0 while a field is unset, the Specified properties read or toggle
 * presence, and protobuf-net's ShouldSerialize and Reset methods keep unset fields off the wire.
 * The gift list is never null and is simply empty when no gifts are present.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;
using System.ComponentModel;
namespace RALSAVO {
  [global::System.Serializable, ProtoContract(Name=@"WeddingInfo")]
  public class WeddingInfo : IExtensible
  {
    private int? _nWeddingID;
    private int? _nGroomID;
    private int? _nBrideID;
    private int? _nWeddingStage;
    private int? _nCreateTime;
    private int? _nEndTime;
    private int? _nLuxury;
    /// <summary>
    /// The list is readonly, so its reference never changes. Callers fill it with Add, and an empty
    /// list writes nothing under tag 8.
    /// </summary>
    private readonly List<WeddingGiftInfo> _arrGiftInfo = new List<WeddingGiftInfo>();
    /// <summary>
    /// Every scalar here uses TwosComplement, so a negative value is encoded in ten bytes, while
    /// small non-negative values take one or two.
    /// </summary>
    [ProtoMember(1,IsRequired = false, Name=@"nWeddingID", DataFormat = DataFormat.TwosComplement)]
    public int nWeddingID
    {
      get { return _nWeddingID ?? default(int); }
      set { _nWeddingID = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool nWeddingIDSpecified
    {
      get { return _nWeddingID != null; }
      set
      {
        // Example: with _nWeddingID null, passing true stores 0. If it holds 42, passing true
        // again does nothing, and passing false discards the 42.
        if(value == (_nWeddingID == null))
          _nWeddingID = value ? this.nWeddingID : (int?)null;
      }
    }
    private bool ShouldSerializenWeddingID() { return nWeddingIDSpecified; }
    private void ResetnWeddingID() { nWeddingIDSpecified = false; }

    [ProtoMember(2,IsRequired = false, Name=@"nGroomID", DataFormat = DataFormat.TwosComplement)]
    public int nGroomID
    {
      get { return _nGroomID ?? default(int); }
      set { _nGroomID = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool nGroomIDSpecified
    {
      get { return _nGroomID != null; }
      set
      {
        if(value == (_nGroomID == null))
          _nGroomID = value ? this.nGroomID : (int?)null;
      }
    }
    private bool ShouldSerializenGroomID() { return nGroomIDSpecified; }
    private void ResetnGroomID() { nGroomIDSpecified = false; }

    [ProtoMember(3,IsRequired = false, Name=@"nBrideID", DataFormat = DataFormat.TwosComplement)]
    public int nBrideID
    {
      get { return _nBrideID ?? default(int); }
      set { _nBrideID = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool nBrideIDSpecified
    {
      get { return _nBrideID != null; }
      set
      {
        if(value == (_nBrideID == null))
          _nBrideID = value ? this.nBrideID : (int?)null;
      }
    }
    private bool ShouldSerializenBrideID() { return nBrideIDSpecified; }
    private void ResetnBrideID() { nBrideIDSpecified = false; }

    /// <summary>
    /// The class enforces no range on the stage, so any int value, including a negative one, is
    /// accepted and serialized.
    /// </summary>
    [ProtoMember(4,IsRequired = false, Name=@"nWeddingStage", DataFormat = DataFormat.TwosComplement)]
    public int nWeddingStage
    {
      get { return _nWeddingStage ?? default(int); }
      set { _nWeddingStage = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool nWeddingStageSpecified
    {
      get { return _nWeddingStage != null; }
      set
      {
        if(value == (_nWeddingStage == null))
          _nWeddingStage = value ? this.nWeddingStage : (int?)null;
      }
    }
    private bool ShouldSerializenWeddingStage() { return nWeddingStageSpecified; }
    private void ResetnWeddingStage() { nWeddingStageSpecified = false; }

    /// <summary>
    /// nCreateTime and nEndTime are independent signed 32-bit values. Nothing here checks how they
    /// relate to each other, and an unset one reads as 0.
    /// </summary>
    [ProtoMember(5,IsRequired = false, Name=@"nCreateTime", DataFormat = DataFormat.TwosComplement)]
    public int nCreateTime
    {
      get { return _nCreateTime ?? default(int); }
      set { _nCreateTime = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool nCreateTimeSpecified
    {
      get { return _nCreateTime != null; }
      set
      {
        if(value == (_nCreateTime == null))
          _nCreateTime = value ? this.nCreateTime : (int?)null;
      }
    }
    private bool ShouldSerializenCreateTime() { return nCreateTimeSpecified; }
    private void ResetnCreateTime() { nCreateTimeSpecified = false; }

    [ProtoMember(6,IsRequired = false, Name=@"nEndTime", DataFormat = DataFormat.TwosComplement)]
    public int nEndTime
    {
      get { return _nEndTime ?? default(int); }
      set { _nEndTime = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool nEndTimeSpecified
    {
      get { return _nEndTime != null; }
      set
      {
        if(value == (_nEndTime == null))
          _nEndTime = value ? this.nEndTime : (int?)null;
      }
    }
    private bool ShouldSerializenEndTime() { return nEndTimeSpecified; }
    private void ResetnEndTime() { nEndTimeSpecified = false; }

    /// <summary>
    /// nLuxury has no bounds either. An explicit 0 is present and serialized, while an unset value
    /// reads as 0 but is omitted.
    /// </summary>
    [ProtoMember(7,IsRequired = false, Name=@"nLuxury", DataFormat = DataFormat.TwosComplement)]
    public int nLuxury
    {
      get { return _nLuxury ?? default(int); }
      set { _nLuxury = value; }
    }
    [XmlIgnore, Browsable(false)]
    public bool nLuxurySpecified
    {
      get { return _nLuxury != null; }
      set
      {
        if(value == (_nLuxury == null))
          _nLuxury = value ? this.nLuxury : (int?)null;
      }
    }
    private bool ShouldSerializenLuxury() { return nLuxurySpecified; }
    private void ResetnLuxury() { nLuxurySpecified = false; }

    /// <summary>
    /// This repeated field has no presence flag, and each element is written as its own tag-8
    /// entry. Merging into an existing instance appends to this list, so gifts already in it stay.
    /// </summary>
    [ProtoMember(8, Name=@"arrGiftInfo", DataFormat = DataFormat.Default)]
    public List<WeddingGiftInfo> arrGiftInfo
    {
      get { return _arrGiftInfo; }
    }
    /// <summary>
    /// Stores unrecognised wire fields so they are not lost when this message is read and written
    /// again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
