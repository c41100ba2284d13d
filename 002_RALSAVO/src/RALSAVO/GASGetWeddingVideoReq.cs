/*
 * Request message with one optional 32-bit wedding ID, written as field 1 only after it has been
 * assigned.
 */
using ProtoBuf;
using System;
namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASGetWeddingVideoReq")]
  public class GASGetWeddingVideoReq : IExtensible, IReq
  {
    private int? _nWeddingID;
    private IExtension extensionObject;

    /// <summary>
    /// Under TwosComplement a negative ID takes ten bytes on the wire, because int varints are
    /// sign-extended to 64 bits.
    /// </summary>
    [ProtoMember(1, IsRequired=false, Name="nWeddingID", DataFormat=DataFormat.TwosComplement)]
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
        // Turning presence on when unset stores 0; turning it off clears the ID so it is no longer
        // written.
        if (value == (this._nWeddingID == null)) this._nWeddingID = value ? this.nWeddingID : (int?)null;
      }
    }
    private bool ShouldSerializenWeddingID() { return this.nWeddingIDSpecified; }
    private void ResetnWeddingID() { this.nWeddingIDSpecified = false; }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }
}
