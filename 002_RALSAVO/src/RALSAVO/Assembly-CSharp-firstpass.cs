#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    /// <summary>
    /// The contract name fixes the message name in any schema protobuf-net produces, independent of
    /// the CLR type name. Serializable also lets the binary and XML serializers handle the type,
    /// which is why the Specified members are hidden from XML.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ItemScript")]
    [global::System.Serializable]
    public class ItemScript : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null value means field 1 was never set or read. Only then is the field left out of the
        /// output.
        /// </summary>
        private global::RALSAVO.ScriptType? _scriptType;
        /// <summary>
        /// TwosComplement writes the enum's integer value as a plain varint. By protobuf's varint
        /// rules, any negative value takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"scriptType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.ScriptType scriptType
        {
            // An absent field reads as enmScriptType_Common, so callers cannot tell "unset" from
            // "explicitly Common" through this property. Use scriptTypeSpecified for that.
            get { return _scriptType ?? global::RALSAVO.ScriptType.enmScriptType_Common; }
            set { _scriptType = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of XML output, where the property itself already carries
        /// presence. Browsable(false) hides it in property grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scriptTypeSpecified
        {
            get { return _scriptType != null; }
            set
            {
                // The assignment happens only when the requested state differs from the current
                // one. Setting true on an unset field stores the fallback (Common), so it becomes
                // present with that value. Setting false on a set field nulls it. Setting true on
                // a field that is already set keeps the existing value instead of resetting it.
                if (value == (_scriptType == null)) _scriptType = value ? this.scriptType : (global::RALSAVO.ScriptType?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize&lt;Member&gt; by name. Renaming this method or the
        /// property silently changes what gets written.
        /// </summary>
        private bool ShouldSerializescriptType() => scriptTypeSpecified;
        /// <summary>
        /// Reset&lt;Member&gt; is likewise found by name. It returns the field to absent through
        /// the Specified setter rather than to a stored default.
        /// </summary>
        private void ResetscriptType() => scriptTypeSpecified = false;

        /// <summary>
        /// The list is readonly and has no setter, so deserialization appends decoded elements to
        /// this same instance. Callers clear it before reuse if they do not want old entries kept.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _arrValue1 = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Repeated field 2 is written as one varint entry per element. An empty list writes
        /// nothing, and on read that looks the same as a missing field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"arrValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> arrValue1
        {
            get { return _arrValue1; }
        }

        private readonly global::System.Collections.Generic.List<int> _arrValue2 = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"arrValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> arrValue2
        {
            get { return _arrValue2; }
        }

        /// <summary>
        /// This is null until protobuf-net meets a field number this class does not declare. The
        /// extension then holds those raw fields so they are written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the store through the ref only when
        /// createIfMissing is true. Otherwise it may return null, so reads of a message with no
        /// unknown fields allocate nothing.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// ItemInfo uses the same presence pattern for each scalar and string. Example: after nItemID =
    /// 0, nItemIDSpecified is true and field 1 is written as 0. On a fresh instance the property
    /// also reads 0, but nothing is written.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ItemInfo")]
    [global::System.Serializable]
    public class ItemInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The int fallback is 0, so an item whose ID is really 0 needs nItemIDSpecified to be told
        /// apart from one with no ID.
        /// </summary>
        private int? _nItemID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nItemID
        {
            get { return _nItemID ?? default(int); }
            set { _nItemID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nItemIDSpecified
        {
            get { return _nItemID != null; }
            set
            {
                // Same rule as the other Specified setters: turning it on for an unset field pins
                // the value at 0, and turning it off drops any stored ID.
                if (value == (_nItemID == null)) _nItemID = value ? this.nItemID : (int?)null;
            }
        }
        private bool ShouldSerializenItemID() => nItemIDSpecified;
        private void ResetnItemID() => nItemIDSpecified = false;

        private int? _nItemType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nItemType
        {
            get { return _nItemType ?? default(int); }
            set { _nItemType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nItemTypeSpecified
        {
            get { return _nItemType != null; }
            set
            {
                if (value == (_nItemType == null)) _nItemType = value ? this.nItemType : (int?)null;
            }
        }
        private bool ShouldSerializenItemType() => nItemTypeSpecified;
        private void ResetnItemType() => nItemTypeSpecified = false;

        /// <summary>
        /// The getter falls back to enmUseMeans_None. Assigning that value explicitly still marks
        /// field 3 present, so it is written.
        /// </summary>
        private global::RALSAVO.UseMeans? _useMeans;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"useMeans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.UseMeans useMeans
        {
            get { return _useMeans ?? global::RALSAVO.UseMeans.enmUseMeans_None; }
            set { _useMeans = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool useMeansSpecified
        {
            get { return _useMeans != null; }
            set
            {
                if (value == (_useMeans == null)) _useMeans = value ? this.useMeans : (global::RALSAVO.UseMeans?)null;
            }
        }
        private bool ShouldSerializeuseMeans() => useMeansSpecified;
        private void ResetuseMeans() => useMeansSpecified = false;

        private int? _nKind;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nKind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nKind
        {
            get { return _nKind ?? default(int); }
            set { _nKind = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nKindSpecified
        {
            get { return _nKind != null; }
            set
            {
                if (value == (_nKind == null)) _nKind = value ? this.nKind : (int?)null;
            }
        }
        private bool ShouldSerializenKind() => nKindSpecified;
        private void ResetnKind() => nKindSpecified = false;

        private int? _nSuitID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nSuitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nSuitID
        {
            get { return _nSuitID ?? default(int); }
            set { _nSuitID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSuitIDSpecified
        {
            get { return _nSuitID != null; }
            set
            {
                if (value == (_nSuitID == null)) _nSuitID = value ? this.nSuitID : (int?)null;
            }
        }
        private bool ShouldSerializenSuitID() => nSuitIDSpecified;
        private void ResetnSuitID() => nSuitIDSpecified = false;

        private int? _nOptional;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nOptional", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nOptional
        {
            get { return _nOptional ?? default(int); }
            set { _nOptional = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nOptionalSpecified
        {
            get { return _nOptional != null; }
            set
            {
                if (value == (_nOptional == null)) _nOptional = value ? this.nOptional : (int?)null;
            }
        }
        private bool ShouldSerializenOptional() => nOptionalSpecified;
        private void ResetnOptional() => nOptionalSpecified = false;

        /// <summary>
        /// The string stays null until assigned. Null means field 7 is absent, and assigning null
        /// through the property clears it again.
        /// </summary>
        private string _szName;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"szName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szName
        {
            // Callers always get a non-null string. An unset name and a name set to "" both read
            // as "", and only szNameSpecified separates them.
            get { return _szName ?? ""; }
            set { _szName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szNameSpecified
        {
            get { return _szName != null; }
            set
            {
                // Turning the flag on for an unset name stores "" taken from the getter, so an
                // empty field 7 is written.
                if (value == (_szName == null)) _szName = value ? this.szName : default(string);
            }
        }
        private bool ShouldSerializeszName() => szNameSpecified;
        private void ResetszName() => szNameSpecified = false;

        private string _szIcon;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"szIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szIcon
        {
            get { return _szIcon ?? ""; }
            set { _szIcon = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szIconSpecified
        {
            get { return _szIcon != null; }
            set
            {
                if (value == (_szIcon == null)) _szIcon = value ? this.szIcon : default(string);
            }
        }
        private bool ShouldSerializeszIcon() => szIconSpecified;
        private void ResetszIcon() => szIconSpecified = false;

        /// <summary>
        /// This nested message has no Specified companion. Null is its only "absent" marker, and a
        /// deserialized instance is created only when field 11 appears.
        /// </summary>
        private global::RALSAVO.ItemUseLimit _stItemUseLimit;
        /// <summary>
        /// DefaultValue(null) lets protobuf-net skip the member when it is null. Field numbers 9
        /// and 10 are not declared here, so incoming data with those numbers goes to the extension
        /// object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"stItemUseLimit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::RALSAVO.ItemUseLimit stItemUseLimit
        {
            get { return _stItemUseLimit; }
            set { _stItemUseLimit = value; }
        }
        /// <summary>
        /// Each ItemScript element is written as its own length-delimited field 12 entry and read
        /// back by appending to this readonly list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::RALSAVO.ItemScript> _arrScript = new global::System.Collections.Generic.List<global::RALSAVO.ItemScript>();
        [global::ProtoBuf.ProtoMember(12, Name = @"arrScript", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::RALSAVO.ItemScript> arrScript
        {
            get { return _arrScript; }
        }

        /// <summary>
        /// Field 13 follows the same nullable pattern with a fallback of 0, regardless of the gap
        /// in numbering before 11.
        /// </summary>
        private int? _nChipID;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"nChipID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nChipID
        {
            get { return _nChipID ?? default(int); }
            set { _nChipID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nChipIDSpecified
        {
            get { return _nChipID != null; }
            set
            {
                if (value == (_nChipID == null)) _nChipID = value ? this.nChipID : (int?)null;
            }
        }
        private bool ShouldSerializenChipID() => nChipIDSpecified;
        private void ResetnChipID() => nChipIDSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// ItemStyle is nine independent optional ints, numbered 1 to 9 in three groups of three. Each
    /// one reads as 0 when absent and is written only when present.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ItemStyle")]
    [global::System.Serializable]
    public class ItemStyle : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every field in this class shares one pattern: a nullable store, a getter falling back to
        /// 0, a Specified flag, and ShouldSerialize and Reset methods found by name.
        /// </summary>
        private int? _nStyle1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nStyle1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nStyle1
        {
            get { return _nStyle1 ?? default(int); }
            set { _nStyle1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStyle1Specified
        {
            get { return _nStyle1 != null; }
            set
            {
                // Setting nStyle1Specified to true on a fresh instance makes field 1 present with
                // the value 0. Setting it to false then leaves it absent again, and the getter
                // still reads 0.
                if (value == (_nStyle1 == null)) _nStyle1 = value ? this.nStyle1 : (int?)null;
            }
        }
        private bool ShouldSerializenStyle1() => nStyle1Specified;
        private void ResetnStyle1() => nStyle1Specified = false;

        private int? _nStyle2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nStyle2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nStyle2
        {
            get { return _nStyle2 ?? default(int); }
            set { _nStyle2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStyle2Specified
        {
            get { return _nStyle2 != null; }
            set
            {
                if (value == (_nStyle2 == null)) _nStyle2 = value ? this.nStyle2 : (int?)null;
            }
        }
        private bool ShouldSerializenStyle2() => nStyle2Specified;
        private void ResetnStyle2() => nStyle2Specified = false;

        private int? _nStyle3;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nStyle3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nStyle3
        {
            get { return _nStyle3 ?? default(int); }
            set { _nStyle3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStyle3Specified
        {
            get { return _nStyle3 != null; }
            set
            {
                if (value == (_nStyle3 == null)) _nStyle3 = value ? this.nStyle3 : (int?)null;
            }
        }
        private bool ShouldSerializenStyle3() => nStyle3Specified;
        private void ResetnStyle3() => nStyle3Specified = false;

        private int? _nLabel1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nLabel1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLabel1
        {
            get { return _nLabel1 ?? default(int); }
            set { _nLabel1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLabel1Specified
        {
            get { return _nLabel1 != null; }
            set
            {
                if (value == (_nLabel1 == null)) _nLabel1 = value ? this.nLabel1 : (int?)null;
            }
        }
        private bool ShouldSerializenLabel1() => nLabel1Specified;
        private void ResetnLabel1() => nLabel1Specified = false;

        private int? _nLabel2;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nLabel2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLabel2
        {
            get { return _nLabel2 ?? default(int); }
            set { _nLabel2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLabel2Specified
        {
            get { return _nLabel2 != null; }
            set
            {
                if (value == (_nLabel2 == null)) _nLabel2 = value ? this.nLabel2 : (int?)null;
            }
        }
        private bool ShouldSerializenLabel2() => nLabel2Specified;
        private void ResetnLabel2() => nLabel2Specified = false;

        private int? _nLabel3;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nLabel3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLabel3
        {
            get { return _nLabel3 ?? default(int); }
            set { _nLabel3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLabel3Specified
        {
            get { return _nLabel3 != null; }
            set
            {
                if (value == (_nLabel3 == null)) _nLabel3 = value ? this.nLabel3 : (int?)null;
            }
        }
        private bool ShouldSerializenLabel3() => nLabel3Specified;
        private void ResetnLabel3() => nLabel3Specified = false;

        /// <summary>
        /// Field 7 keeps its member name and wire name exactly as they are spelled. The Name
        /// string, not the CLR name, fixes the name in a produced schema.
        /// </summary>
        private int? _nMatel1;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nMatel1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nMatel1
        {
            get { return _nMatel1 ?? default(int); }
            set { _nMatel1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMatel1Specified
        {
            get { return _nMatel1 != null; }
            set
            {
                if (value == (_nMatel1 == null)) _nMatel1 = value ? this.nMatel1 : (int?)null;
            }
        }
        private bool ShouldSerializenMatel1() => nMatel1Specified;
        private void ResetnMatel1() => nMatel1Specified = false;

        private int? _nMatel2;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"nMatel2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nMatel2
        {
            get { return _nMatel2 ?? default(int); }
            set { _nMatel2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMatel2Specified
        {
            get { return _nMatel2 != null; }
            set
            {
                if (value == (_nMatel2 == null)) _nMatel2 = value ? this.nMatel2 : (int?)null;
            }
        }
        private bool ShouldSerializenMatel2() => nMatel2Specified;
        private void ResetnMatel2() => nMatel2Specified = false;

        private int? _nMatel3;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"nMatel3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nMatel3
        {
            get { return _nMatel3 ?? default(int); }
            set { _nMatel3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMatel3Specified
        {
            get { return _nMatel3 != null; }
            set
            {
                if (value == (_nMatel3 == null)) _nMatel3 = value ? this.nMatel3 : (int?)null;
            }
        }
        private bool ShouldSerializenMatel3() => nMatel3Specified;
        private void ResetnMatel3() => nMatel3Specified = false;

        /// <summary>
        /// This is kept separate from the other classes' stores, so unknown fields stay with the
        /// ItemStyle message they arrived in when it is rewritten.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// It is called by protobuf-net during both read and write. It passes the private field by
        /// ref so the lazily created extension is stored back on this instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
