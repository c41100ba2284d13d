/*
 * Defines protobuf-net message contracts for relationship features: a confession-result notice, a
 * query for one's lover info, updates to the lover declaration and lover value, and a breakup
 * request. Every scalar field uses the same pattern. A nullable backing field records whether a
 * value is present. The public property reads through to a default when the field is absent. A
 * companion Specified flag and the ShouldSerialize/Reset pair let the serializer and callers test
 * or clear that presence. Each class also holds an extension slot, so fields it does not declare
 * can be kept across a deserialize/serialize round trip. The classes hold no shared state and need
 * no call order; each instance is an independent message.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RALSAVO
{
    /// <summary>表白结果通知</summary>
    [global::ProtoBuf.ProtoContract(Name = @"RLSConfessResultNoti")]
    [global::System.Serializable]
    public class RLSConfessResultNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        /// <summary>
        /// An empty constructor leaves every optional field null, so a fresh message serializes to
        /// no bytes until a property is assigned.
        /// </summary>
        public RLSConfessResultNoti() {}
        
        /// <summary>
        /// A null value means the confesser ID was never set or received. That is how presence is
        /// told apart from an explicit 0.
        /// </summary>
        private long? _confesserID;
        /// <summary>
        /// TwosComplement writes a plain varint. A positive ID takes only as many bytes as it
        /// needs, but any negative long takes the full ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"confesserID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long confesserID
        {
            // An unset field reads as 0, so a reader that gets 0 cannot tell "absent" from "sent
            // as 0" without checking confesserIDSpecified. Assigning 0 here still marks the field
            // present, and it will be written.
            get { return _confesserID ?? default(long); }
            set { _confesserID = value; }
        }

        /// <summary>
        /// XmlIgnore keeps this flag from being written as its own XML element, and
        /// Browsable(false) hides it from designer property grids. It is a view of the backing
        /// field's null state, not stored data.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool confesserIDSpecified
        {
            get { return _confesserID != null; }
            set 
            {
                // The assignment runs only when the request changes the current state. Setting
                // true on a null field stores the current default (0), so the field becomes
                // present with value 0. Setting false on a set field nulls it. Setting true on an
                // already-set field leaves it alone, so an existing value such as 42 is not reset.
                if (value == (_confesserID == null))
                    _confesserID = value ? this.confesserID : (long?)null;
            }
        }

        /// <summary>
        /// protobuf-net looks for ShouldSerializeX and ResetX methods by name. The first makes the
        /// field write only when present, and the second clears it back to absent through the
        /// Specified setter.
        /// </summary>
        private bool ShouldSerializeconfesserID() { return confesserIDSpecified; }
        private void ResetconfesserID() { confesserIDSpecified = false; }
        
        /// <summary>
        /// The same presence pattern as the confesser ID, on tag 2. The two IDs sit side by side,
        /// so a notice can carry either, both or neither.
        /// </summary>
        private long? _confesseeID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"confesseeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long confesseeID
        {
            get { return _confesseeID ?? default(long); }
            set { _confesseeID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool confesseeIDSpecified
        {
            get { return _confesseeID != null; }
            set 
            {
                if (value == (_confesseeID == null))
                    _confesseeID = value ? this.confesseeID : (long?)null;
            }
        }

        private bool ShouldSerializeconfesseeID() { return confesseeIDSpecified; }
        private void ResetconfesseeID() { confesseeIDSpecified = false; }
        
        /// <summary>
        /// For strings the backing field itself carries presence: null is absent, while an empty
        /// string counts as present and is written as a zero-length value.
        /// </summary>
        private string _confesserName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"confesserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string confesserName
        {
            // Callers always get a non-null string. An absent name reads as empty,
            // indistinguishable from a sent empty name unless confesserNameSpecified is checked.
            get { return _confesserName ?? string.Empty; }
            // Assigning null through this setter clears presence just as setting
            // confesserNameSpecified to false would.
            set { _confesserName = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool confesserNameSpecified
        {
            get { return _confesserName != null; }
            set 
            {
                // Setting the flag to true on a null name stores the empty string returned by the
                // getter, so the field becomes present with an empty value.
                if (value == (_confesserName == null))
                    _confesserName = value ? this.confesserName : (string)null;
            }
        }

        private bool ShouldSerializeconfesserName() { return confesserNameSpecified; }
        private void ResetconfesserName() { confesserNameSpecified = false; }

        /// <summary>
        /// Tag 4 carries the other party's name with the same null-means-absent rule as tag 3.
        /// </summary>
        private string _confesseeName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"confesseeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string confesseeName
        {
            get { return _confesseeName ?? string.Empty; }
            set { _confesseeName = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool confesseeNameSpecified
        {
            get { return _confesseeName != null; }
            set 
            {
                if (value == (_confesseeName == null))
                    _confesseeName = value ? this.confesseeName : (string)null;
            }
        }

        private bool ShouldSerializeconfesseeName() { return confesseeNameSpecified; }
        private void ResetconfesseeName() { confesseeNameSpecified = false; }

        /// <summary>
        /// The enum is nullable for the same reason as the IDs. An unset result is kept distinct
        /// from a result explicitly sent as the None member.
        /// </summary>
        private AnswerResultType? _confessResult;
        /// <summary>
        /// The enum is written as its underlying integer with TwosComplement. A negative member
        /// value would cost ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"confessResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public AnswerResultType confessResult
        {
            // When no result was received, the getter falls back to
            // AnswerResultType.enmAnswerResultType_None, not to whatever member has the integer
            // value 0.
            get { return _confessResult ?? AnswerResultType.enmAnswerResultType_None; }
            set { _confessResult = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool confessResultSpecified
        {
            get { return _confessResult != null; }
            set 
            {
                // If the flag is set to true while the result is unset, the None member is stored,
                // because the getter supplies that fallback.
                if (value == (_confessResult == null))
                    _confessResult = value ? this.confessResult : (AnswerResultType?)null;
            }
        }

        private bool ShouldSerializeconfessResult() { return confessResultSpecified; }
        private void ResetconfessResult() { confessResultSpecified = false; }
        
        /// <summary>
        /// The list is created once and is readonly, so callers add or clear items in place and
        /// never replace the reference. It is never null.
        /// </summary>
        private readonly List<global::RALSAVO.ItemBase> _itemReturn = new List<global::RALSAVO.ItemBase>();
        /// <summary>
        /// A repeated field has no Specified flag. An empty list writes nothing, and on
        /// deserialization protobuf-net appends items to this existing list, so a reused instance
        /// would accumulate items from earlier reads.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"itemReturn", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::RALSAVO.ItemBase> itemReturn
        {
            get { return this._itemReturn; }
        }

        /// <summary>
        /// Holds fields found on the wire that this contract does not declare. It stays null until
        /// something asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The shared helper creates the extension store on demand only when createIfMissing is
        /// true; otherwise it may return null. Unknown fields are kept through it and written back
        /// on reserialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>获取自己的恋爱相关信息</summary>
    [global::ProtoBuf.ProtoContract(Name = @"RLSGetLoverInfoReq")]
    [global::System.Serializable]
    public class RLSGetLoverInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// A request with no fields set serializes as empty, so whether roleID was supplied is
        /// signalled only by its presence.
        /// </summary>
        public RLSGetLoverInfoReq() {}

        /// <summary>
        /// Tag 1 holds the role whose lover info is asked for. Left unset it reads as 0 but is not
        /// written.
        /// </summary>
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                // The same toggle rule applies. Turning the flag on from unset stores 0, and
                // turning it off discards any role ID already assigned.
                if (value == (_roleID == null))
                    _roleID = value ? this.roleID : (long?)null;
            }
        }

        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>获取自己的恋爱相关信息</summary>
    [global::ProtoBuf.ProtoContract(Name = @"RLSGetLoverInfoResp")]
    [global::System.Serializable]
    public class RLSGetLoverInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public RLSGetLoverInfoResp() {}
        
        /// <summary>
        /// ZigZag maps signed values so small negatives stay short. For example, -1 encodes as 1
        /// and -2 as 3, one byte each, instead of ten bytes under TwosComplement.
        /// </summary>
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent error code reads as 0, the same as one explicitly sent as 0.
            // nErrorCodeSpecified separates the two cases.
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
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }

        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        
        /// <summary>
        /// The nested message has no Specified companion. Its own reference is the presence marker,
        /// so null means no lover info was included.
        /// </summary>
        private LoverInfo _loverInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"loverInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public LoverInfo loverInfo
        {
            // This returns the stored reference with no fallback, so callers must handle null
            // before reading members of LoverInfo.
            get { return _loverInfo; }
            set { _loverInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>更新恋爱宣言请求</summary>
    [global::ProtoBuf.ProtoContract(Name = @"RLSUpdateLoverDeclarationReq")]
    [global::System.Serializable]
    public class RLSUpdateLoverDeclarationReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public RLSUpdateLoverDeclarationReq() {}
        
        /// <summary>
        /// The declaration text is optional on the wire. The getter below never hands back null, so
        /// an absent text reads as empty.
        /// </summary>
        private string _szDeclaration;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"szDeclaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szDeclaration
        {
            get { return _szDeclaration ?? string.Empty; }
            set { _szDeclaration = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szDeclarationSpecified
        {
            get { return _szDeclaration != null; }
            set 
            {
                // Turning szDeclarationSpecified on while the text is null stores an empty string,
                // which is then written as a zero-length value.
                if (value == (_szDeclaration == null))
                    _szDeclaration = value ? this.szDeclaration : (string)null;
            }
        }

        private bool ShouldSerializeszDeclaration() { return szDeclarationSpecified; }
        private void ResetszDeclaration() { szDeclarationSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>更新恋爱宣言回复</summary>
    [global::ProtoBuf.ProtoContract(Name = @"RLSUpdateLoverDeclarationResp")]
    [global::System.Serializable]
    public class RLSUpdateLoverDeclarationResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public RLSUpdateLoverDeclarationResp() {}
        
        /// <summary>
        /// The error code uses ZigZag here as in the other responses, so negative codes stay
        /// compact on the wire.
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
            set 
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }

        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>更新恋爱宣言通知</summary>
    [global::ProtoBuf.ProtoContract(Name = @"RLSUpdateLoverDeclarationNoti")]
    [global::System.Serializable]
    public class RLSUpdateLoverDeclarationNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public RLSUpdateLoverDeclarationNoti() {}
        
        /// <summary>
        /// The notice repeats the request's single field on the same tag 1, so the two messages
        /// share one wire layout even though they are distinct contract types.
        /// </summary>
        private string _szDeclaration;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"szDeclaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szDeclaration
        {
            get { return _szDeclaration ?? string.Empty; }
            set { _szDeclaration = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szDeclarationSpecified
        {
            get { return _szDeclaration != null; }
            set 
            {
                if (value == (_szDeclaration == null))
                    _szDeclaration = value ? this.szDeclaration : (string)null;
            }
        }

        private bool ShouldSerializeszDeclaration() { return szDeclarationSpecified; }
        private void ResetszDeclaration() { szDeclarationSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>更新恋爱值请求</summary>
    [global::ProtoBuf.ProtoContract(Name = @"RLSUpdateLoverValueReq")]
    [global::System.Serializable]
    public class RLSUpdateLoverValueReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public RLSUpdateLoverValueReq() {}
        
        /// <summary>
        /// Tag 1 identifies which role's lover value the request applies to.
        /// </summary>
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                    _roleID = value ? this.roleID : (long?)null;
            }
        }

        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }
        
        /// <summary>
        /// The change is a signed int sent with TwosComplement. A decrease such as -5 costs ten
        /// bytes on the wire, while +5 costs one.
        /// </summary>
        private int? _loverValueChange;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"loverValueChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loverValueChange
        {
            // Unset reads as a change of 0. Assigning 0 explicitly still marks the field present,
            // so the message carries an explicit zero change.
            get { return _loverValueChange ?? default(int); }
            set { _loverValueChange = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverValueChangeSpecified
        {
            get { return _loverValueChange != null; }
            set 
            {
                if (value == (_loverValueChange == null))
                    _loverValueChange = value ? this.loverValueChange : (int?)null;
            }
        }

        private bool ShouldSerializeloverValueChange() { return loverValueChangeSpecified; }
        private void ResetloverValueChange() { loverValueChangeSpecified = false; }

        /// <summary>
        /// nType is an integer code whose meaning is defined outside these contracts. It is written
        /// only when assigned, and it reads as 0 otherwise.
        /// </summary>
        private int? _nType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nType
        {
            get { return _nType ?? default(int); }
            set { _nType = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTypeSpecified
        {
            get { return _nType != null; }
            set 
            {
                if (value == (_nType == null))
                    _nType = value ? this.nType : (int?)null;
            }
        }

        private bool ShouldSerializenType() { return nTypeSpecified; }
        private void ResetnType() { nTypeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>更新恋爱值回复</summary>
    [global::ProtoBuf.ProtoContract(Name = @"RLSUpdateLoverValueResp")]
    [global::System.Serializable]
    public class RLSUpdateLoverValueResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public RLSUpdateLoverValueResp() {}
        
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
            set 
            {
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }

        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        
        /// <summary>
        /// Tag numbers are local to each message. roleID is tag 2 here because the error code holds
        /// tag 1, unlike the request where roleID is tag 1.
        /// </summary>
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                    _roleID = value ? this.roleID : (long?)null;
            }
        }

        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }
        
        /// <summary>
        /// loverID sits beside roleID so a response can name both parties. Either one may be absent
        /// independently.
        /// </summary>
        private long? _loverID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"loverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long loverID
        {
            get { return _loverID ?? default(long); }
            set { _loverID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverIDSpecified
        {
            get { return _loverID != null; }
            set 
            {
                if (value == (_loverID == null))
                    _loverID = value ? this.loverID : (long?)null;
            }
        }

        private bool ShouldSerializeloverID() { return loverIDSpecified; }
        private void ResetloverID() { loverIDSpecified = false; }
        
        /// <summary>
        /// The resulting total is sent with TwosComplement, unlike the ZigZag error code in the
        /// same message, so a negative total would take ten bytes.
        /// </summary>
        private int? _currentLoverValue;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"currentLoverValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentLoverValue
        {
            get { return _currentLoverValue ?? default(int); }
            set { _currentLoverValue = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool currentLoverValueSpecified
        {
            get { return _currentLoverValue != null; }
            set 
            {
                // Turning currentLoverValueSpecified off drops the value entirely, so the response
                // then omits the total rather than sending 0.
                if (value == (_currentLoverValue == null))
                    _currentLoverValue = value ? this.currentLoverValue : (int?)null;
            }
        }

        private bool ShouldSerializecurrentLoverValue() { return currentLoverValueSpecified; }
        private void ResetcurrentLoverValue() { currentLoverValueSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>更新恋爱值通知</summary>
    [global::ProtoBuf.ProtoContract(Name = @"RLSUpdateLoverValueNoti")]
    [global::System.Serializable]
    public class RLSUpdateLoverValueNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        public RLSUpdateLoverValueNoti() {}
        
        /// <summary>
        /// The notice has no error code, so its fields start at tag 1. roleID here does not share a
        /// tag with roleID in the response.
        /// </summary>
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                    _roleID = value ? this.roleID : (long?)null;
            }
        }

        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }
        
        private long? _loverID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"loverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long loverID
        {
            get { return _loverID ?? default(long); }
            set { _loverID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverIDSpecified
        {
            get { return _loverID != null; }
            set 
            {
                if (value == (_loverID == null))
                    _loverID = value ? this.loverID : (long?)null;
            }
        }

        private bool ShouldSerializeloverID() { return loverIDSpecified; }
        private void ResetloverID() { loverIDSpecified = false; }
        
        /// <summary>
        /// In this notice the current value is tag 3, while the response uses tag 4 for the same
        /// name. Code that maps between the two must go by name, not by tag.
        /// </summary>
        private int? _currentLoverValue;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currentLoverValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentLoverValue
        {
            get { return _currentLoverValue ?? default(int); }
            set { _currentLoverValue = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool currentLoverValueSpecified
        {
            get { return _currentLoverValue != null; }
            set 
            {
                if (value == (_currentLoverValue == null))
                    _currentLoverValue = value ? this.currentLoverValue : (int?)null;
            }
        }

        private bool ShouldSerializecurrentLoverValue() { return currentLoverValueSpecified; }
        private void ResetcurrentLoverValue() { currentLoverValueSpecified = false; }
        
        /// <summary>
        /// The notice also carries a level alongside the value. Like every scalar here, it is
        /// omitted when unset and reads as 0.
        /// </summary>
        private int? _nLoverLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nLoverLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLoverLevel
        {
            get { return _nLoverLevel ?? default(int); }
            set { _nLoverLevel = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLoverLevelSpecified
        {
            get { return _nLoverLevel != null; }
            set 
            {
                // Enabling the flag from unset stores level 0 as an explicit value, which is then
                // written even though it equals the read-through default.
                if (value == (_nLoverLevel == null))
                    _nLoverLevel = value ? this.nLoverLevel : (int?)null;
            }
        }

        private bool ShouldSerializenLoverLevel() { return nLoverLevelSpecified; }
        private void ResetnLoverLevel() { nLoverLevelSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>玩家主动解除恋爱关系</summary>
    [global::ProtoBuf.ProtoContract(Name = @"RLSBreakupReq")]
    [global::System.Serializable]
    public class RLSBreakupReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public RLSBreakupReq() {}
        
        /// <summary>
        /// Tag 1 names the other party of the breakup. When unset it is not written and reads as 0.
        /// </summary>
        private long? _breakeeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"breakeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long breakeeID
        {
            get { return _breakeeID ?? default(long); }
            set { _breakeeID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool breakeeIDSpecified
        {
            get { return _breakeeID != null; }
            set 
            {
                if (value == (_breakeeID == null))
                    _breakeeID = value ? this.breakeeID : (long?)null;
            }
        }

        private bool ShouldSerializebreakeeID() { return breakeeIDSpecified; }
        private void ResetbreakeeID() { breakeeIDSpecified = false; }
        
        /// <summary>
        /// An optional message string is attached to the breakup request. Null means none was
        /// given.
        /// </summary>
        private string _msg;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string msg
        {
            // Readers get an empty string when no message was sent, never null.
            get { return _msg ?? string.Empty; }
            set { _msg = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool msgSpecified
        {
            get { return _msg != null; }
            set 
            {
                // Turning msgSpecified on with no text stores an empty string, so an empty message
                // is then sent explicitly.
                if (value == (_msg == null))
                    _msg = value ? this.msg : (string)null;
            }
        }

        private bool ShouldSerializemsg() { return msgSpecified; }
        private void Resetmsg() { msgSpecified = false; }

        /// <summary>
        /// As in the other contracts, this slot keeps undeclared wire fields so they are written
        /// back when this request is reserialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
