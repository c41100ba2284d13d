/*
 * Carries a donation request as a protobuf-net message. Field 1 is a repeated list of ItemBase
 * entries, and field 2 is an optional GuildDoanteType. Type and TypeSpecified share the nullable
 * _Type, so the field's presence on the wire follows whether _Type holds a value. protobuf-net
 * calls ShouldSerializeType to decide whether to write that field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSDonateReq")]
    public class RLSDonateReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// Readonly and created up front, so donateItemList is never null. protobuf-net appends
        /// decoded items into this same list, and an empty list writes no field 1 entries.
        /// </summary>
        private readonly List<ItemBase> _donateItemList = new List<ItemBase>();

        private GuildDoanteType? _Type;
        private global::ProtoBuf.IExtension extensionObject;

        public RLSDonateReq() { }

        [global::ProtoBuf.ProtoMember(1, Name = @"donateItemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ItemBase> donateItemList => _donateItemList;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GuildDoanteType Type
        {
            get => _Type ?? GuildDoanteType.enmGuildDonateType_commom;
            set => _Type = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified
        {
            get => _Type != null;
            set
            {
                if (value == (_Type == null))
                {
                    _Type = value ? this.Type : (GuildDoanteType?)null;
                }
            }
        }

        private bool ShouldSerializeType() => TypeSpecified;
        private void ResetType() => TypeSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
