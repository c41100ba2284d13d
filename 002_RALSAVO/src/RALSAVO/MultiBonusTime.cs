/*
 * A protobuf-net message of seven optional scalars: a signed zone number (tag 1), four unsigned
 * time values (tags 2 to 5) and two signed multipliers (tags 6 and 7). Every field follows one
 * pattern: a nullable backing field, a getter returning 0 when unset, a Specified flag reporting
 * presence, and ShouldSerialize and Reset methods keyed to that flag. Nothing here checks that a
 * start precedes its end or relates the act and today ranges; the class only carries the values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable]
  [ProtoContract(Name = "MultiBonusTime")]
  public class MultiBonusTime : IExtensible
  {
    /// <summary>
    /// A null here means the field was never set or was absent from the input, and the nZoneID
    /// getter cannot tell that apart from an explicit 0; read nZoneIDSpecified for that.
    /// </summary>
    private int? _nZoneID;
    /// <summary>
    /// The time fields are uint, so they cannot hold negative values; with TwosComplement they are
    /// written as plain varints, so 300, for example, takes two bytes.
    /// </summary>
    private uint? _nActTimeStart;
    private uint? _nActTimeEnd;
    private uint? _nTodayTimeStart;
    private uint? _nTodayTimeEnd;
    private int? _nMultiExp;
    private int? _nMultiGCoin;
    /// <summary>
    /// Holds fields from incoming data whose tags this contract lacks, so they survive a
    /// read-then-write round trip.
    /// </summary>
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name = "nZoneID", DataFormat = DataFormat.TwosComplement)]
    public int nZoneID
    {
      get
      {
        int? nZoneId = this._nZoneID;
        if (!nZoneId.HasValue)
          return 0;
        return nZoneId.GetValueOrDefault();
      }
      set
      {
        this._nZoneID = new int?(value);
      }
    }

    [XmlIgnore]
    [Browsable(false)]
    public bool nZoneIDSpecified
    {
      get
      {
        return this._nZoneID.HasValue;
      }
      set
      {
        // With _nZoneID null, assigning true passes the guard and stores nZoneID, which is 0.
        // Assigning true again returns early, and assigning false clears the value back to null.
        if (value != !this._nZoneID.HasValue)
          return;
        this._nZoneID = value ? new int?(this.nZoneID) : new int?();
      }
    }

    /// <summary>
    /// protobuf-net looks up ShouldSerialize plus the property name; returning false here leaves
    /// tag 1 out of the output entirely, so an unset zone is not sent as 0.
    /// </summary>
    private bool ShouldSerializenZoneID()
    {
      return this.nZoneIDSpecified;
    }

    /// <summary>
    /// Reset goes through the Specified setter, so it clears the value only when one is present and
    /// is otherwise a no-op.
    /// </summary>
    private void ResetnZoneID()
    {
      this.nZoneIDSpecified = false;
    }

    [ProtoMember(2, IsRequired = false, Name = "nActTimeStart", DataFormat = DataFormat.TwosComplement)]
    public uint nActTimeStart
    {
      get
      {
        uint? nActTimeStart = this._nActTimeStart;
        if (!nActTimeStart.HasValue)
          return 0;
        return nActTimeStart.GetValueOrDefault();
      }
      set
      {
        this._nActTimeStart = new uint?(value);
      }
    }

    [XmlIgnore]
    [Browsable(false)]
    public bool nActTimeStartSpecified
    {
      get
      {
        return this._nActTimeStart.HasValue;
      }
      set
      {
        if (value != !this._nActTimeStart.HasValue)
          return;
        this._nActTimeStart = value ? new uint?(this.nActTimeStart) : new uint?();
      }
    }

    private bool ShouldSerializenActTimeStart()
    {
      return this.nActTimeStartSpecified;
    }

    private void ResetnActTimeStart()
    {
      this.nActTimeStartSpecified = false;
    }

    [ProtoMember(3, IsRequired = false, Name = "nActTimeEnd", DataFormat = DataFormat.TwosComplement)]
    public uint nActTimeEnd
    {
      get
      {
        // An unset end reads as 0, the same as an unset start, so a caller comparing start and end
        // cannot detect absence without the Specified flags.
        uint? nActTimeEnd = this._nActTimeEnd;
        if (!nActTimeEnd.HasValue)
          return 0;
        return nActTimeEnd.GetValueOrDefault();
      }
      set
      {
        this._nActTimeEnd = new uint?(value);
      }
    }

    [Browsable(false)]
    [XmlIgnore]
    public bool nActTimeEndSpecified
    {
      get
      {
        return this._nActTimeEnd.HasValue;
      }
      set
      {
        if (value != !this._nActTimeEnd.HasValue)
          return;
        this._nActTimeEnd = value ? new uint?(this.nActTimeEnd) : new uint?();
      }
    }

    private bool ShouldSerializenActTimeEnd()
    {
      return this.nActTimeEndSpecified;
    }

    private void ResetnActTimeEnd()
    {
      this.nActTimeEndSpecified = false;
    }

    [ProtoMember(4, IsRequired = false, Name = "nTodayTimeStart", DataFormat = DataFormat.TwosComplement)]
    public uint nTodayTimeStart
    {
      get
      {
        uint? nTodayTimeStart = this._nTodayTimeStart;
        if (!nTodayTimeStart.HasValue)
          return 0;
        return nTodayTimeStart.GetValueOrDefault();
      }
      set
      {
        this._nTodayTimeStart = new uint?(value);
      }
    }

    [XmlIgnore]
    [Browsable(false)]
    public bool nTodayTimeStartSpecified
    {
      get
      {
        return this._nTodayTimeStart.HasValue;
      }
      set
      {
        if (value != !this._nTodayTimeStart.HasValue)
          return;
        this._nTodayTimeStart = value ? new uint?(this.nTodayTimeStart) : new uint?();
      }
    }

    private bool ShouldSerializenTodayTimeStart()
    {
      return this.nTodayTimeStartSpecified;
    }

    private void ResetnTodayTimeStart()
    {
      this.nTodayTimeStartSpecified = false;
    }

    [ProtoMember(5, IsRequired = false, Name = "nTodayTimeEnd", DataFormat = DataFormat.TwosComplement)]
    public uint nTodayTimeEnd
    {
      get
      {
        uint? nTodayTimeEnd = this._nTodayTimeEnd;
        if (!nTodayTimeEnd.HasValue)
          return 0;
        return nTodayTimeEnd.GetValueOrDefault();
      }
      set
      {
        this._nTodayTimeEnd = new uint?(value);
      }
    }

    [Browsable(false)]
    [XmlIgnore]
    public bool nTodayTimeEndSpecified
    {
      get
      {
        return this._nTodayTimeEnd.HasValue;
      }
      set
      {
        if (value != !this._nTodayTimeEnd.HasValue)
          return;
        this._nTodayTimeEnd = value ? new uint?(this.nTodayTimeEnd) : new uint?();
      }
    }

    private bool ShouldSerializenTodayTimeEnd()
    {
      return this.nTodayTimeEndSpecified;
    }

    private void ResetnTodayTimeEnd()
    {
      this.nTodayTimeEndSpecified = false;
    }

    /// <summary>
    /// nMultiExp and nMultiGCoin are signed; a negative value written with TwosComplement encodes
    /// as a ten-byte varint, because protobuf sign-extends int32 to 64 bits.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name = "nMultiExp", DataFormat = DataFormat.TwosComplement)]
    public int nMultiExp
    {
      get
      {
        int? nMultiExp = this._nMultiExp;
        if (!nMultiExp.HasValue)
          return 0;
        return nMultiExp.GetValueOrDefault();
      }
      set
      {
        this._nMultiExp = new int?(value);
      }
    }

    [Browsable(false)]
    [XmlIgnore]
    public bool nMultiExpSpecified
    {
      get
      {
        return this._nMultiExp.HasValue;
      }
      set
      {
        if (value != !this._nMultiExp.HasValue)
          return;
        this._nMultiExp = value ? new int?(this.nMultiExp) : new int?();
      }
    }

    private bool ShouldSerializenMultiExp()
    {
      return this.nMultiExpSpecified;
    }

    private void ResetnMultiExp()
    {
      this.nMultiExpSpecified = false;
    }

    [ProtoMember(7, IsRequired = false, Name = "nMultiGCoin", DataFormat = DataFormat.TwosComplement)]
    public int nMultiGCoin
    {
      get
      {
        int? nMultiGcoin = this._nMultiGCoin;
        if (!nMultiGcoin.HasValue)
          return 0;
        return nMultiGcoin.GetValueOrDefault();
      }
      set
      {
        this._nMultiGCoin = new int?(value);
      }
    }

    [XmlIgnore]
    [Browsable(false)]
    public bool nMultiGCoinSpecified
    {
      get
      {
        return this._nMultiGCoin.HasValue;
      }
      set
      {
        if (value != !this._nMultiGCoin.HasValue)
          return;
        this._nMultiGCoin = value ? new int?(this.nMultiGCoin) : new int?();
      }
    }

    private bool ShouldSerializenMultiGCoin()
    {
      return this.nMultiGCoinSpecified;
    }

    private void ResetnMultiGCoin()
    {
      this.nMultiGCoinSpecified = false;
    }

    /// <summary>
    /// Creates the extension holder only when createIfMissing is true; otherwise it returns the
    /// stored field, which stays null when no unknown fields were read.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
