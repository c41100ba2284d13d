/*
 * Holds the reply to a host change as a protobuf message with an optional error code, role ID and
 * new host ID. The error code takes tag 1, so the role and host IDs sit one tag higher than in the
 * notification. Decoding one message with the other's contract would therefore misplace values.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name=@"GASChangeHostResp")]
  public class GASChangeHostResp : IExtensible, IResp
  {
    public GASChangeHostResp() {}
    
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag keeps negative codes short: -1 encodes as varint 1 in one byte, where two's
    /// complement would spend ten bytes. Readers must use the same format for tag 1.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // Presence can only be toggled. Marking an absent code as specified stores 0, and unmarking
      // drops the value so it is left out of the output.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    private long? _nRoleID;
    [ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    
    private long? _nNewHostID;
    [ProtoMember(3, IsRequired = false, Name=@"nNewHostID", DataFormat = DataFormat.TwosComplement)]
    public long nNewHostID
    {
      get { return _nNewHostID ?? default(long); }
      set { _nNewHostID = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nNewHostIDSpecified
    {
      get { return _nNewHostID != null; }
      set { if (value == (_nNewHostID == null)) _nNewHostID = value ? this.nNewHostID : (long?)null; }
    }
    private bool ShouldSerializenNewHostID() { return nNewHostIDSpecified; }
    private void ResetnNewHostID() { nNewHostIDSpecified = false; }
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
