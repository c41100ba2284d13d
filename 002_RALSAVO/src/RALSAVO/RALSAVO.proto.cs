/*
 * Defines protobuf-net message contracts for item records, wedding chests, points, paths, keyed
 * attributes, friend gifts and exchange entries. Each scalar or string field sits in a nullable
 * backing field, so the class can tell an unset value from one set to zero or empty. The public
 * getter hides that difference by returning a default, the matching Specified flag exposes it, and
 * the private ShouldSerialize and Reset methods let the serializer skip or clear unset fields.
 * Repeated fields are read-only lists created with the object and filled in place. KPath and
 * KPointInfo hold KPoint values, and KPointInfo holds a list of KAttr; every class keeps an
 * extension object for fields its contract does not declare.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RALSAVO
{
    /// <summary>
    /// The ProtoContract name labels the message for schema tooling; on the wire only member
    /// numbers are written, so renaming the class leaves the encoded bytes unchanged but
    /// renumbering a member breaks existing data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RflSelfRecord")]
    public class RflSelfRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created with the object and never replaced, so arrItem is never null; with no setter,
        /// the deserializer and callers add to this same instance, and decoded entries are appended
        /// to whatever it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemBase> _arrItem = new global::System.Collections.Generic.List<ItemBase>();

        /// <summary>
        /// Repeated field under tag 1; an empty list writes nothing, so an empty list and an absent
        /// field decode the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"arrItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemBase> arrItem
        {
            get
            {
                return _arrItem;
            }
        }

        /// <summary>
        /// Null means never set or reset; any assignment through nTime, including 0, makes the
        /// field present and therefore written.
        /// </summary>
        private int? _nTime;
        /// <summary>
        /// TwosComplement writes the int as a plain varint: small positive values take one or two
        /// bytes, while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTime
        {
            // Returns 0 when unset, so a plain read cannot tell a missing value from a stored 0;
            // nTimeSpecified makes that distinction.
            get { return _nTime ?? default(int); }
            set { _nTime = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the flag from being written to XML as its own element, and
        /// Browsable(false) hides it from property grids; it is a view over _nTime, not separate
        /// state.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTimeSpecified
        {
            get { return _nTime != null; }
            set
            {
                // Acts only when the requested state differs from the current one. Example: with
                // _nTime null, setting true makes both sides true and stores the getter's 0, so
                // the field becomes present with value 0. With _nTime = 5, setting true changes
                // nothing, and setting false compares false with false and clears it to null.
                if (value == (_nTime == null))
                    _nTime = value ? nTime : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerialize&lt;member&gt; before writing that member, so an unset
        /// nTime is left off the wire rather than written as 0.
        /// </summary>
        private bool ShouldSerializenTime() { return nTimeSpecified; }
        /// <summary>
        /// Reset&lt;member&gt; is the matching convention for clearing a member; it returns nTime
        /// to the unset state, not to a stored 0.
        /// </summary>
        private void ResetnTime() { nTimeSpecified = false; }

        /// <summary>
        /// Starts null and is filled on demand by Extensible.GetExtensionObject; it holds fields
        /// read from data that have no member here, so they can be written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, reachable only through IExtensible; createIfMissing
        /// is passed through, so a caller that only probes need not allocate.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeddingActChest")]
    public class WeddingActChest : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Same presence pattern as nTime: chestID reads 0 when unset, and chestIDSpecified
        /// separates unset from 0.
        /// </summary>
        private int? _chestID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"chestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chestID
        {
            get { return _chestID ?? default(int); }
            set { _chestID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool chestIDSpecified
        {
            get { return _chestID != null; }
            set
            {
                if (value == (_chestID == null))
                    _chestID = value ? chestID : (int?)null;
            }
        }
        private bool ShouldSerializechestID() { return chestIDSpecified; }
        private void ResetchestID() { chestIDSpecified = false; }

        /// <summary>
        /// Stored as an int with its own presence flag, not as a bool; writing any value through
        /// hasBought, including 0, marks it present.
        /// </summary>
        private int? _hasBought;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"hasBought", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hasBought
        {
            get { return _hasBought ?? default(int); }
            set { _hasBought = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool hasBoughtSpecified
        {
            get { return _hasBought != null; }
            set
            {
                // Turning the flag on from unset stores 0; turning it off discards the stored
                // value.
                if (value == (_hasBought == null))
                    _hasBought = value ? hasBought : (int?)null;
            }
        }
        private bool ShouldSerializehasBought() { return hasBoughtSpecified; }
        private void ResethasBought() { hasBoughtSpecified = false; }

        /// <summary>
        /// Same unknown-field holder as in RflSelfRecord, kept separately for each instance.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeddingActChestRecord")]
    public class WeddingActChestRecord : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Null is the unset state, and assigning null through szRoleName also unsets it, which the
        /// value-type setters cannot do.
        /// </summary>
        private string _szRoleName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szRoleName
        {
            // Returns an empty string when unset, so callers never receive null, but an empty name
            // and a missing one read the same without szRoleNameSpecified.
            get { return _szRoleName ?? ""; }
            set { _szRoleName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool szRoleNameSpecified
        {
            get { return _szRoleName != null; }
            set
            {
                // Turning the flag on from unset stores the getter's result, an empty string, so
                // the field is then written as a present, zero-length string.
                if (value == (_szRoleName == null))
                    _szRoleName = value ? szRoleName : null;
            }
        }
        private bool ShouldSerializeszRoleName() { return szRoleNameSpecified; }
        private void ResetszRoleName() { szRoleNameSpecified = false; }

        /// <summary>
        /// Declared ahead of nDiscount but carries tag 3; fields are identified by tag number, not
        /// by declaration order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemBase> _item = new global::System.Collections.Generic.List<ItemBase>();
        [global::ProtoBuf.ProtoMember(3, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemBase> item
        {
            get
            {
                return _item;
            }
        }

        private float? _nDiscount;
        /// <summary>
        /// FixedSize writes the float as four bytes; protobuf floats are fixed-width in any case.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nDiscount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float nDiscount
        {
            // Unset reads as 0f, the same as an explicit 0f; nDiscountSpecified separates the two.
            get { return _nDiscount ?? default(float); }
            set { _nDiscount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nDiscountSpecified
        {
            get { return _nDiscount != null; }
            set
            {
                // The (float?) cast gives both branches of the conditional one nullable type, so
                // null can be assigned.
                if (value == (_nDiscount == null))
                    _nDiscount = value ? nDiscount : (float?)null;
            }
        }
        private bool ShouldSerializenDiscount() { return nDiscountSpecified; }
        private void ResetnDiscount() { nDiscountSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both coordinates are optional and default to 0, so a point with neither field set decodes as
    /// (0, 0) with xSpecified and ySpecified both false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"KPoint")]
    public class KPoint : global::ProtoBuf.IExtensible
    {

        private int? _x;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int x
        {
            get { return _x ?? default(int); }
            set { _x = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool xSpecified
        {
            get { return _x != null; }
            set
            {
                // Example: after Resetx() _x is null, and setting xSpecified = true then stores 0,
                // leaving y untouched.
                if (value == (_x == null))
                    _x = value ? x : (int?)null;
            }
        }
        private bool ShouldSerializex() { return xSpecified; }
        private void Resetx() { xSpecified = false; }

        /// <summary>
        /// Independent of x: one coordinate can be present while the other is absent.
        /// </summary>
        private int? _y;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int y
        {
            get { return _y ?? default(int); }
            set { _y = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool ySpecified
        {
            get { return _y != null; }
            set
            {
                if (value == (_y == null))
                    _y = value ? y : (int?)null;
            }
        }
        private bool ShouldSerializey() { return ySpecified; }
        private void Resety() { ySpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each KPoint nested in a KPath or KPointInfo carries its own extension object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"KPath")]
    public class KPath : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Points keep their order: repeated entries are written and read back in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KPoint> _points = new global::System.Collections.Generic.List<KPoint>();

        /// <summary>
        /// Each KPoint is written as a nested length-delimited message under tag 1; a null entry in
        /// the list is not a valid point to write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"points", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KPoint> points
        {
            get
            {
                return _points;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pairs a key with both a string and an int value; all three are optional and independent, and
    /// nothing here requires exactly one value to be set.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"KAttr")]
    public class KAttr : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Nullable so the key can be unset; its possible values come from KiKiMapStepAttr.
        /// </summary>
        private KiKiMapStepAttr? _key;
        /// <summary>
        /// The enum is written as its integer value with varint encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public KiKiMapStepAttr key
        {
            // Falls back to KiKiMapStepAttr.enmKiKiMapStepAttr_Null when unset, not to
            // default(KiKiMapStepAttr); turning keySpecified on from unset stores that same
            // member.
            get { return _key ?? KiKiMapStepAttr.enmKiKiMapStepAttr_Null; }
            set { _key = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool keySpecified
        {
            get { return _key != null; }
            set
            {
                if (value == (_key == null))
                    _key = value ? key : (KiKiMapStepAttr?)null;
            }
        }
        private bool ShouldSerializekey() { return keySpecified; }
        private void Resetkey() { keySpecified = false; }

        private string _valueStr;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"valueStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string valueStr
        {
            // Unset reads as an empty string, so valueStrSpecified is the only way to tell whether
            // a string value was supplied.
            get { return _valueStr ?? ""; }
            set { _valueStr = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool valueStrSpecified
        {
            get { return _valueStr != null; }
            set
            {
                if (value == (_valueStr == null))
                    _valueStr = value ? valueStr : null;
            }
        }
        private bool ShouldSerializevalueStr() { return valueStrSpecified; }
        private void ResetvalueStr() { valueStrSpecified = false; }

        private int? _valueInt;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"valueInt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int valueInt
        {
            // Unset reads as 0; valueStr and valueInt can both be present in one KAttr.
            get { return _valueInt ?? default(int); }
            set { _valueInt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool valueIntSpecified
        {
            get { return _valueInt != null; }
            set
            {
                if (value == (_valueInt == null))
                    _valueInt = value ? valueInt : (int?)null;
            }
        }
        private bool ShouldSerializevalueInt() { return valueIntSpecified; }
        private void ResetvalueInt() { valueIntSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"KPointInfo")]
    public class KPointInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declared above point but written under tag 2; readonly, so attrs is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KAttr> _attrs = new global::System.Collections.Generic.List<KAttr>();

        /// <summary>
        /// Reference field with no Specified flag: null means absent, and the getter returns null
        /// rather than a default, so callers must check before using it.
        /// </summary>
        private KPoint _point;
        /// <summary>
        /// A null point is skipped when writing; DefaultValue(null) declares null as the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public KPoint point
        {
            get { return _point; }
            set { _point = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name = @"attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KAttr> attrs
        {
            get
            {
                return _attrs;
            }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FriendGiftRecord")]
    public class FriendGiftRecord : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// A long, giving friendid the full 64-bit range; under TwosComplement a negative value
        /// still costs ten bytes.
        /// </summary>
        private long? _friendid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"friendid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendid
        {
            // Reads 0 when unset, like the int fields.
            get { return _friendid ?? default(long); }
            set { _friendid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendidSpecified
        {
            get { return _friendid != null; }
            set
            {
                if (value == (_friendid == null))
                    _friendid = value ? friendid : (long?)null;
            }
        }
        private bool ShouldSerializefriendid() { return friendidSpecified; }
        private void Resetfriendid() { friendidSpecified = false; }

        private int? _itemID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID
        {
            // Unset and an explicit 0 read the same; itemIDSpecified tells them apart.
            get { return _itemID ?? default(int); }
            set { _itemID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool itemIDSpecified
        {
            get { return _itemID != null; }
            set
            {
                if (value == (_itemID == null))
                    _itemID = value ? itemID : (int?)null;
            }
        }
        private bool ShouldSerializeitemID() { return itemIDSpecified; }
        private void ResetitemID() { itemIDSpecified = false; }

        private int? _quantity;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int quantity
        {
            // Unset quantity reads as 0, indistinguishable from an explicit zero without
            // quantitySpecified.
            get { return _quantity ?? default(int); }
            set { _quantity = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool quantitySpecified
        {
            get { return _quantity != null; }
            set
            {
                if (value == (_quantity == null))
                    _quantity = value ? quantity : (int?)null;
            }
        }
        private bool ShouldSerializequantity() { return quantitySpecified; }
        private void Resetquantity() { quantitySpecified = false; }

        private int? _timestamp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int timestamp
        {
            // Held in a 32-bit int, so values outside the int range cannot be stored here.
            get { return _timestamp ?? default(int); }
            set { _timestamp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified
        {
            get { return _timestamp != null; }
            set
            {
                if (value == (_timestamp == null))
                    _timestamp = value ? timestamp : (int?)null;
            }
        }
        private bool ShouldSerializetimestamp() { return timestampSpecified; }
        private void Resettimestamp() { timestampSpecified = false; }

        /// <summary>
        /// Same per-instance holder for undeclared fields as in the other contracts.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExchangeActInfo")]
    public class ExchangeActInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Declared before id but written under tag 2; itemUse and itemGet are separate list
        /// instances, so entries added to one never appear in the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemBase> _itemUse = new global::System.Collections.Generic.List<ItemBase>();

        private int? _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set
            {
                if (value == (_id == null))
                    _id = value ? id : (int?)null;
            }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, Name = @"itemUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemBase> itemUse
        {
            get
            {
                return _itemUse;
            }
        }

        /// <summary>
        /// Written under tag 3; like itemUse, it is created with the object and can only be filled
        /// in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemBase> _itemGet = new global::System.Collections.Generic.List<ItemBase>();

        [global::ProtoBuf.ProtoMember(3, Name = @"itemGet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemBase> itemGet
        {
            get
            {
                return _itemGet;
            }
        }

        /// <summary>
        /// No relation between useTimes and totalTimes is enforced here; either can be set or
        /// unset, and either can be larger than the other.
        /// </summary>
        private int? _useTimes;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"useTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int useTimes
        {
            get { return _useTimes ?? default(int); }
            set { _useTimes = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool useTimesSpecified
        {
            get { return _useTimes != null; }
            set
            {
                if (value == (_useTimes == null))
                    _useTimes = value ? useTimes : (int?)null;
            }
        }
        private bool ShouldSerializeuseTimes() { return useTimesSpecified; }
        private void ResetuseTimes() { useTimesSpecified = false; }

        private int? _totalTimes;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"totalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalTimes
        {
            // Reads 0 when unset, so a caller comparing useTimes with totalTimes should check both
            // Specified flags first.
            get { return _totalTimes ?? default(int); }
            set { _totalTimes = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool totalTimesSpecified
        {
            get { return _totalTimes != null; }
            set
            {
                if (value == (_totalTimes == null))
                    _totalTimes = value ? totalTimes : (int?)null;
            }
        }
        private bool ShouldSerializetotalTimes() { return totalTimesSpecified; }
        private void ResettotalTimes() { totalTimesSpecified = false; }

        /// <summary>
        /// Unknown fields in an ExchangeActInfo are kept here so they survive being read and
        /// written back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
