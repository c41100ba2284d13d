/*
 * Request message with no fields of its own; it serializes to no bytes except any unknown fields
 * kept in its extension object.
 */
using ProtoBuf;
using System;
namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASGetWeddingRankReq")]
  public class GASGetWeddingRankReq : IExtensible, IReq {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }
}
