/*
 * Defines three protobuf-net message contracts for raffle and activity traffic: a raffle response,
 * a raffle broadcast, and an activity action request. Each scalar field lives in a nullable or
 * reference backing field, so a field that was never set can be told apart from one set to zero or
 * empty. The public property hides that by returning a default. The paired Specified property
 * exposes presence, and the private ShouldSerialize method lets protobuf-net skip unset fields
 * when writing. Repeated fields are read-only lists created empty with the object and filled in
 * place while reading. Each class keeps an extension object so that fields with undeclared tags
 * survive a read followed by a re-write.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace RALSAVO
{

    // ACSRaffleResp
    // 抽奖返回

    [global::System.Serializable, ProtoContract(Name = @"ACSRaffleResp")]
    public class ACSRaffleResp : IExtensible, IResp
    {
        /// <summary>
        /// protobuf-net needs this parameterless constructor to create the object before it fills
        /// fields from the stream. On a new instance every optional field is unset and prizeList is
        /// an empty list.
        /// </summary>
        public ACSRaffleResp() { }

        /// <summary>
        /// Null means the code was never assigned or was absent on the wire. The getter turns that
        /// into 0, so only nErrorCodeSpecified tells a missing code from an explicit 0.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps negative codes short on the wire. For example, -1 is written as varint 1
        /// and 1 as varint 2, one byte each, where TwosComplement would spend ten bytes on -1. Tag
        /// 1 and this format must match the peer's schema, or the value decodes wrong.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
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
                // The setter acts only when the request changes presence. Setting true on an unset
                // field stores the getter's current value, 0, so the field becomes serializable.
                // Setting false on a set field clears it to null. Setting true on a set field, or
                // false on an unset one, leaves the stored value as it is.
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)(null);
            }
        }

        /// <summary>
        /// protobuf-net finds this method by its name and calls it before writing tag 1. When it
        /// returns false the field produces no bytes at all, so a default 0 is not sent unless it
        /// was assigned.
        /// </summary>
        private bool ShouldSerializenErrorCode()
        {
            return nErrorCodeSpecified;
        }

        /// <summary>
        /// This Reset companion follows the component-model naming convention. It returns the field
        /// to unset (null), not to 0, so after it runs ShouldSerializenErrorCode reports false.
        /// </summary>
        private void ResetnErrorCode()
        {
            this.nErrorCodeSpecified = false;
        }

        /// <summary>
        /// An unset actType reads back as enmActivityType_None. A message that explicitly sends
        /// None looks the same as one that omits the field, unless actTypeSpecified is checked.
        /// </summary>
        private ActivityType? _actType;
        /// <summary>
        /// With TwosComplement the enum's integer value is written as an ordinary varint under tag
        /// 2.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"actType", DataFormat = DataFormat.TwosComplement)]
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
            set
            {
                // Turning presence on for an unset actType stores enmActivityType_None, because
                // that is what the getter returns at that moment. Turning it off drops whatever
                // activity was stored.
                if (value == (_actType == null))
                    _actType = value ? this.actType : (ActivityType?)(null);
            }
        }

        private bool ShouldSerializeactType()
        {
            return actTypeSpecified;
        }

        private void ResetactType()
        {
            this.actTypeSpecified = false;
        }

        /// <summary>
        /// actSubType is a plain int, not an enum, so 0 is both the unset default and a value that
        /// can really be sent. Presence comes only from actSubTypeSpecified.
        /// </summary>
        private int? _actSubType;
        [ProtoMember(3, IsRequired = false, Name = @"actSubType", DataFormat = DataFormat.TwosComplement)]
        public int actSubType
        {
            get { return _actSubType ?? default(int); }
            set { _actSubType = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool actSubTypeSpecified
        {
            get { return _actSubType != null; }
            set
            {
                if (value == (_actSubType == null))
                    _actSubType = value ? this.actSubType : (int?)(null);
            }
        }

        private bool ShouldSerializeactSubType()
        {
            return actSubTypeSpecified;
        }

        private void ResetactSubType()
        {
            this.actSubTypeSpecified = false;
        }

        private int? _option1;
        /// <summary>
        /// option1 to option5 take tags 4 to 8 and have no fixed meaning in this code. Each one
        /// follows the same presence pattern as nErrorCode, but with TwosComplement encoding, so a
        /// value such as -5 costs ten bytes on the wire instead of one.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"option1", DataFormat = DataFormat.TwosComplement)]
        public int option1
        {
            get { return _option1 ?? default(int); }
            set { _option1 = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option1Specified
        {
            get { return _option1 != null; }
            set
            {
                // As with the other fields, assigning option1 directly marks it present even when
                // the value assigned is 0. This setter only matters when presence is flipped
                // without giving a value.
                if (value == (_option1 == null))
                    _option1 = value ? this.option1 : (int?)(null);
            }
        }

        private bool ShouldSerializeoption1()
        {
            return option1Specified;
        }

        private void Resetoption1()
        {
            this.option1Specified = false;
        }

        private int? _option2;
        [ProtoMember(5, IsRequired = false, Name = @"option2", DataFormat = DataFormat.TwosComplement)]
        public int option2
        {
            get { return _option2 ?? default(int); }
            set { _option2 = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option2Specified
        {
            get { return _option2 != null; }
            set
            {
                if (value == (_option2 == null))
                    _option2 = value ? this.option2 : (int?)(null);
            }
        }

        private bool ShouldSerializeoption2()
        {
            return option2Specified;
        }

        private void Resetoption2()
        {
            this.option2Specified = false;
        }

        private int? _option3;
        [ProtoMember(6, IsRequired = false, Name = @"option3", DataFormat = DataFormat.TwosComplement)]
        public int option3
        {
            get { return _option3 ?? default(int); }
            set { _option3 = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option3Specified
        {
            get { return _option3 != null; }
            set
            {
                if (value == (_option3 == null))
                    _option3 = value ? this.option3 : (int?)(null);
            }
        }

        private bool ShouldSerializeoption3()
        {
            return option3Specified;
        }

        private void Resetoption3()
        {
            this.option3Specified = false;
        }

        private int? _option4;
        [ProtoMember(7, IsRequired = false, Name = @"option4", DataFormat = DataFormat.TwosComplement)]
        public int option4
        {
            get { return _option4 ?? default(int); }
            set { _option4 = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option4Specified
        {
            get { return _option4 != null; }
            set
            {
                if (value == (_option4 == null))
                    _option4 = value ? this.option4 : (int?)(null);
            }
        }

        private bool ShouldSerializeoption4()
        {
            return option4Specified;
        }

        private void Resetoption4()
        {
            this.option4Specified = false;
        }

        /// <summary>
        /// This is the last option slot in the response. Assigning 0 still marks it present, so it
        /// is then written as tag 8 with value 0 rather than being left out.
        /// </summary>
        private int? _option5;
        [ProtoMember(8, IsRequired = false, Name = @"option5", DataFormat = DataFormat.TwosComplement)]
        public int option5
        {
            get { return _option5 ?? default(int); }
            set { _option5 = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option5Specified
        {
            get { return _option5 != null; }
            set
            {
                if (value == (_option5 == null))
                    _option5 = value ? this.option5 : (int?)(null);
            }
        }

        private bool ShouldSerializeoption5()
        {
            return option5Specified;
        }

        private void Resetoption5()
        {
            this.option5Specified = false;
        }

        /// <summary>
        /// An unset status reads as enmActPrizeStatus_NULL, so a caller that needs to know whether
        /// the peer sent a status must test actNewStatusSpecified.
        /// </summary>
        private ActStatus? _actNewStatus;
        [ProtoMember(9, IsRequired = false, Name = @"actNewStatus", DataFormat = DataFormat.TwosComplement)]
        public ActStatus actNewStatus
        {
            get { return _actNewStatus ?? ActStatus.enmActPrizeStatus_NULL; }
            set { _actNewStatus = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool actNewStatusSpecified
        {
            get { return _actNewStatus != null; }
            set
            {
                // Enabling presence on an unset status stores enmActPrizeStatus_NULL, and that
                // value is then written under tag 9.
                if (value == (_actNewStatus == null))
                    _actNewStatus = value ? this.actNewStatus : (ActStatus?)(null);
            }
        }

        private bool ShouldSerializeactNewStatus()
        {
            return actNewStatusSpecified;
        }

        private void ResetactNewStatus()
        {
            this.actNewStatusSpecified = false;
        }

        /// <summary>
        /// The list is read-only and created with the object, so prizeList is never null.
        /// protobuf-net adds each decoded prize to this same instance, and an empty list writes
        /// nothing. Repeated fields have no Specified flag, so an empty list and an absent field
        /// look the same.
        /// </summary>
        private readonly List<ItemBase> _prizeList = new List<ItemBase>();
        /// <summary>
        /// IsPacked is not set, so each ItemBase is written as its own length-delimited tag-10
        /// entry, in list order. Decoding appends the entries back in the order they arrive.
        /// </summary>
        [ProtoMember(10, Name = @"prizeList", DataFormat = DataFormat.Default)]
        public List<ItemBase> prizeList
        {
            get { return _prizeList; }
        }

        /// <summary>
        /// This field holds the raw data for any tags this contract does not declare. A message
        /// that is read and then written again keeps fields added by a peer with a newer schema.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// This explicit interface member is how protobuf-net reaches the extension storage.
        /// Extensible.GetExtensionObject creates the backing object only when createIfMissing is
        /// true; otherwise it returns what is stored, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // ACSRaffleNoti
    // 抽奖广播

    [global::System.Serializable, ProtoContract(Name = @"ACSRaffleNoti")]
    public class ACSRaffleNoti : IExtensible, INoti
    {
        /// <summary>
        /// This is the broadcast contract. It carries a role's ID, name and gender along with the
        /// activity and a prize list. Its tag numbers differ from ACSRaffleResp: here actType is 4
        /// and prizeList is 6. The two messages therefore cannot be decoded with each other's
        /// contract.
        /// </summary>
        public ACSRaffleNoti() { }

        /// <summary>
        /// roleID is a 64-bit value. When it is unset it reads as 0, which cannot be told from a
        /// real 0 unless roleIDSpecified is checked.
        /// </summary>
        private long? _roleID;
        [ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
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
            set
            {
                if (value == (_roleID == null))
                    _roleID = value ? this.roleID : (long?)(null);
            }
        }

        private bool ShouldSerializeroleID()
        {
            return roleIDSpecified;
        }

        private void ResetroleID()
        {
            this.roleIDSpecified = false;
        }

        /// <summary>
        /// Presence for a string is tracked by null. The getter returns string.Empty when the name
        /// is unset, yet assigning string.Empty marks it present, and it is then written as a
        /// zero-length tag-2 string.
        /// </summary>
        private string _roleName;
        [ProtoMember(2, IsRequired = false, Name = @"roleName", DataFormat = DataFormat.Default)]
        public string roleName
        {
            get { return _roleName ?? string.Empty; }
            set { _roleName = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleNameSpecified
        {
            get { return _roleName != null; }
            set
            {
                // Turning presence on for an unset name stores string.Empty. Turning it off
                // discards any stored name, and the getter goes back to returning string.Empty.
                if (value == (_roleName == null))
                    _roleName = value ? this.roleName : (string)null;
            }
        }

        private bool ShouldSerializeroleName()
        {
            return roleNameSpecified;
        }

        private void ResetroleName()
        {
            this.roleNameSpecified = false;
        }

        /// <summary>
        /// An unset gender reads as enmGender_Unknown, which looks the same as an explicit Unknown
        /// sent by the peer.
        /// </summary>
        private Gender? _roleGender;
        [ProtoMember(3, IsRequired = false, Name = @"roleGender", DataFormat = DataFormat.TwosComplement)]
        public Gender roleGender
        {
            get { return _roleGender ?? Gender.enmGender_Unknown; }
            set { _roleGender = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleGenderSpecified
        {
            get { return _roleGender != null; }
            set
            {
                if (value == (_roleGender == null))
                    _roleGender = value ? this.roleGender : (Gender?)(null);
            }
        }

        private bool ShouldSerializeroleGender()
        {
            return roleGenderSpecified;
        }

        private void ResetroleGender()
        {
            this.roleGenderSpecified = false;
        }

        private ActivityType? _actType;
        [ProtoMember(4, IsRequired = false, Name = @"actType", DataFormat = DataFormat.TwosComplement)]
        public ActivityType actType
        {
            get { return _actType ?? ActivityType.enmActivityType_None; }
            set { _actType = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool actTypeSpecified
        {
            get { return _actType != null; }
            set
            {
                if (value == (_actType == null))
                    _actType = value ? this.actType : (ActivityType?)(null);
            }
        }

        private bool ShouldSerializeactType()
        {
            return actTypeSpecified;
        }

        private void ResetactType()
        {
            this.actTypeSpecified = false;
        }

        /// <summary>
        /// actSubType sits at tag 5 in this message but at tag 3 in ACSRaffleResp. Code that copies
        /// fields between the two must go through the properties, not the raw tags.
        /// </summary>
        private int? _actSubType;
        [ProtoMember(5, IsRequired = false, Name = @"actSubType", DataFormat = DataFormat.TwosComplement)]
        public int actSubType
        {
            get { return _actSubType ?? default(int); }
            set { _actSubType = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool actSubTypeSpecified
        {
            get { return _actSubType != null; }
            set
            {
                if (value == (_actSubType == null))
                    _actSubType = value ? this.actSubType : (int?)(null);
            }
        }

        private bool ShouldSerializeactSubType()
        {
            return actSubTypeSpecified;
        }

        private void ResetactSubType()
        {
            this.actSubTypeSpecified = false;
        }

        /// <summary>
        /// The prize list sits between actSubType and option1 so that member order follows the
        /// tags: prizeList is tag 6, and the option slots take tags 7 to 9. It is never null, and
        /// an empty list sends nothing.
        /// </summary>
        private readonly List<ItemBase> _prizeList = new List<ItemBase>();
        [ProtoMember(6, Name = @"prizeList", DataFormat = DataFormat.Default)]
        public List<ItemBase> prizeList
        {
            get { return _prizeList; }
        }

        /// <summary>
        /// ACSRaffleNoti has only three option slots, where the response and the request each have
        /// five. Setting a fourth option here has no field to go to.
        /// </summary>
        private int? _option1;
        [ProtoMember(7, IsRequired = false, Name = @"option1", DataFormat = DataFormat.TwosComplement)]
        public int option1
        {
            get { return _option1 ?? default(int); }
            set { _option1 = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option1Specified
        {
            get { return _option1 != null; }
            set
            {
                if (value == (_option1 == null))
                    _option1 = value ? this.option1 : (int?)(null);
            }
        }

        private bool ShouldSerializeoption1()
        {
            return option1Specified;
        }

        private void Resetoption1()
        {
            this.option1Specified = false;
        }

        private int? _option2;
        [ProtoMember(8, IsRequired = false, Name = @"option2", DataFormat = DataFormat.TwosComplement)]
        public int option2
        {
            get { return _option2 ?? default(int); }
            set { _option2 = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option2Specified
        {
            get { return _option2 != null; }
            set
            {
                if (value == (_option2 == null))
                    _option2 = value ? this.option2 : (int?)(null);
            }
        }

        private bool ShouldSerializeoption2()
        {
            return option2Specified;
        }

        private void Resetoption2()
        {
            this.option2Specified = false;
        }

        private int? _option3;
        [ProtoMember(9, IsRequired = false, Name = @"option3", DataFormat = DataFormat.TwosComplement)]
        public int option3
        {
            get { return _option3 ?? default(int); }
            set { _option3 = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option3Specified
        {
            get { return _option3 != null; }
            set
            {
                // Flipping option3Specified to true on an unset slot stores 0 and makes it
                // serializable under tag 9. Flipping it to false clears it.
                if (value == (_option3 == null))
                    _option3 = value ? this.option3 : (int?)(null);
            }
        }

        private bool ShouldSerializeoption3()
        {
            return option3Specified;
        }

        private void Resetoption3()
        {
            this.option3Specified = false;
        }

        /// <summary>
        /// This is the same extension storage as in ACSRaffleResp. Unknown tags are kept per
        /// instance and written out again along with the declared fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // ACSActionReq
    // 请求活动指令

    [global::System.Serializable, ProtoContract(Name = @"ACSActionReq")]
    public class ACSActionReq : IExtensible, IReq
    {
        /// <summary>
        /// This request contract names an activity and subtype, an item and quantity, a list of
        /// target IDs, a free-text message and five option slots. Fields left unset are left out
        /// when it is written.
        /// </summary>
        public ACSActionReq() { }

        private ActivityType? _actType;
        [ProtoMember(1, IsRequired = false, Name = @"actType", DataFormat = DataFormat.TwosComplement)]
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
            set
            {
                if (value == (_actType == null))
                    _actType = value ? this.actType : (ActivityType?)(null);
            }
        }

        private bool ShouldSerializeactType()
        {
            return actTypeSpecified;
        }

        private void ResetactType()
        {
            this.actTypeSpecified = false;
        }

        private int? _actSubType;
        [ProtoMember(2, IsRequired = false, Name = @"actSubType", DataFormat = DataFormat.TwosComplement)]
        public int actSubType
        {
            get { return _actSubType ?? default(int); }
            set { _actSubType = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool actSubTypeSpecified
        {
            get { return _actSubType != null; }
            set
            {
                if (value == (_actSubType == null))
                    _actSubType = value ? this.actSubType : (int?)(null);
            }
        }

        private bool ShouldSerializeactSubType()
        {
            return actSubTypeSpecified;
        }

        private void ResetactSubType()
        {
            this.actSubTypeSpecified = false;
        }

        /// <summary>
        /// itemID defaults to 0 when absent. Since 0 can also be sent on purpose, itemIDSpecified
        /// is the only reliable test for whether an item was named.
        /// </summary>
        private int? _itemID;
        [ProtoMember(3, IsRequired = false, Name = @"itemID", DataFormat = DataFormat.TwosComplement)]
        public int itemID
        {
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
                    _itemID = value ? this.itemID : (int?)(null);
            }
        }

        private bool ShouldSerializeitemID()
        {
            return itemIDSpecified;
        }

        private void ResetitemID()
        {
            this.itemIDSpecified = false;
        }

        /// <summary>
        /// The contract puts no range on quantity. A negative quantity passes through unchanged
        /// and, with TwosComplement, is encoded as a ten-byte varint.
        /// </summary>
        private int? _quantity;
        [ProtoMember(4, IsRequired = false, Name = @"quantity", DataFormat = DataFormat.TwosComplement)]
        public int quantity
        {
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
                    _quantity = value ? this.quantity : (int?)(null);
            }
        }

        private bool ShouldSerializequantity()
        {
            return quantitySpecified;
        }

        private void Resetquantity()
        {
            this.quantitySpecified = false;
        }

        /// <summary>
        /// This is a list of 64-bit IDs at tag 5, created empty and never null. IsPacked is not
        /// set, so each ID is written as a separate tag-5 varint. An ID such as 1000 takes two
        /// value bytes, while any negative ID takes ten.
        /// </summary>
        private readonly List<long> _destIDList = new List<long>();
        [ProtoMember(5, Name = @"destIDList", DataFormat = DataFormat.TwosComplement)]
        public List<long> destIDList
        {
            get { return _destIDList; }
        }

        /// <summary>
        /// The message text defaults to string.Empty when unset. Assigning an empty string still
        /// sets messageSpecified, so the tag-6 field is written with zero length.
        /// </summary>
        private string _message;
        [ProtoMember(6, IsRequired = false, Name = @"message", DataFormat = DataFormat.Default)]
        public string message
        {
            get { return _message ?? string.Empty; }
            set { _message = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool messageSpecified
        {
            get { return _message != null; }
            set
            {
                // Turning presence on for an unset message stores string.Empty. Turning it off
                // discards the text, and the field is then left out when the request is written.
                if (value == (_message == null))
                    _message = value ? this.message : (string)null;
            }
        }

        private bool ShouldSerializemessage()
        {
            return messageSpecified;
        }

        private void Resetmessage()
        {
            this.messageSpecified = false;
        }

        /// <summary>
        /// In the request the option slots take tags 7 to 11, after the message at tag 6. This
        /// differs from both the response and the broadcast.
        /// </summary>
        private int? _option1;
        [ProtoMember(7, IsRequired = false, Name = @"option1", DataFormat = DataFormat.TwosComplement)]
        public int option1
        {
            get { return _option1 ?? default(int); }
            set { _option1 = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option1Specified
        {
            get { return _option1 != null; }
            set
            {
                if (value == (_option1 == null))
                    _option1 = value ? this.option1 : (int?)(null);
            }
        }

        private bool ShouldSerializeoption1()
        {
            return option1Specified;
        }

        private void Resetoption1()
        {
            this.option1Specified = false;
        }

        private int? _option2;
        [ProtoMember(8, IsRequired = false, Name = @"option2", DataFormat = DataFormat.TwosComplement)]
        public int option2
        {
            get { return _option2 ?? default(int); }
            set { _option2 = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option2Specified
        {
            get { return _option2 != null; }
            set
            {
                if (value == (_option2 == null))
                    _option2 = value ? this.option2 : (int?)(null);
            }
        }

        private bool ShouldSerializeoption2()
        {
            return option2Specified;
        }

        private void Resetoption2()
        {
            this.option2Specified = false;
        }

        private int? _option3;
        [ProtoMember(9, IsRequired = false, Name = @"option3", DataFormat = DataFormat.TwosComplement)]
        public int option3
        {
            get { return _option3 ?? default(int); }
            set { _option3 = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option3Specified
        {
            get { return _option3 != null; }
            set
            {
                if (value == (_option3 == null))
                    _option3 = value ? this.option3 : (int?)(null);
            }
        }

        private bool ShouldSerializeoption3()
        {
            return option3Specified;
        }

        private void Resetoption3()
        {
            this.option3Specified = false;
        }

        private int? _option4;
        [ProtoMember(10, IsRequired = false, Name = @"option4", DataFormat = DataFormat.TwosComplement)]
        public int option4
        {
            get { return _option4 ?? default(int); }
            set { _option4 = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option4Specified
        {
            get { return _option4 != null; }
            set
            {
                if (value == (_option4 == null))
                    _option4 = value ? this.option4 : (int?)(null);
            }
        }

        private bool ShouldSerializeoption4()
        {
            return option4Specified;
        }

        private void Resetoption4()
        {
            this.option4Specified = false;
        }

        /// <summary>
        /// option5 is the highest tag in the request, tag 11, and it still fits in a single-byte
        /// field key.
        /// </summary>
        private int? _option5;
        [ProtoMember(11, IsRequired = false, Name = @"option5", DataFormat = DataFormat.TwosComplement)]
        public int option5
        {
            get { return _option5 ?? default(int); }
            set { _option5 = value; }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option5Specified
        {
            get { return _option5 != null; }
            set
            {
                if (value == (_option5 == null))
                    _option5 = value ? this.option5 : (int?)(null);
            }
        }

        private bool ShouldSerializeoption5()
        {
            return option5Specified;
        }

        private void Resetoption5()
        {
            this.option5Specified = false;
        }

        /// <summary>
        /// The extension storage keeps tags unknown to this request, so adding fields on one side
        /// does not lose them when the other side decodes and re-encodes.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
