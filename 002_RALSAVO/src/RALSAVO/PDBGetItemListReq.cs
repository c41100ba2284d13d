/*
 * Carries a request for a role's item list, optionally narrowed to one item type, as a
 * protobuf-net contract. Each scalar is stored in a nullable field, so "never sent" and "sent as
 * the default" stay distinct. The public property hides the null, and the matching Specified,
 * ShouldSerialize and Reset members expose and control that presence for the serializer.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"PDBGetItemListReq")]
    public class PDBGetItemListReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
    {
        /// <summary>
        /// Null means the field was absent on the wire or never assigned, and
        /// ShouldSerializenRoleID then leaves it out when writing.
        /// </summary>
        private long? _nRoleID;
        private ItemType? _itemField;
        private global::ProtoBuf.IExtension extensionObject;

        public PDBGetItemListReq()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                // Acts only when the requested state differs from the current one. Turning
                // presence on from null stores the getter's default of 0, and turning it off sets
                // null. For example, with 5 stored, setting true changes nothing and setting false
                // clears it.
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemField", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ItemType itemField
        {
            // When the field was not sent, this reads as enmItemType_Invalid; only
            // itemFieldSpecified shows whether that value was actually sent.
            get { return _itemField ?? ItemType.enmItemType_Invalid; }
            set { _itemField = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool itemFieldSpecified
        {
            get { return _itemField != null; }
            set
            {
                if (value == (_itemField == null))
                    _itemField = value ? this.itemField : (ItemType?)null;
            }
        }
        private bool ShouldSerializeitemField() { return itemFieldSpecified; }
        private void ResetitemField() { itemFieldSpecified = false; }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
