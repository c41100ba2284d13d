/*
 * Defines protobuf-net message contracts named for a marriage answer, a wedding start, gift lists,
 * per-role gift info and barrages, split into request, response and notification classes. Every
 * optional scalar keeps a nullable backing field, so the wire can tell "never set" from an
 * explicit zero. The public getter hides that by returning a default, and a matching Specified
 * property, ShouldSerialize method and Reset method expose and control whether the value is
 * present. Nested message fields are plain references left null when absent, and repeated fields
 * are read-only lists filled in place. Every class keeps an extension object, so unknown fields
 * survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// Response with an error code at field 1, then a role ID and the answer; the field numbers,
    /// not the property names, are what the wire carries, so renumbering breaks peers using the old
    /// layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASAnswerMarryResp")]
    public class GASAnswerMarryResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        /// <summary>
        /// protobuf-net needs a parameterless constructor: it builds an empty instance and assigns
        /// each field it reads, so fields missing from the payload stay null.
        /// </summary>
        public GASAnswerMarryResp() { }

    /// <summary>
    /// Null means never set or not present on the wire, which differs from an explicit 0; an
    /// explicit 0 is still written.
    /// </summary>
    private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps small negative codes short: -1 maps to 1 and takes one byte, where a
        /// two's-complement varint for -1 takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // Reads 0 when unset, so this getter alone cannot tell an absent code from an explicit
            // 0; nErrorCodeSpecified can.
            get { return _nErrorCode ?? default(int); }
            // Any assignment, 0 included, makes the field present, so it is serialized.
            set { _nErrorCode = value; }
        }
        /// <summary>
        /// Hidden from XML serialization and from designer property grids; it only reports or
        /// toggles whether the value is present.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // Acts only when the requested state differs from the current one. With the field
            // null, setting true finds true == (null == null), stores the getter's current value 0
            // and makes the field present. Setting true again does nothing, so a real value is
            // kept. Setting false while it holds 5 finds false == false and clears it to null.
            set { if (value == (_nErrorCode == null))_nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerializeX and ResetX by name through reflection, so these
        /// private methods must keep the property's exact name to be picked up.
        /// </summary>
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        /// <summary>
        /// Resets to absent (null), not to 0.
        /// </summary>
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        /// <summary>
        /// Role ID as a two's-complement varint: the byte count grows with the value, and any
        /// negative ID takes ten bytes.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// Nullable enum, so an answer that was never sent can be told apart from one that was.
        /// </summary>
        private Answer? _answer;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Answer answer
        {
            // An absent answer reads as Answer.enmAnswer_Agree, the same as an explicit one;
            // callers that need to know whether an answer was actually sent have to check
            // answerSpecified.
            get { return _answer ?? Answer.enmAnswer_Agree; }
            set { _answer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool answerSpecified
        {
            get { return _answer != null; }
            // Setting true on an absent answer stores enmAnswer_Agree, because that is what the
            // getter returns.
            set { if (value == (_answer == null))_answer = value ? this.answer : (Answer?)null; }
        }
        private bool ShouldSerializeanswer() { return answerSpecified; }
        private void Resetanswer() { answerSpecified = false; }

        /// <summary>
        /// Holds fields whose numbers this class does not declare; it is created only on demand, so
        /// a message with no unknown fields carries none.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation. protobuf-net calls it while reading, with
        /// createIfMissing true when an unknown field has to be kept, and while writing, to emit
        /// those fields again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Notification with the answer and both sides' IDs and names. Here the answer is field 1 and
    /// there is no error code, so its layout differs from GASAnswerMarryResp even though both carry
    /// an answer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASAnswerMarryNoti")]
    public class GASAnswerMarryNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public GASAnswerMarryNoti() { }

        /// <summary>
        /// Same presence and default rules as the response's answer: unset reads as
        /// enmAnswer_Agree.
        /// </summary>
        private Answer? _answer;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"answer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Answer answer
        {
            get { return _answer ?? Answer.enmAnswer_Agree; }
            set { _answer = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool answerSpecified
        {
            get { return _answer != null; }
            set { if (value == (_answer == null))_answer = value ? this.answer : (Answer?)null; }
        }
        private bool ShouldSerializeanswer() { return answerSpecified; }
        private void Resetanswer() { answerSpecified = false; }

        private long? _nAskerID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nAskerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nAskerID
        {
            // Absent reads as 0; since 0 is also a legal explicit value, only nAskerIDSpecified
            // shows whether it was sent.
            get { return _nAskerID ?? default(long); }
            set { _nAskerID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nAskerIDSpecified
        {
            get { return _nAskerID != null; }
            set { if (value == (_nAskerID == null))_nAskerID = value ? this.nAskerID : (long?)null; }
        }
        private bool ShouldSerializenAskerID() { return nAskerIDSpecified; }
        private void ResetnAskerID() { nAskerIDSpecified = false; }

        /// <summary>
        /// A string needs no Nullable wrapper: null already marks the field absent.
        /// </summary>
        private string _szAskerName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szAskerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szAskerName
        {
            // Returns an empty string when absent, so this getter never yields null even if no
            // name was sent.
            get { return _szAskerName ?? string.Empty; }
            // Assigning null clears the field; assigning an empty string keeps it present, and a
            // zero-length string is written.
            set { _szAskerName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szAskerNameSpecified
        {
            get { return _szAskerName != null; }
            // Setting true on an absent name stores string.Empty, taken from the getter.
            set { if (value == (_szAskerName == null))_szAskerName = value ? this.szAskerName : (string)null; }
        }
        private bool ShouldSerializeszAskerName() { return szAskerNameSpecified; }
        private void ResetszAskerName() { szAskerNameSpecified = false; }

        private long? _nAnswerID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nAnswerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nAnswerID
        {
            get { return _nAnswerID ?? default(long); }
            set { _nAnswerID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nAnswerIDSpecified
        {
            get { return _nAnswerID != null; }
            set { if (value == (_nAnswerID == null))_nAnswerID = value ? this.nAnswerID : (long?)null; }
        }
        private bool ShouldSerializenAnswerID() { return nAnswerIDSpecified; }
        private void ResetnAnswerID() { nAnswerIDSpecified = false; }

        private string _szAnswerName;
        /// <summary>
        /// Field 5, written like field 3 as a length-prefixed UTF-8 string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"szAnswerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szAnswerName
        {
            get { return _szAnswerName ?? string.Empty; }
            set { _szAnswerName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szAnswerNameSpecified
        {
            get { return _szAnswerName != null; }
            set { if (value == (_szAnswerName == null))_szAnswerName = value ? this.szAnswerName : (string)null; }
        }
        private bool ShouldSerializeszAnswerName() { return szAnswerNameSpecified; }
        private void ResetszAnswerName() { szAnswerNameSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so all it conveys is that it arrived; with no extension data it
    /// serializes to an empty payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASStartWeddingNoti")]
    public class GASStartWeddingNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public GASStartWeddingNoti() { }

        /// <summary>
        /// Even a message with no declared fields keeps unknown fields it receives, so they are
        /// written again if it is re-sent.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request naming a wedding by an int ID in field 1; the response has a field of the same name,
    /// but at number 2, after the error code.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASGetGiftListReq")]
    public class GASGetGiftListReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public GASGetGiftListReq() { }

        private int? _nWeddingID;
        /// <summary>
        /// Two's-complement int: a negative ID is sign-extended on the wire and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nWeddingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nWeddingID
        {
            get { return _nWeddingID ?? default(int); }
            set { _nWeddingID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nWeddingIDSpecified
        {
            get { return _nWeddingID != null; }
            set { if (value == (_nWeddingID == null))_nWeddingID = value ? this.nWeddingID : (int?)null; }
        }
        private bool ShouldSerializenWeddingID() { return nWeddingIDSpecified; }
        private void ResetnWeddingID() { nWeddingIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response with an error code, the wedding ID and two repeated fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASGetGiftListResp")]
    public class GASGetGiftListResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public GASGetGiftListResp() { }

    private int? _nErrorCode;
        /// <summary>
        /// ZigZag, as in every response's error-code field in this file.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
            set { if (value == (_nErrorCode == null))_nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private int? _nWeddingID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nWeddingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nWeddingID
        {
            get { return _nWeddingID ?? default(int); }
            set { _nWeddingID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nWeddingIDSpecified
        {
            get { return _nWeddingID != null; }
            set { if (value == (_nWeddingID == null))_nWeddingID = value ? this.nWeddingID : (int?)null; }
        }
        private bool ShouldSerializenWeddingID() { return nWeddingIDSpecified; }
        private void ResetnWeddingID() { nWeddingIDSpecified = false; }

        /// <summary>
        /// Read-only with no setter: protobuf-net adds each element it reads to the existing list,
        /// so merging a payload into an instance that already has entries appends to them instead
        /// of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _arrRoleID = new global::System.Collections.Generic.List<long>();
        /// <summary>
        /// No IsRequired or Specified pair: an empty list writes nothing, and a payload without
        /// entries leaves the list empty, never null. Not marked packed, so each element is written
        /// with its own tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"arrRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> arrRoleID
        {
            get { return _arrRoleID; }
        }

        /// <summary>
        /// A separate list from arrRoleID; nothing here keeps the two the same length, so any
        /// pairing of them by index depends on what the sender put in.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _arrPrice = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"arrPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> arrPrice
        {
            get { return _arrPrice; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Asks about one role within one wedding. Either ID may be left unset; it is then not written,
    /// and this class reads it back as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASGetRoleGiftInfoReq")]
    public class GASGetRoleGiftInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public GASGetRoleGiftInfoReq() { }

        private int? _nWeddingID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nWeddingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nWeddingID
        {
            get { return _nWeddingID ?? default(int); }
            set { _nWeddingID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nWeddingIDSpecified
        {
            get { return _nWeddingID != null; }
            set { if (value == (_nWeddingID == null))_nWeddingID = value ? this.nWeddingID : (int?)null; }
        }
        private bool ShouldSerializenWeddingID() { return nWeddingIDSpecified; }
        private void ResetnWeddingID() { nWeddingIDSpecified = false; }

        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response carrying an error code, the wedding ID and the gift info as a nested message at
    /// field 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASGetRoleGiftInfoResp")]
    public class GASGetRoleGiftInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public GASGetRoleGiftInfoResp() { }

    private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
            set { if (value == (_nErrorCode == null))_nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private int? _nWeddingID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nWeddingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nWeddingID
        {
            get { return _nWeddingID ?? default(int); }
            set { _nWeddingID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nWeddingIDSpecified
        {
            get { return _nWeddingID != null; }
            set { if (value == (_nWeddingID == null))_nWeddingID = value ? this.nWeddingID : (int?)null; }
        }
        private bool ShouldSerializenWeddingID() { return nWeddingIDSpecified; }
        private void ResetnWeddingID() { nWeddingIDSpecified = false; }

        /// <summary>
        /// Reference field with no Specified pair: null means absent, and it stays null after
        /// decoding when the sender left it out, so callers have to test for null before use.
        /// </summary>
        private WeddingGiftInfo _stGiftInfo;
        /// <summary>
        /// Default format writes the nested message length-prefixed; DefaultValue(null) marks null
        /// as the value that is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stGiftInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WeddingGiftInfo stGiftInfo
        {
            // Returns the stored reference itself, so changes made through it change this message.
            get { return _stGiftInfo; }
            set { _stGiftInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pushes gift info for a role in a wedding. Its layout differs from GASGetRoleGiftInfoResp:
    /// here field 1 is the wedding ID and field 2 the role ID, and there is no error code.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASGiftInfoUpdatedNoti")]
    public class GASGiftInfoUpdatedNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public GASGiftInfoUpdatedNoti() { }

        private int? _nWeddingID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nWeddingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nWeddingID
        {
            get { return _nWeddingID ?? default(int); }
            set { _nWeddingID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nWeddingIDSpecified
        {
            get { return _nWeddingID != null; }
            set { if (value == (_nWeddingID == null))_nWeddingID = value ? this.nWeddingID : (int?)null; }
        }
        private bool ShouldSerializenWeddingID() { return nWeddingIDSpecified; }
        private void ResetnWeddingID() { nWeddingIDSpecified = false; }

        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// Null when not sent, with the same rules as the response's stGiftInfo.
        /// </summary>
        private WeddingGiftInfo _stGiftInfo;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stGiftInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WeddingGiftInfo stGiftInfo
        {
            get { return _stGiftInfo; }
            set { _stGiftInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with a role ID and a BarrageInfo payload. GASBarrageNoti uses the same field numbers
    /// and formats, so bytes of one decode as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASBarrageReq")]
    public class GASBarrageReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public GASBarrageReq() { }

        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// Null when not sent; the nested message is written only when it is set.
        /// </summary>
        private BarrageInfo _stBarrageInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stBarrageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BarrageInfo stBarrageInfo
        {
            get { return _stBarrageInfo; }
            set { _stBarrageInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Response with only an error code and the role ID; it carries no BarrageInfo.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASBarrageResp")]
    public class GASBarrageResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public GASBarrageResp() { }

    /// <summary>
    /// ZigZag again, so a negative code such as -1 stays one byte.
    /// </summary>
    private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
            set { if (value == (_nErrorCode == null))_nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        /// <summary>
        /// Role ID as field 2, after the error code; in the request and the notification the role
        /// ID is field 1.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Notification with the same two fields, numbers and formats as GASBarrageReq: role ID at 1,
    /// BarrageInfo at 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GASBarrageNoti")]
    public class GASBarrageNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public GASBarrageNoti() { }

        /// <summary>
        /// Absent reads as 0; nRoleIDSpecified shows whether it was sent.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_nRoleID == null))_nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// Null when absent, so readers have to check for null before using the barrage data.
        /// </summary>
        private BarrageInfo _stBarrageInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stBarrageInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BarrageInfo stBarrageInfo
        {
            get { return _stBarrageInfo; }
            set { _stBarrageInfo = value; }
        }

        /// <summary>
        /// Keeps unknown fields from newer senders, so they are carried along if this notification
        /// is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
