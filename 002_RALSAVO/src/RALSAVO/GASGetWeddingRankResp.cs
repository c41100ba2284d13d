/*
 * Response message with an optional ZigZag-encoded error code and a repeated field 2 of nested
 * WeddingRankInfo messages; an absent code reads as 0.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASGetWeddingRankResp")]
  public class GASGetWeddingRankResp : IExtensible, IResp
  {
    private int? _nErrorCode;
    private IExtension extensionObject;
    /// <summary>
    /// Field 2 holds WeddingRankInfo entries. Deserialization appends to this list, and an empty
    /// list writes nothing.
    /// </summary>
    private readonly List<WeddingRankInfo> _arrWeddingInfo = new List<WeddingRankInfo>();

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
        // Changes presence only when asked to switch it: on stores 0, off clears the code.
        if (value == (this._nErrorCode == null)) this._nErrorCode = value ? this.nErrorCode : (int?)null;
      }
    }
    /// <summary>
    /// Field 1 is written only while the code holds a value, so a response with no code assigned
    /// carries no field 1.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return this.nErrorCodeSpecified; }
    private void ResetnErrorCode() { this.nErrorCodeSpecified = false; }

    [ProtoMember(2, Name="arrWeddingInfo", DataFormat=DataFormat.Default)]
    public List<WeddingRankInfo> arrWeddingInfo
    {
      get { return this._arrWeddingInfo; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }
}
