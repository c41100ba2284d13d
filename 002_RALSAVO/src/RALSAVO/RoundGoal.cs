/*
 * A protobuf-net message pairing a repeated list of KeyGoal messages (tag 1) with an optional
 * round type (tag 2) that reads as enmRoundType_Normal when unset.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable]
  [ProtoContract(Name = "RoundGoal")]
  public class RoundGoal : IExtensible
  {
    /// <summary>
    /// Each KeyGoal is encoded as a nested length-delimited message; the list is readonly and never
    /// null, so goals are added to it in place.
    /// </summary>
    private readonly List<KeyGoal> _arrKeyList = new List<KeyGoal>();
    private RoundType? _roundType;
    private IExtension extensionObject;

    [ProtoMember(1, Name = "arrKeyList", DataFormat = DataFormat.Default)]
    public List<KeyGoal> arrKeyList
    {
      get
      {
        return this._arrKeyList;
      }
    }

    [ProtoMember(2, IsRequired = false, Name = "roundType", DataFormat = DataFormat.TwosComplement)]
    public RoundType roundType
    {
      get
      {
        RoundType? roundType = this._roundType;
        if (!roundType.HasValue)
          return RoundType.enmRoundType_Normal;
        return roundType.GetValueOrDefault();
      }
      set
      {
        this._roundType = new RoundType?(value);
      }
    }

    [Browsable(false)]
    [XmlIgnore]
    public bool roundTypeSpecified
    {
      get
      {
        return this._roundType.HasValue;
      }
      set
      {
        // Setting roundTypeSpecified to true on an unset value stores enmRoundType_Normal; setting
        // it to the current presence does nothing.
        if (value != !this._roundType.HasValue)
          return;
        this._roundType = value ? new RoundType?(this.roundType) : new RoundType?();
      }
    }

    private bool ShouldSerializeroundType()
    {
      return this.roundTypeSpecified;
    }

    private void ResetroundType()
    {
      this.roundTypeSpecified = false;
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
