/*
 * Carries a protobuf request with no fields, so it serializes to an empty message apart from any
 * unknown fields kept in its extension object.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetWeddingActExchangeInfoReq")]
  public class RLSGetWeddingActExchangeInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
