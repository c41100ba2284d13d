/*
 * Declares protobuf-net message contracts that hold data only and are serialized by tag number.
 * Each optional scalar or string sits in a nullable backing field, so "never set" differs from
 * "set to the default value". The public getter hides that difference by returning a default, and
 * the matching Specified property, ShouldSerialize method and Reset method show and control
 * whether the field is present. Repeated fields are get-only lists that are filled in place. Each
 * class also keeps an extension object, through which protobuf-net can keep fields whose tags the
 * class does not declare.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace RALSAVO
{
    /// <summary>
    /// Holds an error code, a role id and a list of ItemUnit entries; the two scalars carry
    /// presence flags, while the list has none and an empty list simply writes no entries.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PDBBuyResp")]
    public class PDBBuyResp : IExtensible, IResp
    {
        public PDBBuyResp() { }

        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills tag 3 by adding to this
        /// existing instance; callers must use Add on it rather than assign a new list.
        /// </summary>
        private readonly List<ItemUnit> _arrItemUnit = new List<ItemUnit>();
        /// <summary>
        /// The declaration comes first here but carries tag 3; only the tag number identifies the
        /// field on the wire, so changing it breaks compatibility with already encoded data.
        /// </summary>
        [ProtoMember(3, Name = @"arrItemUnit", DataFormat = DataFormat.Default)]
        public List<ItemUnit> arrItemUnit
        {
            get { return this._arrItemUnit; }
        }

        /// <summary>
        /// Null means the field was never set or was reset, and then nothing is written for tag 1.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps small negative codes short on the wire: -1 encodes as 1, 1 as 2 and -2 as
        /// 3, each in one byte, whereas a plain varint would spend ten bytes on any negative int.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            // A missing error code reads as 0, the same as an explicit 0, so only
            // nErrorCodeSpecified tells the two apart.
            get { return _nErrorCode ?? default(int); }
            // Any assignment, 0 included, makes the field present and therefore serialized.
            set { _nErrorCode = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this flag out of the XML output and out of designer
        /// property lists, so it appears only as a control on the real field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // Setting true on an absent field stores the current getter result, 0, so the field is
            // then written as an explicit 0; setting false puts null back and drops the field.
            set
            {
                bool shouldExist = value;
                bool exists = _nErrorCode != null;
                // Nothing happens when the requested state already holds, so setting true again
                // never overwrites a value that was already stored.
                if (shouldExist != exists)
                    _nErrorCode = shouldExist ? this.nErrorCode : default(int?);
            }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerializeX and ResetX by naming convention, so these methods
        /// must keep their exact names even though nothing in this code calls them.
        /// </summary>
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _nRoleID;
        /// <summary>
        /// TwosComplement writes the long as an ordinary varint, so positive ids stay compact but
        /// any negative id takes ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _nRoleID != null;
                if (shouldExist != exists)
                    _nRoleID = shouldExist ? this.nRoleID : default(long?);
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// The extension object stays null until GetExtensionObject is asked to create it; it then
        /// holds the data for tags this class does not declare.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// The method is implemented explicitly, so it is reachable only through an IExtensible
        /// reference and not as a public member of the class.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds an error code, a giver id, a receiver id and a give type, each with its own presence
    /// flag; the receiver id is tag 2 and the giver id is tag 4, so the tag order does not follow
    /// the property names.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PDBGiveResp")]
    public class PDBGiveResp : IExtensible, IResp
    {
        public PDBGiveResp() { }

        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _nErrorCode != null;
                if (shouldExist != exists)
                    _nErrorCode = shouldExist ? this.nErrorCode : default(int?);
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _nGiveeID;
        [ProtoMember(2, IsRequired = false, Name = @"nGiveeID", DataFormat = DataFormat.TwosComplement)]
        public long nGiveeID
        {
            get { return _nGiveeID ?? default(long); }
            set { _nGiveeID = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool nGiveeIDSpecified
        {
            get { return _nGiveeID != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _nGiveeID != null;
                if (shouldExist != exists)
                    _nGiveeID = shouldExist ? this.nGiveeID : default(long?);
            }
        }
        private bool ShouldSerializenGiveeID() { return nGiveeIDSpecified; }
        private void ResetnGiveeID() { nGiveeIDSpecified = false; }

        /// <summary>
        /// A nullable enum follows the same presence rule as the numeric fields, so a missing type
        /// and an explicit enmGiveType_None can still be told apart through giveTypeSpecified.
        /// </summary>
        private GiveType? _giveType;
        /// <summary>
        /// The enum goes on the wire as its underlying integer value, so renumbering GiveType
        /// members would change how stored messages are read.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"giveType", DataFormat = DataFormat.TwosComplement)]
        public GiveType giveType
        {
            // When the type is absent the getter returns enmGiveType_None rather than the enum's
            // zero value, so code that tests for None also catches a missing field.
            get { return _giveType ?? GiveType.enmGiveType_None; }
            set { _giveType = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool giveTypeSpecified
        {
            get { return _giveType != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _giveType != null;
                if (shouldExist != exists)
                    _giveType = shouldExist ? this.giveType : default(GiveType?);
            }
        }
        private bool ShouldSerializegiveType() { return giveTypeSpecified; }
        private void ResetgiveType() { giveTypeSpecified = false; }

        private long? _nGiverID;
        [ProtoMember(4, IsRequired = false, Name = @"nGiverID", DataFormat = DataFormat.TwosComplement)]
        public long nGiverID
        {
            get { return _nGiverID ?? default(long); }
            set { _nGiverID = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool nGiverIDSpecified
        {
            get { return _nGiverID != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _nGiverID != null;
                if (shouldExist != exists)
                    _nGiverID = shouldExist ? this.nGiverID : default(long?);
            }
        }
        private bool ShouldSerializenGiverID() { return nGiverIDSpecified; }
        private void ResetnGiverID() { nGiverIDSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds two ids, a list of ItemExtra goods in tag 3 and an optional text message in tag 4.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PDBAskForReq")]
    public class PDBAskForReq : IExtensible, IReq
    {
        public PDBAskForReq() { }

        /// <summary>
        /// Like every list here, it is created once with the object and never replaced, so
        /// deserializing into an existing instance appends to any goods already in it.
        /// </summary>
        private readonly List<ItemExtra> _arrGoodsInfo = new List<ItemExtra>();
        [ProtoMember(3, Name = @"arrGoodsInfo", DataFormat = DataFormat.Default)]
        public List<ItemExtra> arrGoodsInfo
        {
            get { return this._arrGoodsInfo; }
        }

        private long? _nAskerID;
        [ProtoMember(1, IsRequired = false, Name = @"nAskerID", DataFormat = DataFormat.TwosComplement)]
        public long nAskerID
        {
            get { return _nAskerID ?? default(long); }
            set { _nAskerID = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool nAskerIDSpecified
        {
            get { return _nAskerID != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _nAskerID != null;
                if (shouldExist != exists)
                    _nAskerID = shouldExist ? this.nAskerID : default(long?);
            }
        }
        private bool ShouldSerializenAskerID() { return nAskerIDSpecified; }
        private void ResetnAskerID() { nAskerIDSpecified = false; }

        private long? _nAskeeID;
        [ProtoMember(2, IsRequired = false, Name = @"nAskeeID", DataFormat = DataFormat.TwosComplement)]
        public long nAskeeID
        {
            get { return _nAskeeID ?? default(long); }
            set { _nAskeeID = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool nAskeeIDSpecified
        {
            get { return _nAskeeID != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _nAskeeID != null;
                if (shouldExist != exists)
                    _nAskeeID = shouldExist ? this.nAskeeID : default(long?);
            }
        }
        private bool ShouldSerializenAskeeID() { return nAskeeIDSpecified; }
        private void ResetnAskeeID() { nAskeeIDSpecified = false; }

        /// <summary>
        /// For a string, null alone means absent; an empty string counts as present and is written
        /// as a zero-length field.
        /// </summary>
        private string _szMsg;
        [ProtoMember(4, IsRequired = false, Name = @"szMsg", DataFormat = DataFormat.Default)]
        public string szMsg
        {
            // Readers never get null back: an absent message reads as "", so szMsgSpecified is the
            // only way to tell a missing message from an empty one.
            get { return _szMsg ?? ""; }
            // Assigning null clears presence the same way szMsgSpecified = false does.
            set { _szMsg = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool szMsgSpecified
        {
            get { return _szMsg != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _szMsg != null;
                if (shouldExist != exists)
                    _szMsg = shouldExist ? this.szMsg : default(string);
            }
        }
        private bool ShouldSerializeszMsg() { return szMsgSpecified; }
        private void ResetszMsg() { szMsgSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The reply reuses the asker and asker-side ids but puts them at tags 2 and 3, after the error
    /// code at tag 1; tag numbers belong to each message, so they cannot be copied between the
    /// request and reply classes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PDBAskForResp")]
    public class PDBAskForResp : IExtensible, IResp
    {
        public PDBAskForResp() { }

        private int? _nErrorCode;
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _nErrorCode != null;
                if (shouldExist != exists)
                    _nErrorCode = shouldExist ? this.nErrorCode : default(int?);
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _nAskerID;
        [ProtoMember(2, IsRequired = false, Name = @"nAskerID", DataFormat = DataFormat.TwosComplement)]
        public long nAskerID
        {
            get { return _nAskerID ?? default(long); }
            set { _nAskerID = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool nAskerIDSpecified
        {
            get { return _nAskerID != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _nAskerID != null;
                if (shouldExist != exists)
                    _nAskerID = shouldExist ? this.nAskerID : default(long?);
            }
        }
        private bool ShouldSerializenAskerID() { return nAskerIDSpecified; }
        private void ResetnAskerID() { nAskerIDSpecified = false; }

        private long? _nAskeeID;
        [ProtoMember(3, IsRequired = false, Name = @"nAskeeID", DataFormat = DataFormat.TwosComplement)]
        public long nAskeeID
        {
            get { return _nAskeeID ?? default(long); }
            set { _nAskeeID = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool nAskeeIDSpecified
        {
            get { return _nAskeeID != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _nAskeeID != null;
                if (shouldExist != exists)
                    _nAskeeID = shouldExist ? this.nAskeeID : default(long?);
            }
        }
        private bool ShouldSerializenAskeeID() { return nAskeeIDSpecified; }
        private void ResetnAskeeID() { nAskeeIDSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds the id of the player being asked, a nested public-info message for the asker, the
    /// goods list, an optional message and a transaction id string.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PDBAskForNoti")]
    public class PDBAskForNoti : IExtensible, INoti
    {
        public PDBAskForNoti() { }

        private readonly List<ItemExtra> _arrGoodsInfo = new List<ItemExtra>();
        [ProtoMember(3, Name = @"arrGoodsInfo", DataFormat = DataFormat.Default)]
        public List<ItemExtra> arrGoodsInfo
        {
            get { return this._arrGoodsInfo; }
        }

        private long? _nAskeeID;
        [ProtoMember(1, IsRequired = false, Name = @"nAskeeID", DataFormat = DataFormat.TwosComplement)]
        public long nAskeeID
        {
            get { return _nAskeeID ?? default(long); }
            set { _nAskeeID = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool nAskeeIDSpecified
        {
            get { return _nAskeeID != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _nAskeeID != null;
                if (shouldExist != exists)
                    _nAskeeID = shouldExist ? this.nAskeeID : default(long?);
            }
        }
        private bool ShouldSerializenAskeeID() { return nAskeeIDSpecified; }
        private void ResetnAskeeID() { nAskeeIDSpecified = false; }

        /// <summary>
        /// Unlike the scalar fields, this nested message has no Specified flag; a null reference
        /// means absent and nothing is written for tag 2.
        /// </summary>
        private RolePublicInfo _stAskerPublicInfo;
        [ProtoMember(2, IsRequired = false, Name = @"stAskerPublicInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RolePublicInfo stAskerPublicInfo
        {
            // The getter returns null when the field is absent, so callers must check for null
            // before they use the asker info.
            get { return _stAskerPublicInfo; }
            set { _stAskerPublicInfo = value; }
        }

        private string _szMsg;
        [ProtoMember(4, IsRequired = false, Name = @"szMsg", DataFormat = DataFormat.Default)]
        public string szMsg
        {
            get { return _szMsg ?? ""; }
            set { _szMsg = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool szMsgSpecified
        {
            get { return _szMsg != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _szMsg != null;
                if (shouldExist != exists)
                    _szMsg = shouldExist ? this.szMsg : default(string);
            }
        }
        private bool ShouldSerializeszMsg() { return szMsgSpecified; }
        private void ResetszMsg() { szMsgSpecified = false; }

        /// <summary>
        /// The transaction id follows the same string rules as szMsg: null is absent, "" is present
        /// and empty, and the getter never returns null.
        /// </summary>
        private string _szAskTransID;
        [ProtoMember(5, IsRequired = false, Name = @"szAskTransID", DataFormat = DataFormat.Default)]
        public string szAskTransID
        {
            get { return _szAskTransID ?? ""; }
            set { _szAskTransID = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool szAskTransIDSpecified
        {
            get { return _szAskTransID != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _szAskTransID != null;
                if (shouldExist != exists)
                    _szAskTransID = shouldExist ? this.szAskTransID : default(string);
            }
        }
        private bool ShouldSerializeszAskTransID() { return szAskTransIDSpecified; }
        private void ResetszAskTransID() { szAskTransIDSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds both ids and an askForResult answer; the answer uses the same nullable-enum presence
    /// pattern as giveType.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PDBAnswerAskForReq")]
    public class PDBAnswerAskForReq : IExtensible, IReq
    {
        public PDBAnswerAskForReq() { }

        private long? _nAskerID;
        [ProtoMember(1, IsRequired = false, Name = @"nAskerID", DataFormat = DataFormat.TwosComplement)]
        public long nAskerID
        {
            get { return _nAskerID ?? default(long); }
            set { _nAskerID = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool nAskerIDSpecified
        {
            get { return _nAskerID != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _nAskerID != null;
                if (shouldExist != exists)
                    _nAskerID = shouldExist ? this.nAskerID : default(long?);
            }
        }
        private bool ShouldSerializenAskerID() { return nAskerIDSpecified; }
        private void ResetnAskerID() { nAskerIDSpecified = false; }

        private long? _nAskeeID;
        [ProtoMember(2, IsRequired = false, Name = @"nAskeeID", DataFormat = DataFormat.TwosComplement)]
        public long nAskeeID
        {
            get { return _nAskeeID ?? default(long); }
            set { _nAskeeID = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool nAskeeIDSpecified
        {
            get { return _nAskeeID != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _nAskeeID != null;
                if (shouldExist != exists)
                    _nAskeeID = shouldExist ? this.nAskeeID : default(long?);
            }
        }
        private bool ShouldSerializenAskeeID() { return nAskeeIDSpecified; }
        private void ResetnAskeeID() { nAskeeIDSpecified = false; }

        /// <summary>
        /// A null value here means no answer field was sent, which the getter below hides.
        /// </summary>
        private Answer? _askForResult;
        [ProtoMember(3, IsRequired = false, Name = @"askForResult", DataFormat = DataFormat.TwosComplement)]
        public Answer askForResult
        {
            // When askForResult is absent it reads as enmAnswer_Agree, so code that only calls the
            // getter treats a missing answer as agreement; check askForResultSpecified to tell the
            // two apart.
            get { return _askForResult ?? Answer.enmAnswer_Agree; }
            set { _askForResult = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool askForResultSpecified
        {
            get { return _askForResult != null; }
            set
            {
                bool shouldExist = value;
                bool exists = _askForResult != null;
                if (shouldExist != exists)
                    _askForResult = shouldExist ? this.askForResult : default(Answer?);
            }
        }
        private bool ShouldSerializeaskForResult() { return askForResultSpecified; }
        private void ResetaskForResult() { askForResultSpecified = false; }

        /// <summary>
        /// Each class has its own extension slot, so unknown tags are kept per message instance and
        /// are not shared between objects.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
