/*
 * Wraps a repeated list of ItemBuffer messages as field 1, so a whole set travels in one message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace RALSAVO
{
    ///// 玩家道具Buffer列表
    [Serializable]
    [ProtoContract(Name = "RoleItemBuffer")]
    public class RoleItemBuffer : IExtensible
    {
        public RoleItemBuffer() { }

        /// <summary>
        /// The list has no setter, so protobuf-net appends decoded items to it. Deserializing into
        /// an instance that already holds items adds to them.
        /// </summary>
        private readonly List<ItemBuffer> _arrItemBuffer = new List<ItemBuffer>();
        [ProtoMember(1, Name = "arrItemBuffer", DataFormat = DataFormat.Default)]
        public List<ItemBuffer> arrItemBuffer
        {
            get { return _arrItemBuffer; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
