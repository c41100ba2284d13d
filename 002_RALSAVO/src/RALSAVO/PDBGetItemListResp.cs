/*
 * Holds the reply to an item-list request: an error code, the role and item type, a capacity
 * limit, and two repeated lists. Scalars follow the nullable-with-Specified pattern, so a reader
 * can tell a field sent as 0 from one never sent. The lists are created once and exposed only
 * through getters, so callers and the deserializer add to them in place. Wire tags come from the
 * ProtoMember numbers alone, so nCapLimit is tag 4 and the lists are tags 5 and 6, whatever order
 * the fields are declared in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"PDBGetItemListResp")]
    public class PDBGetItemListResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
    {
        private int? _nErrorCode;
        private long? _nRoleID;
        private ItemType? _itemField;
        /// <summary>
        /// Readonly with no property setter, so protobuf-net fills this list by appending. An empty
        /// list writes nothing, so a receiver cannot tell an empty list from an absent one.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemUnit> _arrItemUnit = new global::System.Collections.Generic.List<ItemUnit>();
        private readonly global::System.Collections.Generic.List<bool> _arrHasBuyBag = new global::System.Collections.Generic.List<bool>();
        private int? _nCapLimit;
        private global::ProtoBuf.IExtension extensionObject;

        public PDBGetItemListResp()
        {
        }

        /// <summary>
        /// ZigZag keeps negative codes short: -1 maps to 1 and -2 to 3 before varint encoding, so
        /// each takes one byte. Plain two's complement would need ten bytes for any negative value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent code reads as 0, which looks the same as an explicit 0 here;
            // nErrorCodeSpecified tells the two apart.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                // Only a change of presence has an effect. Setting true on a null field stores 0
                // so it gets written, and setting false drops whatever value was held.
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemField", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ItemType itemField
        {
            // When the field is absent, this falls back to enmItemType_Invalid, matching the
            // request's getter.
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

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nCapLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nCapLimit
        {
            get { return _nCapLimit ?? default(int); }
            set { _nCapLimit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCapLimitSpecified
        {
            get { return _nCapLimit != null; }
            set
            {
                if (value == (_nCapLimit == null))
                    _nCapLimit = value ? this.nCapLimit : (int?)null;
            }
        }
        private bool ShouldSerializenCapLimit() { return nCapLimitSpecified; }
        private void ResetnCapLimit() { nCapLimitSpecified = false; }

        /// <summary>
        /// Each ItemUnit is written as its own length-delimited sub-message under tag 5, one entry
        /// per element, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"arrItemUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemUnit> arrItemUnit
        {
            get { return _arrItemUnit; }
        }

        /// <summary>
        /// Not marked packed, so each bool goes out as a separate tag-and-value pair under tag 6.
        /// Nothing here ties its length to arrItemUnit's.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"arrHasBuyBag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> arrHasBuyBag
        {
            get { return _arrHasBuyBag; }
        }
        /// <summary>
        /// Returns the store for fields whose tags this contract doesn't declare, creating it only
        /// when createIfMissing is true. protobuf-net keeps unknown fields there so they survive a
        /// read-then-write round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
