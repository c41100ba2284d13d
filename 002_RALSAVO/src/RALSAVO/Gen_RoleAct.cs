/*
 * Defines the protobuf-net message classes for a role's activity data. RoleActInfo nests an
 * ActValueInfo and a list of ActSubInfo entries, and RoleActRecord holds a list of ActRecordInfo
 * entries. Each optional scalar is stored in a nullable or reference backing field, so the class
 * can tell "never set" apart from "set to the default". The public property returns a fallback
 * when the field is absent, the matching Specified flag exposes whether it is present, and the
 * ShouldSerialize hook lets protobuf-net skip absent fields when writing. Repeated fields are
 * getter-only lists that are filled in place, and each class keeps an extension object so unknown
 * wire fields are carried through a read and a later write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace RALSAVO
{
    #region protobuf-net POCO

    /// <summary>
    /// One sub-entry of an activity, with fields 1 to 14: type, sub-type, status, operation, prize
    /// items, two text lines and several integer counters. RoleActInfo holds these in
    /// actSubInfoList.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ActSubInfo")]
    [global::System.Serializable]
    public class ActSubInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means field 1 was never assigned and did not appear on the wire. This nullable is
        /// the only record of presence; the public property cannot show it.
        /// </summary>
        private ActivityType? _actType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActivityType actType
        {
            // An absent field reads as enmActivityType_None, so an explicit None and a missing
            // field look the same here; only actTypeSpecified tells them apart.
            get { return _actType ?? ActivityType.enmActivityType_None; }
            // Any assignment marks the field present, including assigning the fallback value, and
            // the field is then written on the next serialize.
            set { _actType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actTypeSpecified
        {
            get { return _actType != null; }
            // The setter acts only when the requested state differs from the current one. If
            // _actType is null, setting true stores the getter's fallback (enmActivityType_None)
            // and makes the field present. If a value is stored, setting false clears it to null.
            // Setting true on a present field, or false on an absent one, does nothing.
            set { if (value == (_actType == null)) _actType = value ? this.actType : (ActivityType?)null; }
        }
        /// <summary>
        /// protobuf-net finds this method by name before writing field 1 and skips the field when
        /// it returns false, so absent fields produce no bytes.
        /// </summary>
        private bool ShouldSerializeactType() { return actTypeSpecified; }
        /// <summary>
        /// A Reset-by-name hook for component-model tooling; clearing presence makes the property
        /// read its fallback again.
        /// </summary>
        private void ResetactType() { actTypeSpecified = false; }

        /// <summary>
        /// Worked case: while null, actSubType reads 0 and field 2 is not written. After actSubType
        /// = 0 it still reads 0, but actSubTypeSpecified is true and a field-2 value of 0 goes on
        /// the wire.
        /// </summary>
        private int? _actSubType;
        /// <summary>
        /// TwosComplement gives a plain varint, so small positive values take one or two bytes and
        /// any negative int takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int actSubType
        {
            get { return _actSubType ?? default(int); }
            set { _actSubType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actSubTypeSpecified
        {
            get { return _actSubType != null; }
            // With _actSubType null, setting actSubTypeSpecified = true stores 0 through the
            // getter's fallback.
            set { if (value == (_actSubType == null)) _actSubType = value ? this.actSubType : (int?)null; }
        }
        private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
        private void ResetactSubType() { actSubTypeSpecified = false; }

        private ActStatus? _actStatus;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "actStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActStatus actStatus
        {
            // An absent status reads as enmActPrizeStatus_UnReceive; check actStatusSpecified to
            // learn whether the sender supplied one.
            get { return _actStatus ?? ActStatus.enmActPrizeStatus_UnReceive; }
            set { _actStatus = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actStatusSpecified
        {
            get { return _actStatus != null; }
            set { if (value == (_actStatus == null)) _actStatus = value ? this.actStatus : (ActStatus?)null; }
        }
        private bool ShouldSerializeactStatus() { return actStatusSpecified; }
        private void ResetactStatus() { actStatusSpecified = false; }

        private ActOperation? _actOperation;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "actOperation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActOperation actOperation
        {
            // An absent operation reads as enmActOperation_SendGiftByAct, not a None-style member.
            // Any code that branches on actOperation without checking actOperationSpecified will
            // treat a missing field as that operation.
            get { return _actOperation ?? ActOperation.enmActOperation_SendGiftByAct; }
            set { _actOperation = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actOperationSpecified
        {
            get { return _actOperation != null; }
            set { if (value == (_actOperation == null)) _actOperation = value ? this.actOperation : (ActOperation?)null; }
        }
        private bool ShouldSerializeactOperation() { return actOperationSpecified; }
        private void ResetactOperation() { actOperationSpecified = false; }

        /// <summary>
        /// The list is readonly and exposed without a setter, so it can be cleared or added to but
        /// never replaced. protobuf-net appends decoded items to this same instance, so
        /// deserializing into an object that already has items adds to them.
        /// </summary>
        private readonly List<ItemBase> _prizeList = new List<ItemBase>();
        /// <summary>
        /// A repeated field has no Specified flag: an empty list writes nothing, and each ItemBase
        /// is written as its own field-5 entry in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = "prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ItemBase> prizeList { get { return _prizeList; } }

        private string _subActDesc;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "subActDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string subActDesc
        {
            // A missing description reads as an empty string, so reading alone cannot tell
            // "absent" from an explicit "".
            get { return _subActDesc ?? ""; }
            // Assigning null clears presence, because presence is just a non-null backing field.
            // Assigning "" marks the field present and writes an empty string.
            set { _subActDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool subActDescSpecified
        {
            get { return _subActDesc != null; }
            // This follows the same toggle rule as the numeric fields; setting true on an absent
            // string stores "" from the getter.
            set { if (value == (_subActDesc == null)) _subActDesc = value ? this.subActDesc : (string)null; }
        }
        private bool ShouldSerializesubActDesc() { return subActDescSpecified; }
        private void ResetsubActDesc() { subActDescSpecified = false; }

        private string _subActTimeDesc;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "subActTimeDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string subActTimeDesc
        {
            // The same fallback and presence rules apply as for subActDesc: an absent value reads
            // as "", and assigning null makes it absent again.
            get { return _subActTimeDesc ?? ""; }
            set { _subActTimeDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool subActTimeDescSpecified
        {
            get { return _subActTimeDesc != null; }
            set { if (value == (_subActTimeDesc == null)) _subActTimeDesc = value ? this.subActTimeDesc : (string)null; }
        }
        private bool ShouldSerializesubActTimeDesc() { return subActTimeDescSpecified; }
        private void ResetsubActTimeDesc() { subActTimeDescSpecified = false; }

        private int? _option1;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "option1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int option1
        {
            // option1, option2 and option3 each read 0 when absent and have their own presence.
            // Setting one does not affect the others.
            get { return _option1 ?? default(int); }
            set { _option1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool option1Specified
        {
            get { return _option1 != null; }
            set { if (value == (_option1 == null)) _option1 = value ? this.option1 : (int?)null; }
        }
        private bool ShouldSerializeoption1() { return option1Specified; }
        private void Resetoption1() { option1Specified = false; }

        private int? _option2;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "option2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int option2
        {
            get { return _option2 ?? default(int); }
            set { _option2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool option2Specified
        {
            get { return _option2 != null; }
            set { if (value == (_option2 == null)) _option2 = value ? this.option2 : (int?)null; }
        }
        private bool ShouldSerializeoption2() { return option2Specified; }
        private void Resetoption2() { option2Specified = false; }

        private int? _option3;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "option3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int option3
        {
            get { return _option3 ?? default(int); }
            set { _option3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool option3Specified
        {
            get { return _option3 != null; }
            set { if (value == (_option3 == null)) _option3 = value ? this.option3 : (int?)null; }
        }
        private bool ShouldSerializeoption3() { return option3Specified; }
        private void Resetoption3() { option3Specified = false; }

        private int? _finishCnt;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "finishCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int finishCnt
        {
            // finishCnt reads 0 when absent, so "not sent" and "zero" differ only in
            // finishCntSpecified.
            get { return _finishCnt ?? default(int); }
            set { _finishCnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool finishCntSpecified
        {
            get { return _finishCnt != null; }
            set { if (value == (_finishCnt == null)) _finishCnt = value ? this.finishCnt : (int?)null; }
        }
        private bool ShouldSerializefinishCnt() { return finishCntSpecified; }
        private void ResetfinishCnt() { finishCntSpecified = false; }

        private int? _nCurProgress;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "nCurProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nCurProgress
        {
            // An absent current progress reads 0. Nothing in this class relates it to
            // nTotalProgress or keeps it within that total.
            get { return _nCurProgress ?? default(int); }
            set { _nCurProgress = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCurProgressSpecified
        {
            get { return _nCurProgress != null; }
            set { if (value == (_nCurProgress == null)) _nCurProgress = value ? this.nCurProgress : (int?)null; }
        }
        private bool ShouldSerializenCurProgress() { return nCurProgressSpecified; }
        private void ResetnCurProgress() { nCurProgressSpecified = false; }

        private int? _nTotalProgress;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = "nTotalProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTotalProgress
        {
            // An absent total reads 0, so any ratio built from nCurProgress and nTotalProgress
            // must handle a zero divisor. For example, a message carrying only nCurProgress = 3
            // gives 3 over 0.
            get { return _nTotalProgress ?? default(int); }
            set { _nTotalProgress = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTotalProgressSpecified
        {
            get { return _nTotalProgress != null; }
            set { if (value == (_nTotalProgress == null)) _nTotalProgress = value ? this.nTotalProgress : (int?)null; }
        }
        private bool ShouldSerializenTotalProgress() { return nTotalProgressSpecified; }
        private void ResetnTotalProgress() { nTotalProgressSpecified = false; }

        private int? _nUseful;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = "nUseful", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nUseful
        {
            // nUseful uses the same pattern: it reads 0 when absent, and it is written only after
            // an assignment or after setting nUsefulSpecified to true.
            get { return _nUseful ?? default(int); }
            set { _nUseful = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nUsefulSpecified
        {
            get { return _nUseful != null; }
            set { if (value == (_nUseful == null)) _nUseful = value ? this.nUseful : (int?)null; }
        }
        private bool ShouldSerializenUseful() { return nUsefulSpecified; }
        private void ResetnUseful() { nUsefulSpecified = false; }

        /// <summary>
        /// Stays null until protobuf-net reads a field number this class does not declare, or a
        /// caller asks with createIfMissing true. It then holds those unknown fields so they are
        /// written back out on the next serialize.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference. Lazy creation is left to Extensible.GetExtensionObject, which
        /// assigns the field through ref.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Activity type plus two integer lists, stored in RoleActInfo.actValueInfo.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ActValueInfo")]
    [global::System.Serializable]
    public class ActValueInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This field follows the same presence rules as ActSubInfo.actType: null means absent, and
        /// the getter then reads enmActivityType_None.
        /// </summary>
        private ActivityType? _actType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActivityType actType
        {
            get { return _actType ?? ActivityType.enmActivityType_None; }
            set { _actType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actTypeSpecified
        {
            get { return _actType != null; }
            set { if (value == (_actType == null)) _actType = value ? this.actType : (ActivityType?)null; }
        }
        private bool ShouldSerializeactType() { return actTypeSpecified; }
        private void ResetactType() { actTypeSpecified = false; }

        /// <summary>
        /// A getter-only list that is never null. Decoded values are appended to this instance, so
        /// callers clear it before reusing an object.
        /// </summary>
        private readonly List<int> _valueTypeList = new List<int>();
        /// <summary>
        /// IsPacked is not set, so each element is written with its own field-2 tag rather than as
        /// one packed block.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = "valueTypeList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> valueTypeList { get { return _valueTypeList; } }

        /// <summary>
        /// This is a separate list with its own field number. Nothing here keeps its length or
        /// order in step with valueTypeList, so code that pairs the two by index must check both
        /// counts first.
        /// </summary>
        private readonly List<int> _valueDataList = new List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = "valueDataList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> valueDataList { get { return _valueDataList; } }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    /// Top-level state for one activity: its type, an optional frame message, an optional value
    /// message and the list of sub-entries.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RoleActInfo")]
    [global::System.Serializable]
    public class RoleActInfo : global::ProtoBuf.IExtensible
    {
        private ActivityType? _actType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActivityType actType
        {
            get { return _actType ?? ActivityType.enmActivityType_None; }
            set { _actType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actTypeSpecified
        {
            get { return _actType != null; }
            set { if (value == (_actType == null)) _actType = value ? this.actType : (ActivityType?)null; }
        }
        private bool ShouldSerializeactType() { return actTypeSpecified; }
        private void ResetactType() { actTypeSpecified = false; }

        /// <summary>
        /// A message-typed member has no Specified pair; null is the only form of "absent".
        /// protobuf-net writes field 2 only when the reference is non-null, and it creates the
        /// object on read when the field appears.
        /// </summary>
        private ActFrameInfo _actFrameInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "actFrameInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActFrameInfo actFrameInfo
        {
            get { return _actFrameInfo; }
            set { _actFrameInfo = value; }
        }

        /// <summary>
        /// After decoding a message with no field 3, this stays null, so callers must null-check
        /// before touching valueTypeList or valueDataList.
        /// </summary>
        private ActValueInfo _actValueInfo;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "actValueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActValueInfo actValueInfo
        {
            get { return _actValueInfo; }
            set { _actValueInfo = value; }
        }

        /// <summary>
        /// Each ActSubInfo is written as one field-4 entry in list order, and decoding appends
        /// entries in the order they arrive.
        /// </summary>
        private readonly List<ActSubInfo> _actSubInfoList = new List<ActSubInfo>();
        [global::ProtoBuf.ProtoMember(4, Name = "actSubInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ActSubInfo> actSubInfoList { get { return _actSubInfoList; } }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One record line: a record type, a list id, the role's id, name and gender, an item id with
    /// its quantity, and a time value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ActRecordInfo")]
    [global::System.Serializable]
    public class ActRecordInfo : global::ProtoBuf.IExtensible
    {
        private int? _recordType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "recordType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recordType
        {
            // An absent recordType reads 0. Only recordTypeSpecified tells whether the sender set
            // it.
            get { return _recordType ?? default(int); }
            set { _recordType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool recordTypeSpecified
        {
            get { return _recordType != null; }
            set { if (value == (_recordType == null)) _recordType = value ? this.recordType : (int?)null; }
        }
        private bool ShouldSerializerecordType() { return recordTypeSpecified; }
        private void ResetrecordType() { recordTypeSpecified = false; }

        private int? _listID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "listID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int listID
        {
            // listID reads 0 when absent, with presence tracked separately as for the other
            // scalars.
            get { return _listID ?? default(int); }
            set { _listID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool listIDSpecified
        {
            get { return _listID != null; }
            set { if (value == (_listID == null)) _listID = value ? this.listID : (int?)null; }
        }
        private bool ShouldSerializelistID() { return listIDSpecified; }
        private void ResetlistID() { listIDSpecified = false; }

        /// <summary>
        /// roleID is a 64-bit value encoded as a varint, so large ids take up to ten bytes, and a
        /// missing one reads 0.
        /// </summary>
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        private string _roleName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName
        {
            // A missing name reads as an empty string. Assigning null clears presence, and
            // assigning "" writes an empty name.
            get { return _roleName ?? ""; }
            set { _roleName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleNameSpecified
        {
            get { return _roleName != null; }
            set { if (value == (_roleName == null)) _roleName = value ? this.roleName : (string)null; }
        }
        private bool ShouldSerializeroleName() { return roleNameSpecified; }
        private void ResetroleName() { roleNameSpecified = false; }

        private Gender? _roleGender;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "roleGender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Gender roleGender
        {
            // An absent gender reads as enmGender_Unknown, so an explicit Unknown and a missing
            // field differ only in roleGenderSpecified.
            get { return _roleGender ?? Gender.enmGender_Unknown; }
            set { _roleGender = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleGenderSpecified
        {
            get { return _roleGender != null; }
            set { if (value == (_roleGender == null)) _roleGender = value ? this.roleGender : (Gender?)null; }
        }
        private bool ShouldSerializeroleGender() { return roleGenderSpecified; }
        private void ResetroleGender() { roleGenderSpecified = false; }

        private int? _itemID;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemID
        {
            // itemID reads 0 when absent, and an explicit 0 is still written once assigned.
            get { return _itemID ?? default(int); }
            set { _itemID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool itemIDSpecified
        {
            get { return _itemID != null; }
            set { if (value == (_itemID == null)) _itemID = value ? this.itemID : (int?)null; }
        }
        private bool ShouldSerializeitemID() { return itemIDSpecified; }
        private void ResetitemID() { itemIDSpecified = false; }

        private int? _quantity;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int quantity
        {
            // quantity is a signed int with no range check here. A negative quantity is accepted
            // and written as a ten-byte varint.
            get { return _quantity ?? default(int); }
            set { _quantity = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool quantitySpecified
        {
            get { return _quantity != null; }
            set { if (value == (_quantity == null)) _quantity = value ? this.quantity : (int?)null; }
        }
        private bool ShouldSerializequantity() { return quantitySpecified; }
        private void Resetquantity() { quantitySpecified = false; }

        private int? _recordTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "recordTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recordTime
        {
            // recordTime is a 32-bit signed int. It reads 0 when absent and is written only when
            // present.
            get { return _recordTime ?? default(int); }
            set { _recordTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool recordTimeSpecified
        {
            get { return _recordTime != null; }
            set { if (value == (_recordTime == null)) _recordTime = value ? this.recordTime : (int?)null; }
        }
        private bool ShouldSerializerecordTime() { return recordTimeSpecified; }
        private void ResetrecordTime() { recordTimeSpecified = false; }

        /// <summary>
        /// This works the same way as the extension object in ActSubInfo: unknown fields read with
        /// a record are kept and written back with it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Activity type plus the list of ActRecordInfo entries that belong to it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RoleActRecord")]
    [global::System.Serializable]
    public class RoleActRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// actType here follows the same presence rule as in the other messages: null means absent,
        /// and the getter then reads enmActivityType_None.
        /// </summary>
        private ActivityType? _actType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActivityType actType
        {
            get { return _actType ?? ActivityType.enmActivityType_None; }
            set { _actType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actTypeSpecified
        {
            get { return _actType != null; }
            set { if (value == (_actType == null)) _actType = value ? this.actType : (ActivityType?)null; }
        }
        private bool ShouldSerializeactType() { return actTypeSpecified; }
        private void ResetactType() { actTypeSpecified = false; }

        /// <summary>
        /// A getter-only record list that is never null. Decoding appends in wire order, and an
        /// empty list writes no field-2 entries.
        /// </summary>
        private readonly List<ActRecordInfo> _actRecordInfoList = new List<ActRecordInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = "actRecordInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ActRecordInfo> actRecordInfoList { get { return _actRecordInfoList; } }

        /// <summary>
        /// This holds unknown fields for RoleActRecord itself. Each nested ActRecordInfo keeps its
        /// own, separate extension object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    #endregion
}
