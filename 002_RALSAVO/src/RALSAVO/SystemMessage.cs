/*
 * Defines protobuf-net message contracts for raffle prizes, exchange entries, raffle records,
 * activity frames and activity conditions. The serializer reads and writes each one using the
 * numeric tags in its ProtoMember attributes. Each optional scalar lives in a nullable backing
 * field. The public property returns a fallback when that field is null, the matching Specified
 * flag reports or toggles presence, and ShouldSerialize/Reset methods let the serializer skip
 * absent fields. Repeated fields are read-only lists filled in place. Every class keeps an
 * extension object, so data under tags it does not declare can be kept across a read and a later
 * write.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using UnityEngine;

namespace RALSAVO
{
    /// <summary>
    /// Wire message with six optional integer fields on tags 1 to 6. None is required, so a decoded
    /// prize may carry any subset of them, and the Specified flags are the only way to tell an
    /// absent field from one sent as 0.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"RafflePrize")]
    [System.Serializable]
    public class RafflePrize : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means the id tag was not present or was cleared. Any stored value, including 0,
        /// counts as present and is written.
        /// </summary>
        private int? _id;
        /// <summary>
        /// The tag number, not the property name, identifies the field on the wire. Renumbering it
        /// breaks data exchanged with a peer using the current numbering. TwosComplement writes a
        /// plain varint, so a negative id takes ten bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            // Reads 0 when absent. Code that must tell "no id" from id 0 has to check idSpecified
            // instead.
            get { return _id ?? default(int); }
            set { _id = value; }
        }

        /// <summary>
        /// Presence flag for id. It is kept out of XML output as its own element and out of
        /// designer property lists.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            set
            {
                // Acts only when the requested state differs from the current one. With _id null,
                // setting true stores the getter's fallback 0, so the field becomes present as 0.
                // With _id holding 5, setting false clears it to null. Setting true while 5 is
                // present leaves 5 untouched.
                if (value == (_id == null)) _id = value ? this.id : (int?) null;
            }
        }

        /// <summary>
        /// Found by name by the serializer. Returning false keeps tag 1 out of the output entirely
        /// rather than writing 0.
        /// </summary>
        private bool ShouldSerializeid()
        {
            return idSpecified;
        }

        /// <summary>
        /// Also found by name. It restores the absent state through the Specified setter instead of
        /// storing 0.
        /// </summary>
        private void Resetid()
        {
            idSpecified = false;
        }

        /// <summary>
        /// Tag 2, with the same nullable presence pattern as _id. It reads 0 when absent.
        /// </summary>
        private int? _itemID;

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int itemID
        {
            get { return _itemID ?? default(int); }
            set { _itemID = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool itemIDSpecified
        {
            get { return _itemID != null; }
            set
            {
                if (value == (_itemID == null)) _itemID = value ? this.itemID : (int?) null;
            }
        }

        private bool ShouldSerializeitemID()
        {
            return itemIDSpecified;
        }

        private void ResetitemID()
        {
            itemIDSpecified = false;
        }

        /// <summary>
        /// Tag 3, same pattern. A prize whose quantity was not sent reads as quantity 0, so
        /// quantitySpecified separates that from an explicit 0.
        /// </summary>
        private int? _quantity;

        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"quantity", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int quantity
        {
            get { return _quantity ?? default(int); }
            set { _quantity = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool quantitySpecified
        {
            get { return _quantity != null; }
            set
            {
                if (value == (_quantity == null)) _quantity = value ? this.quantity : (int?) null;
            }
        }

        private bool ShouldSerializequantity()
        {
            return quantitySpecified;
        }

        private void Resetquantity()
        {
            quantitySpecified = false;
        }

        /// <summary>
        /// Tag 4, same pattern. Assigning received any value, including 0, makes it present until
        /// receivedSpecified is set false.
        /// </summary>
        private int? _received;

        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"received", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int received
        {
            get { return _received ?? default(int); }
            set { _received = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool receivedSpecified
        {
            get { return _received != null; }
            set
            {
                if (value == (_received == null)) _received = value ? this.received : (int?) null;
            }
        }

        private bool ShouldSerializereceived()
        {
            return receivedSpecified;
        }

        private void Resetreceived()
        {
            receivedSpecified = false;
        }

        /// <summary>
        /// Tag 5, same nullable pattern, with a fallback of 0 when absent.
        /// </summary>
        private int? _topPrize;

        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"topPrize", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int topPrize
        {
            get { return _topPrize ?? default(int); }
            set { _topPrize = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool topPrizeSpecified
        {
            get { return _topPrize != null; }
            set
            {
                if (value == (_topPrize == null)) _topPrize = value ? this.topPrize : (int?) null;
            }
        }

        private bool ShouldSerializetopPrize()
        {
            return topPrizeSpecified;
        }

        private void ResettopPrize()
        {
            topPrizeSpecified = false;
        }

        /// <summary>
        /// Tag 6, the last declared field of this message. It follows the same pattern as the
        /// others.
        /// </summary>
        private int? _option;

        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"option", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int option
        {
            get { return _option ?? default(int); }
            set { _option = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool optionSpecified
        {
            get { return _option != null; }
            set
            {
                if (value == (_option == null)) _option = value ? this.option : (int?) null;
            }
        }

        private bool ShouldSerializeoption()
        {
            return optionSpecified;
        }

        private void Resetoption()
        {
            optionSpecified = false;
        }

        /// <summary>
        /// Storage for data under tags this class does not declare. It stays null until the
        /// serializer or a caller asks for it to be created.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Delegates to the protobuf-net helper. With createIfMissing false it returns the
            // current object, which may be null; with true it allocates one and stores it into the
            // field through the ref.
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// Exchange entry with an index, an item id, an unsigned quantity and an optional nested
    /// ItemBase message on tag 4.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"ExchangeInfo")]
    [System.Serializable]
    public class ExchangeInfo : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1. It uses the same nullable presence pattern as the prize fields, and reads 0 when
        /// absent.
        /// </summary>
        private int? _nIndex;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nIndex", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int nIndex
        {
            get { return _nIndex ?? default(int); }
            set { _nIndex = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nIndexSpecified
        {
            get { return _nIndex != null; }
            set
            {
                if (value == (_nIndex == null)) _nIndex = value ? this.nIndex : (int?) null;
            }
        }

        private bool ShouldSerializenIndex()
        {
            return nIndexSpecified;
        }

        private void ResetnIndex()
        {
            nIndexSpecified = false;
        }

        private int? _nItemID;

        /// <summary>
        /// Tag 2. nItemIDSpecified separates an item id that was not sent from an explicit 0.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nItemID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int nItemID
        {
            get { return _nItemID ?? default(int); }
            set { _nItemID = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nItemIDSpecified
        {
            get { return _nItemID != null; }
            set
            {
                if (value == (_nItemID == null)) _nItemID = value ? this.nItemID : (int?) null;
            }
        }

        private bool ShouldSerializenItemID()
        {
            return nItemIDSpecified;
        }

        private void ResetnItemID()
        {
            nItemIDSpecified = false;
        }

        /// <summary>
        /// Unsigned, so the fallback is 0u, and the Specified setter casts null to uint? rather
        /// than int?.
        /// </summary>
        private uint? _nQuantity;

        /// <summary>
        /// On a uint, TwosComplement writes the plain varint of the value. A quantity of 300 takes
        /// two bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nQuantity", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint nQuantity
        {
            get { return _nQuantity ?? default(uint); }
            set { _nQuantity = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nQuantitySpecified
        {
            get { return _nQuantity != null; }
            set
            {
                if (value == (_nQuantity == null)) _nQuantity = value ? this.nQuantity : (uint?) null;
            }
        }

        private bool ShouldSerializenQuantity()
        {
            return nQuantitySpecified;
        }

        private void ResetnQuantity()
        {
            nQuantitySpecified = false;
        }

        /// <summary>
        /// A message-typed field uses null itself as the absent marker. That is why it has no
        /// Specified flag or ShouldSerialize method: a null value is simply not written.
        /// </summary>
        private ItemBase _stItemBase;

        [System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"stItemBase", DataFormat = ProtoBuf.DataFormat.Default)]
        public ItemBase stItemBase
        {
            get { return _stItemBase; }
            set { _stItemBase = value; }
        }

        /// <summary>
        /// Holds data for undeclared tags, the same as in RafflePrize. It is separate per instance.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }



    /// <summary>
    /// Record of one raffle event. It holds an enum subtype, a 64-bit role id, a name string, a
    /// count, a time value and a repeated prize list.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"RaffleRecord")]
    [System.Serializable]
    public class RaffleRecord : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stored nullable so an absent subtype can be told apart from one sent as
        /// enmActSubType_None, which is also the getter's fallback.
        /// </summary>
        private ActSubType? _subType;
        /// <summary>
        /// Enum values go on the wire as their underlying integer, written as a varint.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"subType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ActSubType subType
        {
            get { return _subType ?? ActSubType.enmActSubType_None; }
            set { _subType = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool subTypeSpecified
        {
            get { return _subType != null; }
            set
            {
                if (value == (_subType == null)) _subType = value ? this.subType : (ActSubType?) null;
            }
        }

        private bool ShouldSerializesubType()
        {
            return subTypeSpecified;
        }

        private void ResetsubType()
        {
            subTypeSpecified = false;
        }

        /// <summary>
        /// 64-bit field. It reads 0 when absent, and roleIDSpecified separates that from an
        /// explicit 0.
        /// </summary>
        private long? _roleID;

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set
            {
                if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?) null;
            }
        }

        private bool ShouldSerializeroleID()
        {
            return roleIDSpecified;
        }

        private void ResetroleID()
        {
            roleIDSpecified = false;
        }

        /// <summary>
        /// Strings use null for absent. The getter turns null into an empty string, so an empty
        /// name and a missing name read the same unless szRoleNameSpecified is checked.
        /// </summary>
        private string _szRoleName;

        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"szRoleName", DataFormat = ProtoBuf.DataFormat.Default)]

        public string szRoleName
        {
            get { return _szRoleName ?? string.Empty; }
            set { _szRoleName = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool szRoleNameSpecified
        {
            get { return _szRoleName != null; }
            set
            {
                // Setting true on an absent name stores string.Empty, which makes an empty string
                // present on the wire. Assigning null to szRoleName makes it absent again.
                if (value == (_szRoleName == null)) _szRoleName = value ? this.szRoleName : (string) null;
            }
        }

        private bool ShouldSerializeszRoleName()
        {
            return szRoleNameSpecified;
        }

        private void ResetszRoleName()
        {
            szRoleNameSpecified = false;
        }

        /// <summary>
        /// Tag 4, an int count following the same nullable presence pattern as the other scalars.
        /// </summary>
        private int? _raffleCnt;

        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"raffleCnt", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int raffleCnt
        {
            get { return _raffleCnt ?? default(int); }
            set { _raffleCnt = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool raffleCntSpecified
        {
            get { return _raffleCnt != null; }
            set
            {
                if (value == (_raffleCnt == null)) _raffleCnt = value ? this.raffleCnt : (int?) null;
            }
        }

        private bool ShouldSerializeraffleCnt()
        {
            return raffleCntSpecified;
        }

        private void ResetraffleCnt()
        {
            raffleCntSpecified = false;
        }

        /// <summary>
        /// Tag 5, a plain int with a fallback of 0 when absent. A negative value would be written
        /// as a ten-byte varint.
        /// </summary>
        private int? _timeTick;

        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"timeTick", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int timeTick
        {
            get { return _timeTick ?? default(int); }
            set { _timeTick = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool timeTickSpecified
        {
            get { return _timeTick != null; }
            set
            {
                if (value == (_timeTick == null)) _timeTick = value ? this.timeTick : (int?) null;
            }
        }

        private bool ShouldSerializetimeTick()
        {
            return timeTickSpecified;
        }

        private void ResettimeTick()
        {
            timeTickSpecified = false;
        }

        /// <summary>
        /// Repeated field with no setter, so the serializer adds decoded items to this existing
        /// list, and callers fill it with Add. An empty list writes nothing, so there is no
        /// presence flag. Merging into an existing instance appends items instead of replacing
        /// them.
        /// </summary>
        private readonly List<ItemBase> _prizeList = new List<ItemBase>();

        [ProtoBuf.ProtoMember(6, Name = @"prizeList", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<ItemBase> prizeList
        {
            get { return _prizeList; }
        }

        /// <summary>
        /// Extension storage for undeclared tags of a raffle record.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Activity frame with a type, a subtype, four int time fields on tags 3 to 6, and a bool flag
    /// on tag 7.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"NewActFrame")]
    [System.Serializable]
    public class NewActFrame : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Absent reads as enmNewActType_None. actTypeSpecified shows whether the value was
        /// actually sent.
        /// </summary>
        private NewActType? _actType;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"actType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public NewActType actType
        {
            get { return _actType ?? NewActType.enmNewActType_None; }
            set { _actType = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool actTypeSpecified
        {
            get { return _actType != null; }
            set
            {
                if (value == (_actType == null)) _actType = value ? this.actType : (NewActType?) null;
            }
        }

        private bool ShouldSerializeactType()
        {
            return actTypeSpecified;
        }

        private void ResetactType()
        {
            actTypeSpecified = false;
        }

        /// <summary>
        /// Same enum pattern as RaffleRecord.subType, but on tag 2 of this message.
        /// </summary>
        private ActSubType? _actSubType;

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"actSubType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ActSubType actSubType
        {
            get { return _actSubType ?? ActSubType.enmActSubType_None; }
            set { _actSubType = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool actSubTypeSpecified
        {
            get { return _actSubType != null; }
            set
            {
                if (value == (_actSubType == null)) _actSubType = value ? this.actSubType : (ActSubType?) null;
            }
        }

        private bool ShouldSerializeactSubType()
        {
            return actSubTypeSpecified;
        }

        private void ResetactSubType()
        {
            actSubTypeSpecified = false;
        }

        /// <summary>
        /// Tags 3 to 6 all follow the same nullable pattern and read 0 when absent. Each needs its
        /// Specified flag to separate "not sent" from 0.
        /// </summary>
        private int? _showTime;

        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"showTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int showTime
        {
            get { return _showTime ?? default(int); }
            set { _showTime = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool showTimeSpecified
        {
            get { return _showTime != null; }
            set
            {
                if (value == (_showTime == null)) _showTime = value ? this.showTime : (int?) null;
            }
        }

        private bool ShouldSerializeshowTime()
        {
            return showTimeSpecified;
        }

        private void ResetshowTime()
        {
            showTimeSpecified = false;
        }

        private int? _startTime;

        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"startTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int startTime
        {
            get { return _startTime ?? default(int); }
            set { _startTime = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool startTimeSpecified
        {
            get { return _startTime != null; }
            set
            {
                if (value == (_startTime == null)) _startTime = value ? this.startTime : (int?) null;
            }
        }

        private bool ShouldSerializestartTime()
        {
            return startTimeSpecified;
        }

        private void ResetstartTime()
        {
            startTimeSpecified = false;
        }

        /// <summary>
        /// An endTime of 0 and a missing endTime look the same through this property. Only
        /// endTimeSpecified tells them apart.
        /// </summary>
        private int? _endTime;

        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"endTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int endTime
        {
            get { return _endTime ?? default(int); }
            set { _endTime = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool endTimeSpecified
        {
            get { return _endTime != null; }
            set
            {
                if (value == (_endTime == null)) _endTime = value ? this.endTime : (int?) null;
            }
        }

        private bool ShouldSerializeendTime()
        {
            return endTimeSpecified;
        }

        private void ResetendTime()
        {
            endTimeSpecified = false;
        }

        /// <summary>
        /// Tag 6, same pattern as the other time fields.
        /// </summary>
        private int? _dispearTime;

        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"dispearTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int dispearTime
        {
            get { return _dispearTime ?? default(int); }
            set { _dispearTime = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool dispearTimeSpecified
        {
            get { return _dispearTime != null; }
            set
            {
                if (value == (_dispearTime == null)) _dispearTime = value ? this.dispearTime : (int?) null;
            }
        }

        private bool ShouldSerializedispearTime()
        {
            return dispearTimeSpecified;
        }

        private void ResetdispearTime()
        {
            dispearTimeSpecified = false;
        }

        /// <summary>
        /// bool? keeps three states: absent, false and true. The getter folds absent into false.
        /// </summary>
        private bool? _bPrized;

        /// <summary>
        /// The default format for a bool writes a varint of 0 or 1. ShouldSerializebPrized decides
        /// whether false is written at all.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"bPrized", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool bPrized
        {
            get { return _bPrized ?? default(bool); }
            set { _bPrized = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool bPrizedSpecified
        {
            get { return _bPrized != null; }
            set
            {
                // Setting true on an absent flag stores false as a present value. Setting false
                // clears it back to absent.
                if (value == (_bPrized == null)) _bPrized = value ? this.bPrized : (bool?) null;
            }
        }

        private bool ShouldSerializebPrized()
        {
            return bPrizedSpecified;
        }

        private void ResetbPrized()
        {
            bPrizedSpecified = false;
        }

        /// <summary>
        /// Extension storage for undeclared tags of an activity frame.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// Activity condition entry with an index, a condition code, a value, a repeated prize list on
    /// tag 4 and a status enum on tag 5.
    /// </summary>
    [ProtoBuf.ProtoContract(Name = @"NewActCond")]
    [System.Serializable]
    public class NewActCond : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1, same presence pattern as the other optional ints. It reads 0 when absent.
        /// </summary>
        private int? _nIndex;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nIndex", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int nIndex
        {
            get { return _nIndex ?? default(int); }
            set { _nIndex = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nIndexSpecified
        {
            get { return _nIndex != null; }
            set
            {
                if (value == (_nIndex == null)) _nIndex = value ? this.nIndex : (int?) null;
            }
        }

        private bool ShouldSerializenIndex()
        {
            return nIndexSpecified;
        }

        private void ResetnIndex()
        {
            nIndexSpecified = false;
        }

        /// <summary>
        /// Tag 2. nCondSpecified separates a condition code that was not sent from an explicit 0.
        /// </summary>
        private int? _nCond;

        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nCond", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int nCond
        {
            get { return _nCond ?? default(int); }
            set { _nCond = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nCondSpecified
        {
            get { return _nCond != null; }
            set
            {
                if (value == (_nCond == null)) _nCond = value ? this.nCond : (int?) null;
            }
        }

        private bool ShouldSerializenCond()
        {
            return nCondSpecified;
        }

        private void ResetnCond()
        {
            nCondSpecified = false;
        }

        /// <summary>
        /// Tag 3, same nullable pattern. It reads 0 when absent.
        /// </summary>
        private int? _nValue;

        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nValue", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int nValue
        {
            get { return _nValue ?? default(int); }
            set { _nValue = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nValueSpecified
        {
            get { return _nValue != null; }
            set
            {
                if (value == (_nValue == null)) _nValue = value ? this.nValue : (int?) null;
            }
        }

        private bool ShouldSerializenValue()
        {
            return nValueSpecified;
        }

        private void ResetnValue()
        {
            nValueSpecified = false;
        }

        /// <summary>
        /// Repeated list with no setter, handled the same way as RaffleRecord.prizeList. Decoding
        /// appends to it, and an empty list writes nothing.
        /// </summary>
        private readonly List<ItemBase> _prizeList = new List<ItemBase>();

        [ProtoBuf.ProtoMember(4, Name = @"prizeList", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<ItemBase> prizeList
        {
            get { return _prizeList; }
        }


        /// <summary>
        /// The fallback is enmActPrizeStatus_UnReceive, so an entry without a status reads as that
        /// value. Only actStatusSpecified shows whether the status was sent.
        /// </summary>
        private ActStatus? _actStatus;

        /// <summary>
        /// Tag 5 comes after the list's tag 4. Only the numbers identify fields on the wire, not
        /// the order of declaration.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"actStatus", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ActStatus actStatus
        {
            get { return _actStatus ?? ActStatus.enmActPrizeStatus_UnReceive; }
            set { _actStatus = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool actStatusSpecified
        {
            get { return _actStatus != null; }
            set
            {
                if (value == (_actStatus == null)) _actStatus = value ? this.actStatus : (ActStatus?) null;
            }
        }

        private bool ShouldSerializeactStatus()
        {
            return actStatusSpecified;
        }

        private void ResetactStatus()
        {
            actStatusSpecified = false;
        }

        /// <summary>
        /// Extension storage for undeclared tags of an activity condition.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Same lazy helper call as in the other classes. Passing createIfMissing true
            // allocates storage on first use.
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
