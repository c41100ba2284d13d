/*
 * Defines the wedding-season chest record request as a protobuf-net message with no fields. A
 * fresh instance serializes to zero bytes; only undeclared tags read into its extension object are
 * written back.
 */
using System;
using ProtoBuf;


namespace RALSAVO
{
    /// <summary>
    ///  获得婚礼季活动宝箱记录 
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"RLSGetWeddingActChestRecordReq")]
    public class RLSGetWeddingActChestRecordReq : IExtensible, IReq
    {
        public RLSGetWeddingActChestRecordReq() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
