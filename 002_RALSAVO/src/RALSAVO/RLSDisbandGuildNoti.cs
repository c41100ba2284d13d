/*
 * Message with no fields of its own: it writes nothing beyond whatever sits in its extension
 * store, which keeps any fields received on the wire.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSDisbandGuildNoti")]
  public class RLSDisbandGuildNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    public RLSDisbandGuildNoti(){}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
