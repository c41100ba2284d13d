#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    #region Messages

    /// <summary>
    /// 赠送礼物给好友请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSSendGiftToFriendReq")]
    public class RLSSendGiftToFriendReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// protobuf-net needs a public parameterless constructor to build the object before it
        /// fills fields from the stream; every optional field starts unset.
        /// </summary>
        public RLSSendGiftToFriendReq() { }

        /// <summary>
        /// Null means the friend ID was never set or was absent on the wire; any value, including
        /// 0, means it is present.
        /// </summary>
        private long? _friendID;
        /// <summary>
        /// Field number 1 is the wire identity of this value, so renumbering breaks peers built
        /// against the same contract. TwosComplement writes a plain varint: small positive IDs take
        /// a few bytes, but any negative ID takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendID
        {
            // Reads as 0 when unset, so 0 and "absent" look the same here; check friendIDSpecified
            // to tell them apart.
            get { return _friendID ?? default(long); }
            set { _friendID = value; }
        }
        /// <summary>
        /// The flag is hidden from XmlSerializer and from designer property grids, so only the
        /// value property shows up there while protobuf-net still sees presence.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendIDSpecified
        {
            get { return _friendID != null; }
            // Acts only when the request changes presence. Example: field null, set true, so value
            // == true equals (null == null) == true, and the field becomes 0 and counts as
            // specified. Field 5, set false, so false equals (5 == null) == false, and the field
            // is cleared to null. Setting true on 5 or false on null does nothing.
            set { if (value == (_friendID == null)) _friendID = value ? friendID : (long?)null; }
        }
        /// <summary>
        /// protobuf-net finds the ShouldSerialize and Reset pair by name: the first decides whether
        /// field 1 is written, the second clears it back to absent.
        /// </summary>
        private bool ShouldSerializefriendID() => friendIDSpecified;
        private void ResetfriendID() => friendIDSpecified = false;

        /// <summary>
        /// The list is created once and is readonly, so it is never null. Callers fill it in place,
        /// and deserialization adds items into this same instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemBase> _arrGiftList = new global::System.Collections.Generic.List<ItemBase>();
        /// <summary>
        /// A repeated field: each ItemBase is written as its own entry under number 2. An empty
        /// list writes nothing, so an empty list and a missing list read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"arrGiftList")]
        public global::System.Collections.Generic.List<ItemBase> arrGiftList
        {
            get { return _arrGiftList; }
        }

        /// <summary>
        /// protobuf-net calls this to store or fetch fields it does not recognise. With
        /// createIfMissing false it can return null when nothing was kept.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject; it keeps unknown fields so a message
        /// read from a newer peer can be re-sent without losing them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

    }

    /// <summary>
    /// 赠送礼物给好友应答
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSSendGiftToFriendResp")]
    public class RLSSendGiftToFriendResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net; the error code starts unset.
        /// </summary>
        public RLSSendGiftToFriendResp() { }

        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps signed values so small negatives stay short: 0→0, -1→1, 1→2, -2→3. A
        /// negative code then costs one byte instead of the ten a TwosComplement negative would
        /// need. Both ends must agree on this format for field 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent error code reads as 0, so a response that never set the field looks the
            // same as one that sent 0; use nErrorCodeSpecified to tell them apart.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // Same toggle rule as the other Specified setters: true on an unset code stores 0,
            // false on a set code clears it, and other calls change nothing.
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// 有人赠送礼物给玩家通知
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSSendGiftToFriendNoti")]
    public class RLSSendGiftToFriendNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net; all six fields start unset.
        /// </summary>
        public RLSSendGiftToFriendNoti() { }

        /// <summary>
        /// Sender identity as field 1; null means not sent.
        /// </summary>
        private long? _senderID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"senderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long senderID
        {
            get { return _senderID ?? default(long); }
            set { _senderID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool senderIDSpecified
        {
            get { return _senderID != null; }
            set { if (value == (_senderID == null)) _senderID = value ? senderID : (long?)null; }
        }
        private bool ShouldSerializesenderID() => senderIDSpecified;
        private void ResetsenderID() => senderIDSpecified = false;

        /// <summary>
        /// Null marks the name as absent; an empty string is a present but empty value and is still
        /// written.
        /// </summary>
        private string _senderName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string senderName
        {
            // Never returns null: an unset name reads as "", so callers can't see absence without
            // senderNameSpecified.
            get { return _senderName ?? ""; }
            set { _senderName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool senderNameSpecified
        {
            get { return _senderName != null; }
            // Setting true on a null name stores "" (the getter's fallback) so an empty string is
            // then written; setting false drops the name back to null so field 2 is skipped.
            set { if (value == (_senderName == null)) _senderName = value ? senderName : (string)null; }
        }
        private bool ShouldSerializesenderName() => senderNameSpecified;
        private void ResetsenderName() => senderNameSpecified = false;

        /// <summary>
        /// Receiver identity as field 3, encoded the same way as the sender ID in field 1.
        /// </summary>
        private long? _receiverID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"receiverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long receiverID
        {
            get { return _receiverID ?? default(long); }
            set { _receiverID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool receiverIDSpecified
        {
            get { return _receiverID != null; }
            set { if (value == (_receiverID == null)) _receiverID = value ? receiverID : (long?)null; }
        }
        private bool ShouldSerializereceiverID() => receiverIDSpecified;
        private void ResetreceiverID() => receiverIDSpecified = false;

        /// <summary>
        /// Receiver name as field 4; null is absent and "" is present and empty, as with
        /// senderName.
        /// </summary>
        private string _receiverName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"receiverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receiverName
        {
            get { return _receiverName ?? ""; }
            set { _receiverName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool receiverNameSpecified
        {
            get { return _receiverName != null; }
            set { if (value == (_receiverName == null)) _receiverName = value ? receiverName : (string)null; }
        }
        private bool ShouldSerializereceiverName() => receiverNameSpecified;
        private void ResetreceiverName() => receiverNameSpecified = false;

        /// <summary>
        /// A single ItemBase reference, not a collection, so this message carries at most one item
        /// under field 5.
        /// </summary>
        private ItemBase _arrGiftList;
        /// <summary>
        /// DefaultValue(null) together with the reference type means the field is written only when
        /// an item is assigned; there is no Specified pair, and null alone marks absence.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"arrGiftList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ItemBase arrGiftList
        {
            // Returns the stored reference as is, possibly null; callers must check before use.
            get { return _arrGiftList; }
            set { _arrGiftList = value; }
        }

        /// <summary>
        /// Field 6 closes this message's numbering; it is unset until assigned, like the others.
        /// </summary>
        private int? _nAnimationType;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nAnimationType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nAnimationType
        {
            // An unset animation type reads as 0; nAnimationTypeSpecified shows whether it was
            // really sent.
            get { return _nAnimationType ?? default(int); }
            set { _nAnimationType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nAnimationTypeSpecified
        {
            get { return _nAnimationType != null; }
            set { if (value == (_nAnimationType == null)) _nAnimationType = value ? nAnimationType : (int?)null; }
        }
        private bool ShouldSerializenAnimationType() => nAnimationTypeSpecified;
        private void ResetnAnimationType() => nAnimationTypeSpecified = false;

        /// <summary>
        /// Keeps unknown fields of this notification, as in the other messages.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// 请求信物加成系统信息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSKeepsakeUpdateReq")]
    public class RLSKeepsakeUpdateReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net; the role ID starts unset.
        /// </summary>
        public RLSKeepsakeUpdateReq() { }

        /// <summary>
        /// The only field of this request, a signed 64-bit role ID under number 1. When unset, the
        /// request goes out with no fields at all.
        /// </summary>
        private long? _nRoleID;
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
            set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// 信物加成系统信息应答
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSKeepsakeUpdateResp")]
    public class RLSKeepsakeUpdateResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net; the error code starts unset.
        /// </summary>
        public RLSKeepsakeUpdateResp() { }

        private int? _nErrorCode;
        /// <summary>
        /// Same ZigZag error-code field as the other responses, number 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// 通知客户端信物加成系统信息
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSKeepsakeUpdateNoti")]
    public class RLSKeepsakeUpdateNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net; both fields start unset.
        /// </summary>
        public RLSKeepsakeUpdateNoti() { }

        /// <summary>
        /// Level under field 1 here. In the wear response and wear notification the same name uses
        /// field 2, so field numbers belong to each message and cannot be reused across them.
        /// </summary>
        private int? _nKeepsakeLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nKeepsakeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nKeepsakeLevel
        {
            get { return _nKeepsakeLevel ?? default(int); }
            set { _nKeepsakeLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nKeepsakeLevelSpecified
        {
            get { return _nKeepsakeLevel != null; }
            set { if (value == (_nKeepsakeLevel == null)) _nKeepsakeLevel = value ? nKeepsakeLevel : (int?)null; }
        }
        private bool ShouldSerializenKeepsakeLevel() => nKeepsakeLevelSpecified;
        private void ResetnKeepsakeLevel() => nKeepsakeLevelSpecified = false;

        /// <summary>
        /// Field 2 in this message, field 3 in the two wear messages; reads as 0 when not sent.
        /// </summary>
        private int? _nNextKeepsakeValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nNextKeepsakeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nNextKeepsakeValue
        {
            get { return _nNextKeepsakeValue ?? default(int); }
            set { _nNextKeepsakeValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nNextKeepsakeValueSpecified
        {
            get { return _nNextKeepsakeValue != null; }
            set { if (value == (_nNextKeepsakeValue == null)) _nNextKeepsakeValue = value ? nNextKeepsakeValue : (int?)null; }
        }
        private bool ShouldSerializenNextKeepsakeValue() => nNextKeepsakeValueSpecified;
        private void ResetnNextKeepsakeValue() => nNextKeepsakeValueSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// 通知客户端信物加成系统信物值有更新
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSKeepsakeValueUpdateNoti")]
    public class RLSKeepsakeValueUpdateNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net; the value starts unset.
        /// </summary>
        public RLSKeepsakeValueUpdateNoti() { }

        /// <summary>
        /// The single value field under number 1; a receiver that sees it unset gets 0 from the
        /// getter and false from nKeepsakeValueSpecified.
        /// </summary>
        private int? _nKeepsakeValue;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nKeepsakeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nKeepsakeValue
        {
            get { return _nKeepsakeValue ?? default(int); }
            set { _nKeepsakeValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nKeepsakeValueSpecified
        {
            get { return _nKeepsakeValue != null; }
            set { if (value == (_nKeepsakeValue == null)) _nKeepsakeValue = value ? nKeepsakeValue : (int?)null; }
        }
        private bool ShouldSerializenKeepsakeValue() => nKeepsakeValueSpecified;
        private void ResetnKeepsakeValue() => nKeepsakeValueSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// 穿戴信物请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSWearKeepsakeReq")]
    public class RLSWearKeepsakeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net; the keepsake ID starts unset.
        /// </summary>
        public RLSWearKeepsakeReq() { }

        /// <summary>
        /// Keepsake ID as a 32-bit signed field number 1. An unset ID is not written, so it differs
        /// on the wire from an explicit 0.
        /// </summary>
        private int? _nKeepsakeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nKeepsakeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nKeepsakeID
        {
            get { return _nKeepsakeID ?? default(int); }
            set { _nKeepsakeID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nKeepsakeIDSpecified
        {
            get { return _nKeepsakeID != null; }
            set { if (value == (_nKeepsakeID == null)) _nKeepsakeID = value ? nKeepsakeID : (int?)null; }
        }
        private bool ShouldSerializenKeepsakeID() => nKeepsakeIDSpecified;
        private void ResetnKeepsakeID() => nKeepsakeIDSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// 穿戴信物应答
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSWearKeepsakeResp")]
    public class RLSWearKeepsakeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net; all three fields start unset.
        /// </summary>
        public RLSWearKeepsakeResp() { }

        /// <summary>
        /// Error code first under number 1 (ZigZag), with the level and next value shifted to
        /// numbers 2 and 3 after it.
        /// </summary>
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;

        /// <summary>
        /// Optional level under field 2; a sender can leave it unset, and the reader's getter then
        /// yields 0.
        /// </summary>
        private int? _nKeepsakeLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nKeepsakeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nKeepsakeLevel
        {
            get { return _nKeepsakeLevel ?? default(int); }
            set { _nKeepsakeLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nKeepsakeLevelSpecified
        {
            get { return _nKeepsakeLevel != null; }
            set { if (value == (_nKeepsakeLevel == null)) _nKeepsakeLevel = value ? nKeepsakeLevel : (int?)null; }
        }
        private bool ShouldSerializenKeepsakeLevel() => nKeepsakeLevelSpecified;
        private void ResetnKeepsakeLevel() => nKeepsakeLevelSpecified = false;

        /// <summary>
        /// Optional next value under field 3, handled like the level.
        /// </summary>
        private int? _nNextKeepsakeValue;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nNextKeepsakeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nNextKeepsakeValue
        {
            get { return _nNextKeepsakeValue ?? default(int); }
            set { _nNextKeepsakeValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nNextKeepsakeValueSpecified
        {
            get { return _nNextKeepsakeValue != null; }
            set { if (value == (_nNextKeepsakeValue == null)) _nNextKeepsakeValue = value ? nNextKeepsakeValue : (int?)null; }
        }
        private bool ShouldSerializenNextKeepsakeValue() => nNextKeepsakeValueSpecified;
        private void ResetnNextKeepsakeValue() => nNextKeepsakeValueSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// 穿戴信物通知
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSWearKeepsakeNoti")]
    public class RLSWearKeepsakeNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net; all three fields start unset.
        /// </summary>
        public RLSWearKeepsakeNoti() { }

        /// <summary>
        /// Carries the keepsake ID as field 1, the same number the wear request uses for it.
        /// </summary>
        private int? _nKeepsakeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nKeepsakeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nKeepsakeID
        {
            get { return _nKeepsakeID ?? default(int); }
            set { _nKeepsakeID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nKeepsakeIDSpecified
        {
            get { return _nKeepsakeID != null; }
            set { if (value == (_nKeepsakeID == null)) _nKeepsakeID = value ? nKeepsakeID : (int?)null; }
        }
        private bool ShouldSerializenKeepsakeID() => nKeepsakeIDSpecified;
        private void ResetnKeepsakeID() => nKeepsakeIDSpecified = false;

        /// <summary>
        /// Level under field 2, matching the wear response numbering and not the update
        /// notification's field 1.
        /// </summary>
        private int? _nKeepsakeLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nKeepsakeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nKeepsakeLevel
        {
            get { return _nKeepsakeLevel ?? default(int); }
            set { _nKeepsakeLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nKeepsakeLevelSpecified
        {
            get { return _nKeepsakeLevel != null; }
            set { if (value == (_nKeepsakeLevel == null)) _nKeepsakeLevel = value ? nKeepsakeLevel : (int?)null; }
        }
        private bool ShouldSerializenKeepsakeLevel() => nKeepsakeLevelSpecified;
        private void ResetnKeepsakeLevel() => nKeepsakeLevelSpecified = false;

        /// <summary>
        /// Next value under field 3; absent reads as 0.
        /// </summary>
        private int? _nNextKeepsakeValue;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nNextKeepsakeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nNextKeepsakeValue
        {
            get { return _nNextKeepsakeValue ?? default(int); }
            set { _nNextKeepsakeValue = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nNextKeepsakeValueSpecified
        {
            get { return _nNextKeepsakeValue != null; }
            set { if (value == (_nNextKeepsakeValue == null)) _nNextKeepsakeValue = value ? nNextKeepsakeValue : (int?)null; }
        }
        private bool ShouldSerializenNextKeepsakeValue() => nNextKeepsakeValueSpecified;
        private void ResetnNextKeepsakeValue() => nNextKeepsakeValueSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// 吃信物特效请求
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSChooseKeepsakeSEReq")]
    public class RLSChooseKeepsakeSEReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net; the ID starts unset.
        /// </summary>
        public RLSChooseKeepsakeSEReq() { }

        /// <summary>
        /// nSEID is field 1 of this request and is written only once assigned or flagged specified.
        /// </summary>
        private int? _nSEID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nSEID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nSEID
        {
            get { return _nSEID ?? default(int); }
            set { _nSEID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSEIDSpecified
        {
            get { return _nSEID != null; }
            set { if (value == (_nSEID == null)) _nSEID = value ? nSEID : (int?)null; }
        }
        private bool ShouldSerializenSEID() => nSEIDSpecified;
        private void ResetnSEID() => nSEIDSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        private global::ProtoBuf.IExtension extensionObject;
    }

    /// <summary>
    /// 吃信物特效应答
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSChooseKeepsakeSEResp")]
    public class RLSChooseKeepsakeSEResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        /// <summary>
        /// Parameterless constructor for protobuf-net; both fields start unset.
        /// </summary>
        public RLSChooseKeepsakeSEResp() { }

        /// <summary>
        /// Error code under field 1 with ZigZag encoding, like every response here.
        /// </summary>
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;

        /// <summary>
        /// nSEID moves to field 2 in the response because field 1 holds the error code; it is
        /// TwosComplement, so a negative value would take ten bytes.
        /// </summary>
        private int? _nSEID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nSEID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nSEID
        {
            get { return _nSEID ?? default(int); }
            set { _nSEID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSEIDSpecified
        {
            get { return _nSEID != null; }
            // True on an unset nSEID stores 0 and marks it present; false on a set one clears it;
            // other calls change nothing.
            set { if (value == (_nSEID == null)) _nSEID = value ? nSEID : (int?)null; }
        }
        private bool ShouldSerializenSEID() => nSEIDSpecified;
        private void ResetnSEID() => nSEIDSpecified = false;

        /// <summary>
        /// Hands protobuf-net the lazily created store for unknown fields of this response.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    }

    #endregion
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
