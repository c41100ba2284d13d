/*
 * A protobuf-net message carrying one optional integer (tag 1) and a repeated integer list (tag
 * 2). The optional value lives in a nullable field, so an unset value, which reads as 0, stays
 * distinct from an explicit 0. Fields the contract does not know are kept in the extension object
 * for re-serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
  [Serializable]
  [ProtoContract(Name = "KeyCommit")]
  public class KeyCommit : IExtensible
  {
    private readonly List<int> _arrOption = new List<int>();
    private int? _nKeyInfo;
    private IExtension extensionObject;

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
        // Returns when the requested state already holds; otherwise setting true on an unset value
        // stores the getter's 0, and setting false clears it.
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

    [ProtoMember(2, Name = "arrOption", DataFormat = DataFormat.TwosComplement)]
    public List<int> arrOption
    {
      get
      {
        return this._arrOption;
      }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
