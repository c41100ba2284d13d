/*
 * Request message carrying one optional integer, nOperate, as field 1. A nullable backing field
 * separates "never set" from "set to 0", and protobuf-net consults ShouldSerializenOperate so only
 * a set value reaches the wire.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSDisbandGuildReq")]
  public class RLSDisbandGuildReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    public RLSDisbandGuildReq(){}
    
    private int? _nOperate;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nOperate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nOperate
    {
      // Returns 0 when absent, so read nOperateSpecified to know whether the sender supplied it.
      get { return _nOperate ?? default(int); }
      set { _nOperate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nOperateSpecified
    {
      get { return _nOperate != null; }
      // Acts only when the requested state differs: true on an unset field stores 0 (the getter's
      // default), false on a set field clears it back to null.
      set { if (value == (_nOperate == null)) _nOperate = value ? this.nOperate : (int?)null; }
    }
    private bool ShouldSerializenOperate() { return nOperateSpecified; }
    private void ResetnOperate() { nOperateSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
