/*
 * Holds two optional 32-bit integers for protocol-buffer serialization, each in a nullable field
 * so an unset value differs from zero. Getters report 0 while unset, any assignment marks the
 * field set, and the Specified property, ShouldSerialize and Reset methods expose or clear that
 * presence; extension storage keeps data for other field numbers.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleExtraInfo")]
  public class RoleExtraInfo : global::ProtoBuf.IExtensible
  {
    public RoleExtraInfo() {}
    
    private int? _nLastLogoutTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nLastLogoutTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nLastLogoutTime
    {
      // Reading an unset field returns 0 without marking it set.
      get { return _nLastLogoutTime ?? default(int); }
      set { _nLastLogoutTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nLastLogoutTimeSpecified
    {
      get { return _nLastLogoutTime != null; }
      // Acts only when presence changes: true on an unset field stores 0, false discards the
      // stored value.
      set { if (value == (_nLastLogoutTime == null)) _nLastLogoutTime = value ? this.nLastLogoutTime : (int?)null; }
    }
    /// <summary>
    /// Lets the serializer omit field 1 while it is unset.
    /// </summary>
    private bool ShouldSerializenLastLogoutTime() { return nLastLogoutTimeSpecified; }
    private void ResetnLastLogoutTime() { nLastLogoutTimeSpecified = false; }
    
    private int? _nReturnTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nReturnTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nReturnTime
    {
      get { return _nReturnTime ?? default(int); }
      set { _nReturnTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nReturnTimeSpecified
    {
      get { return _nReturnTime != null; }
      set { if (value == (_nReturnTime == null)) _nReturnTime = value ? this.nReturnTime : (int?)null; }
    }
    private bool ShouldSerializenReturnTime() { return nReturnTimeSpecified; }
    private void ResetnReturnTime() { nReturnTimeSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Extension storage is created lazily, only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
