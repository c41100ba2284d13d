/*
 * Carries a notification with an optional mall type and an optional time limit as a protobuf-net
 * message. Each field sits in a nullable backing field, so "never set" differs from "set to the
 * default", and only set fields are written.
 */
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBMallOpenNoti")]
  public class PDBMallOpenNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private MallType? _mallType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mallType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MallType mallType
    {
      // When unset, reads as enmMallType_Normal, but mallTypeSpecified stays false.
      get { return _mallType ?? MallType.enmMallType_Normal; }
      set { _mallType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mallTypeSpecified
    {
      get { return _mallType != null; }
      // Acts only when the flag would change: true stores the current value (the default if
      // unset), false clears it.
      set { if (value == (_mallType == null)) _mallType = value ? this.mallType : (MallType?)null; }
    }
    /// <summary>
    /// Serializers call these by naming convention to skip unset fields and to reset them.
    /// </summary>
    private bool ShouldSerializemallType() { return mallTypeSpecified; }
    private void ResetmallType() { mallTypeSpecified = false; }
    private int? _nTimeLimit;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nTimeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTimeLimit
    {
      // When unset, reads as 0, which only nTimeLimitSpecified tells apart from an explicit 0.
      get { return _nTimeLimit ?? default(int); }
      set { _nTimeLimit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTimeLimitSpecified
    {
      get { return _nTimeLimit != null; }
      set { if (value == (_nTimeLimit == null)) _nTimeLimit = value ? this.nTimeLimit : (int?)null; }
    }
    private bool ShouldSerializenTimeLimit() { return nTimeLimitSpecified; }
    private void ResetnTimeLimit() { nTimeLimitSpecified = false; }
    private IExtension extensionObject;
    /// <summary>
    /// Holds fields the contract doesn't declare.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
