/*
 * Response message carrying an optional error code, an optional wedding ID and an optional nested
 * WeddingVideo message. The two scalars keep presence in nullable fields with Specified flags,
 * while the video uses a null reference to mean absent.
 */
using ProtoBuf;
using System;
namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASGetWeddingVideoResp")]
  public class GASGetWeddingVideoResp : IExtensible, IResp
  {
    private int? _nErrorCode;
    private int? _nWeddingID;
    private WeddingVideo _stVideo = null;
    private IExtension extensionObject;

    /// <summary>
    /// ZigZag-encoded, so small negative codes stay short: -2 maps to 3, which fits in one byte.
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
        // True on an unset code stores 0 and false clears it; asking for the current state changes
        // nothing.
        if (value == (this._nErrorCode == null)) this._nErrorCode = value ? this.nErrorCode : (int?)null;
      }
    }
    private bool ShouldSerializenErrorCode() { return this.nErrorCodeSpecified; }
    private void ResetnErrorCode() { this.nErrorCodeSpecified = false; }

    /// <summary>
    /// Optional like the error code: assigning any value, 0 included, makes field 2 present.
    /// </summary>
    [ProtoMember(2, IsRequired=false, Name="nWeddingID", DataFormat=DataFormat.TwosComplement)]
    public int nWeddingID
    {
      get { return this._nWeddingID ?? 0; }
      set { this._nWeddingID = new int?(value); }
    }
    [System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
    public bool nWeddingIDSpecified
    {
      get { return this._nWeddingID != null; }
      set
      {
        // Same toggle rule: turning it on when unset stores 0, turning it off drops the ID.
        if (value == (this._nWeddingID == null)) this._nWeddingID = value ? this.nWeddingID : (int?)null;
      }
    }
    private bool ShouldSerializenWeddingID() { return this.nWeddingIDSpecified; }
    private void ResetnWeddingID() { this.nWeddingIDSpecified = false; }

    /// <summary>
    /// A null video counts as absent and is not written, which DefaultValue(null) agrees with; an
    /// assigned object is written as an embedded message in field 3.
    /// </summary>
    [ProtoMember(3, IsRequired=false, Name="stVideo", DataFormat=DataFormat.Default)]
    [System.ComponentModel.DefaultValue((string)null)]
    public WeddingVideo stVideo
    {
      get { return this._stVideo; }
      set { this._stVideo = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }
}
