/*
 * Request message with two optional scalars, a 64-bit role ID and a 32-bit wedding ID, each kept
 * in a nullable field so an unset value stays off the wire while its getter returns 0.
 */
using ProtoBuf;
using System;
namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASClearWeddingRecordReq")]
  public class GASClearWeddingRecordReq : IExtensible, IReq
  {
    /// <summary>
    /// Null means absent; the setter always fills it, so assigning 0 still writes field 1, unlike
    /// never assigning.
    /// </summary>
    private long? _nRoleID;
    private int? _nWeddingID;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return this._nRoleID ?? default(long); }
      set { this._nRoleID = new long?(value); }
    }
    [System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return this._nRoleID != null; }
      set
      {
        // Acts only when the requested state differs from the current one: true on an unset field
        // stores the getter's 0, false on a set field clears it, and repeating the current state
        // changes nothing.
        if (value == (this._nRoleID == null)) this._nRoleID = value ? this.nRoleID : (long?)null;
      }
    }
    /// <summary>
    /// Follows the ShouldSerialize naming pattern, so field 1 is written only while a value is
    /// present.
    /// </summary>
    private bool ShouldSerializenRoleID() { return this.nRoleIDSpecified; }
    private void ResetnRoleID() { this.nRoleIDSpecified = false; }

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
        // Same presence toggle as for the role ID: turning it on stores 0, turning it off drops
        // the stored value.
        if (value == (this._nWeddingID == null)) this._nWeddingID = value ? this.nWeddingID : (int?)null;
      }
    }
    private bool ShouldSerializenWeddingID() { return this.nWeddingIDSpecified; }
    private void ResetnWeddingID() { this.nWeddingIDSpecified = false; }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }
}
