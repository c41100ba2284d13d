/*
 * Response message pairing an optional error code with a repeated list of nested WeddingInfo
 * messages; reading an absent code gives 0, the same as an explicit 0.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASGetMyWeddingResp")]
  public class GASGetMyWeddingResp : IExtensible, IResp
  {
    private int? _nErrorCode;
    private IExtension extensionObject;
    /// <summary>
    /// Readonly without a setter, so deserialization adds entries to this list; with no entries
    /// nothing is written for field 2.
    /// </summary>
    private readonly List<WeddingInfo> _arrWeddingInfo = new List<WeddingInfo>();

    /// <summary>
    /// ZigZag keeps negative codes short: -1 maps to 1 and takes one byte, while a two's-complement
    /// varint of -1 takes ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return this._nErrorCode ?? 0; }
      set { this._nErrorCode = new int?(value); }
    }
    [System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return this._nErrorCode != null; }
      set
      {
        // True on an unset code stores 0, false clears it; any other call leaves the field
        // unchanged.
        if (value == (this._nErrorCode == null)) this._nErrorCode = value ? this.nErrorCode : (int?)null;
      }
    }
    private bool ShouldSerializenErrorCode() { return this.nErrorCodeSpecified; }
    private void ResetnErrorCode() { this.nErrorCodeSpecified = false; }

    [ProtoMember(2, Name="arrWeddingInfo", DataFormat=DataFormat.Default)]
    public List<WeddingInfo> arrWeddingInfo
    {
      get { return this._arrWeddingInfo; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }
}
