/*
 * Defines the wedding-season info request as an empty protobuf-net message. Its only state is the
 * lazily created extension object, which keeps any tags this class does not declare.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;


namespace RALSAVO
{
    /// <summary>
    /// 获得婚礼季活动信息的请求 
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"RLSGetWeddingActInfoReq")]
    public class RLSGetWeddingActInfoReq : IExtensible, IReq
    {
        public RLSGetWeddingActInfoReq() {}
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
