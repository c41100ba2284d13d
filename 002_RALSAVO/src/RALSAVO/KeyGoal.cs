/*
 * A protobuf-net message with three optional scalars (tags 1 to 3) and a repeated integer list
 * (tag 4). Each optional scalar uses the same trio: a nullable backing field, a getter that
 * returns a default when unset, and a Specified flag with ShouldSerialize and Reset methods that
 * protobuf-net uses to write the field only when set. Incoming fields with unknown tags are held
 * in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable]
  [ProtoContract(Name = "KeyGoal")]
  public class KeyGoal : IExtensible
  {
    /// <summary>
    /// Readonly and created up front, so arrOption is never null, and deserialization fills this
    /// existing instance rather than replacing it.
    /// </summary>
    private readonly List<int> _arrOption = new List<int>();
    private int? _nKeyInfo;
    private BeatType? _beatType;
    private int? _nPos;
    private IExtension extensionObject;

    /// <summary>
    /// Tag numbers, not property order, define the wire layout; renumbering any ProtoMember breaks
    /// reading data written with the old numbers.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "nKeyInfo", DataFormat = DataFormat.TwosComplement)]
    public int nKeyInfo
    {
      get
      {
        int? nKeyInfo = this._nKeyInfo;
        if (!nKeyInfo.HasValue)
          return 0;
        return nKeyInfo.GetValueOrDefault();
      }
      set
      {
        this._nKeyInfo = new int?(value);
      }
    }

    [XmlIgnore]
    [Browsable(false)]
    public bool nKeyInfoSpecified
    {
      get
      {
        return this._nKeyInfo.HasValue;
      }
      set
      {
        // Exits when the value equals the current presence. For example, false on an unset field
        // is a no-op, while true on an unset field stores 0.
        if (value != !this._nKeyInfo.HasValue)
          return;
        this._nKeyInfo = value ? new int?(this.nKeyInfo) : new int?();
      }
    }

    private bool ShouldSerializenKeyInfo()
    {
      return this.nKeyInfoSpecified;
    }

    private void ResetnKeyInfo()
    {
      this.nKeyInfoSpecified = false;
    }

    [ProtoMember(2, IsRequired = false, Name = "beatType", DataFormat = DataFormat.TwosComplement)]
    public BeatType beatType
    {
      get
      {
        // An unset beatType reads as enmBeatType_Normal, and setting beatTypeSpecified to true on
        // it stores that same value.
        BeatType? beatType = this._beatType;
        if (!beatType.HasValue)
          return BeatType.enmBeatType_Normal;
        return beatType.GetValueOrDefault();
      }
      set
      {
        this._beatType = new BeatType?(value);
      }
    }

    [XmlIgnore]
    [Browsable(false)]
    public bool beatTypeSpecified
    {
      get
      {
        return this._beatType.HasValue;
      }
      set
      {
        if (value != !this._beatType.HasValue)
          return;
        this._beatType = value ? new BeatType?(this.beatType) : new BeatType?();
      }
    }

    private bool ShouldSerializebeatType()
    {
      return this.beatTypeSpecified;
    }

    private void ResetbeatType()
    {
      this.beatTypeSpecified = false;
    }

    [ProtoMember(3, IsRequired = false, Name = "nPos", DataFormat = DataFormat.TwosComplement)]
    public int nPos
    {
      get
      {
        int? nPos = this._nPos;
        if (!nPos.HasValue)
          return 0;
        return nPos.GetValueOrDefault();
      }
      set
      {
        this._nPos = new int?(value);
      }
    }

    [XmlIgnore]
    [Browsable(false)]
    public bool nPosSpecified
    {
      get
      {
        return this._nPos.HasValue;
      }
      set
      {
        if (value != !this._nPos.HasValue)
          return;
        this._nPos = value ? new int?(this.nPos) : new int?();
      }
    }

    private bool ShouldSerializenPos()
    {
      return this.nPosSpecified;
    }

    private void ResetnPos()
    {
      this.nPosSpecified = false;
    }

    [ProtoMember(4, Name = "arrOption", DataFormat = DataFormat.TwosComplement)]
    public List<int> arrOption
    {
      get
      {
        return this._arrOption;
      }
    }

    /// <summary>
    /// Passes the field by reference so the helper can create and store the extension object lazily
    /// when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
