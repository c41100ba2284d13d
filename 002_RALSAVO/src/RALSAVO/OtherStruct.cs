/*
 * Defines two protobuf-net message contracts, one carrying an item's properties and one carrying
 * the requirements for using an item, which can also be handled by XML and component-model
 * tooling. Each scalar field follows the same pattern: a nullable backing field records whether a
 * value was set, the public property reads it with a fallback default, a companion Specified flag
 * exposes and toggles that presence, and private ShouldSerialize/Reset methods let serializers and
 * designers query or clear it. Only fields that are present are written, so an unset field and one
 * explicitly set to its default stay distinct on the wire. Both classes keep an extension object
 * so data under undeclared tags survives a round trip.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;


namespace RALSAVO
{
    /// <summary>
    /// 物品必要的属性
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"ItemUnit")]
    public class ItemUnit : IExtensible
    {
        /// <summary>
        /// Null means the field was never set or arrived without this tag; an explicit 0 is stored
        /// as 0, not null, so presence survives a zero value.
        /// </summary>
        private ulong? _nItemInsID;
        /// <summary>
        /// Tag 1, not the name, identifies this field in the binary format, so changing the number
        /// breaks decoding of data written earlier; TwosComplement writes the value as a plain
        /// varint.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nItemInsID", DataFormat = DataFormat.TwosComplement)]
        public ulong nItemInsID
        {
            // Absent reads as 0, so code that must tell "unset" from "zero" has to check
            // nItemInsIDSpecified rather than the value.
            get { return _nItemInsID?? default(ulong); }
            // Any assignment, including 0, makes the field present and therefore serialized.
            set { _nItemInsID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nItemInsIDSpecified
        {
            // This presence test is what ShouldSerializenItemInsID reports and what the setter
            // below compares against.
            get { return _nItemInsID != null; }
            set
            {
                // Acts only when the requested state differs from the current one. Example:
                // backing null, set true gives true == true, so the field stores the getter's
                // value 0 and becomes present; set false next gives false == false, so it goes
                // back to null; setting true while a value like 42 is present compares true ==
                // false and keeps 42.
                if (value == (_nItemInsID == null))
                    _nItemInsID = value ? this.nItemInsID : (ulong?)null;
            }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerialize followed by the member name before writing; returning
        /// false omits tag 1 entirely instead of writing a zero.
        /// </summary>
        private bool ShouldSerializenItemInsID() { return nItemInsIDSpecified; }
        /// <summary>
        /// The Reset-plus-name method clears the value back to the unset state through the
        /// Specified setter, so the getter again falls back to 0.
        /// </summary>
        private void ResetnItemInsID() { nItemInsIDSpecified = false; }

        private int? _nItemID;
        [ProtoMember(2, IsRequired = false, Name = @"nItemID", DataFormat = DataFormat.TwosComplement)]
        public int nItemID
        {
            // Absent reads as 0; a negative item ID is still encoded as a varint, which costs ten
            // bytes on the wire.
            get { return _nItemID?? default(int); }
            set { _nItemID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nItemIDSpecified
        {
            get { return _nItemID != null; }
            set
            {
                if (value == (_nItemID == null))
                    _nItemID = value ? this.nItemID : (int?)null;
            }
        }
        private bool ShouldSerializenItemID() { return nItemIDSpecified; }
        private void ResetnItemID() { nItemIDSpecified = false; }

        private int? _nItemType;
        [ProtoMember(3, IsRequired = false, Name = @"nItemType", DataFormat = DataFormat.TwosComplement)]
        public int nItemType
        {
            get { return _nItemType?? default(int); }
            set { _nItemType = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nItemTypeSpecified
        {
            get { return _nItemType != null; }
            set
            {
                if (value == (_nItemType == null))
                    _nItemType = value ? this.nItemType : (int?)null;
            }
        }
        private bool ShouldSerializenItemType() { return nItemTypeSpecified; }
        private void ResetnItemType() { nItemTypeSpecified = false; }

        private int? _nKind;
        [ProtoMember(4, IsRequired = false, Name = @"nKind", DataFormat = DataFormat.TwosComplement)]
        public int nKind
        {
            get { return _nKind?? default(int); }
            set { _nKind = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nKindSpecified
        {
            get { return _nKind != null; }
            set
            {
                if (value == (_nKind == null))
                    _nKind = value ? this.nKind : (int?)null;
            }
        }
        private bool ShouldSerializenKind() { return nKindSpecified; }
        private void ResetnKind() { nKindSpecified = false; }

        private UseMeans? _useMeans;
        /// <summary>
        /// The enum is written as its underlying integer in varint form under tag 5.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"useMeans", DataFormat = DataFormat.TwosComplement)]
        public UseMeans useMeans
        {
            // When absent, reads as enmUseMeans_None; setting useMeansSpecified to true from the
            // unset state stores enmUseMeans_None as an explicit value.
            get { return _useMeans??UseMeans.enmUseMeans_None; }
            set { _useMeans = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool useMeansSpecified
        {
            get { return _useMeans != null; }
            set
            {
                if (value == (_useMeans == null))
                    _useMeans = value ? this.useMeans : (UseMeans?)null;
            }
        }
        private bool ShouldSerializeuseMeans() { return useMeansSpecified; }
        private void ResetuseMeans() { useMeansSpecified = false; }

        private uint? _nQuantity;
        [ProtoMember(6, IsRequired = false, Name = @"nQuantity", DataFormat = DataFormat.TwosComplement)]
        public uint nQuantity
        {
            // Unsigned, so the quantity cannot go below zero here; absent reads as 0.
            get { return _nQuantity??default(uint); }
            set { _nQuantity = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nQuantitySpecified
        {
            get { return _nQuantity != null; }
            set
            {
                if (value == (_nQuantity == null))
                    _nQuantity = value ? this.nQuantity : (uint?)null;
            }
        }
        private bool ShouldSerializenQuantity() { return nQuantitySpecified; }
        private void ResetnQuantity() { nQuantitySpecified = false; }

        private uint? _nOwnTick;
        [ProtoMember(7, IsRequired = false, Name = @"nOwnTick", DataFormat = DataFormat.TwosComplement)]
        public uint nOwnTick
        {
            get { return _nOwnTick?? default(uint); }
            set { _nOwnTick = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nOwnTickSpecified
        {
            get { return _nOwnTick != null; }
            set
            {
                // Same toggle rule as the other Specified setters: only a change of state alters
                // the stored value.
                if (value == (_nOwnTick== null))
                    _nOwnTick = value ? this.nOwnTick : (uint?)null;
            }
        }
        private bool ShouldSerializenOwnTick() { return nOwnTickSpecified; }
        private void ResetnOwnTick() { nOwnTickSpecified = false; }

        private int? _nItemState;
        [ProtoMember(8, IsRequired = false, Name = @"nItemState", DataFormat = DataFormat.TwosComplement)]
        public int nItemState
        {
            get { return _nItemState?? default(int); }
            set { _nItemState = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nItemStateSpecified
        {
            get { return _nItemState != null; }
            set
            {
                if (value == (_nItemState == null))
                    _nItemState = value ? this.nItemState : (int?)null;
            }
        }
        private bool ShouldSerializenItemState() { return nItemStateSpecified; }
        private void ResetnItemState() { nItemStateSpecified = false; }

        private int? _nDress;
        /// <summary>
        /// Tag 10 comes straight after tag 8; numbers need not be consecutive, but each must match
        /// the schema on the other side of the exchange.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"nDress", DataFormat = DataFormat.TwosComplement)]
        public int nDress
        {
            get { return _nDress?? default(int); }
            set { _nDress = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nDressSpecified
        {
            get { return _nDress != null; }
            set
            {
                if (value == (_nDress == null))
                    _nDress = value ? this.nDress : (int?)null;
            }
        }
        private bool ShouldSerializenDress() { return nDressSpecified; }
        private void ResetnDress() { nDressSpecified = false; }

        private int? _nAttent;
        [ProtoMember(11, IsRequired = false, Name = @"nAttent", DataFormat = DataFormat.TwosComplement)]
        public int nAttent
        {
            get { return _nAttent??default(int); }
            set { _nAttent = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nAttentSpecified
        {
            get { return _nAttent != null; }
            set
            {
                if (value == (_nAttent == null))
                    _nAttent = value ? this.nAttent : (int?)null;
            }
        }
        private bool ShouldSerializenAttent() { return nAttentSpecified; }
        private void ResetnAttent() { nAttentSpecified = false; }

        private ItemRarity? _rarity;
        [ProtoMember(12, IsRequired = false, Name = @"rarity", DataFormat = DataFormat.TwosComplement)]
        public ItemRarity rarity
        {
            // When absent, reads as enmItemRarity_Lv1; enabling raritySpecified from the unset
            // state stores enmItemRarity_Lv1 as the value.
            get { return _rarity??ItemRarity.enmItemRarity_Lv1; }
            set { _rarity = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool raritySpecified
        {
            get { return _rarity != null; }
            set
            {
                if (value == (_rarity == null))
                    _rarity = value ? this.rarity : (ItemRarity?)null;
            }
        }
        private bool ShouldSerializerarity() { return raritySpecified; }
        private void Resetrarity() { raritySpecified = false; }

        private int? _nRank;
        [ProtoMember(13, IsRequired = false, Name = @"nRank", DataFormat = DataFormat.TwosComplement)]
        public int nRank
        {
            // Absent reads as 0; nRank and nMaxRank are independent fields, and nothing here keeps
            // one within the other.
            get { return _nRank??default(int); }
            set { _nRank = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nRankSpecified
        {
            get { return _nRank != null; }
            set
            {
                if (value == (_nRank == null))
                    _nRank = value ? this.nRank : (int?)null;
            }
        }
        private bool ShouldSerializenRank() { return nRankSpecified; }
        private void ResetnRank() { nRankSpecified = false; }

        private int? _nMaxRank;
        [ProtoMember(14, IsRequired = false, Name = @"nMaxRank", DataFormat = DataFormat.TwosComplement)]
        public int nMaxRank
        {
            get { return _nMaxRank ?? default(int); }
            set { _nMaxRank = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nMaxRankSpecified
        {
            get { return _nMaxRank != null; }
            set
            {
                if (value == (_nMaxRank == null))
                    _nMaxRank = value ? this.nMaxRank : (int?)null;
            }
        }
        private bool ShouldSerializenMaxRank() { return nMaxRankSpecified; }
        private void ResetnMaxRank() { nMaxRankSpecified = false; }

        private int? _nLevel;
        [ProtoMember(15, IsRequired = false, Name = @"nLevel", DataFormat = DataFormat.TwosComplement)]
        public int nLevel
        {
            get { return _nLevel??default(int); }
            set { _nLevel = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nLevelSpecified
        {
            get { return _nLevel != null; }
            set
            {
                if (value == (_nLevel == null))
                    _nLevel = value ? this.nLevel : (int?)null;
            }
        }
        private bool ShouldSerializenLevel() { return nLevelSpecified; }
        private void ResetnLevel() { nLevelSpecified = false; }

        /// <summary>
        /// A nested message field: presence is the reference itself, so there is no Specified flag
        /// or ShouldSerialize method, and a null value is not written.
        /// </summary>
        private AttrInfo _stItemAttr;
        /// <summary>
        /// DefaultValue(null) declares null as the default, so serializers and property grids treat
        /// an unassigned value as nothing to emit.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"stItemAttr", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AttrInfo stItemAttr
        {
            get { return _stItemAttr; }
            set { _stItemAttr = value; }
        }

        private ItemStyle _stItemStyle;
        /// <summary>
        /// Handled like stItemAttr: tag 17, nested message, and null means absent.
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"stItemStyle", DataFormat = DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ItemStyle stItemStyle
        {
            get { return _stItemStyle; }
            set { _stItemStyle = value; }
        }

        private long? _nBindID;
        [ProtoMember(18, IsRequired = false, Name = @"nBindID", DataFormat = DataFormat.TwosComplement)]
        public long nBindID
        {
            // Signed 64-bit; under TwosComplement a negative bind ID takes ten bytes, while absent
            // reads as 0.
            get { return _nBindID?? default(long); }
            set { _nBindID = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nBindIDSpecified
        {
            get { return _nBindID != null; }
            set
            {
                if (value == (_nBindID == null))
                    _nBindID = value ? this.nBindID : (long?)null;
            }
        }
        private bool ShouldSerializenBindID() { return nBindIDSpecified; }
        private void ResetnBindID() { nBindIDSpecified = false; }

		private int? _nEffID;
        [ProtoMember(19, IsRequired = false, Name = @"nEffID", DataFormat = DataFormat.TwosComplement)]
        public int nEffID
        {
			// Absent reads as 0; nEffID and nEffLevel each carry their own presence, so either can
			// be sent without the other.
			get { return _nEffID??default(int); }
            set { _nEffID = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nEffIDSpecified
        {
			get { return _nEffID != null; }
            set
            {
				if (value == (_nEffID == null))
					_nEffID = value ? this.nEffID : (int?)null;
            }
        }
        private bool ShouldSerializenEffID() { return nEffIDSpecified; }
        private void ResetnEffID() { nEffIDSpecified = false; }

        private int? _nEffLevel;
        [ProtoMember(20, IsRequired = false, Name = @"nEffLevel", DataFormat = DataFormat.TwosComplement)]
        public int nEffLevel
        {
            // Absent reads as 0 and, as with every scalar here, is omitted from output until a
            // value is assigned.
            get { return _nEffLevel?? default(int); }
            set { _nEffLevel = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nEffLevelSpecified
        {
            get { return _nEffLevel != null; }
            set
            {
                if (value == (_nEffLevel == null))
                    _nEffLevel = value ? this.nEffLevel : (int?)null;
            }
        }
        private bool ShouldSerializenEffLevel() { return nEffLevelSpecified; }
        private void ResetnEffLevel() { nEffLevelSpecified = false; }

        /// <summary>
        /// Holds any fields read under tags this contract does not declare; protobuf-net fills it
        /// while deserializing and writes its contents back out, so unknown data from newer schemas
        /// is kept.
        /// </summary>
        private IExtension extensionObject;
		/// <summary>
		/// Delegates to Extensible.GetExtensionObject, which creates the store only when
		/// createIfMissing is true and otherwise may return null when nothing was ever stored.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 物品使用限制
    [Serializable]
    [ProtoContract(Name = @"ItemUseLimit")]
    public class ItemUseLimit : IExtensible
    {
        /// <summary>
        /// Tag numbers are scoped per message, so this contract restarts at 1 without clashing with
        /// ItemUnit.
        /// </summary>
        private uint? _nRoleLevel;
        [ProtoMember(1, IsRequired = false, Name = @"nRoleLevel", DataFormat = DataFormat.TwosComplement)]
        public uint nRoleLevel
        {
            // An unset level requirement reads as 0; callers that must distinguish "no requirement
            // sent" from "level 0" check nRoleLevelSpecified.
            get { return _nRoleLevel?? default(uint); }
            set { _nRoleLevel = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nRoleLevelSpecified
        {
            get { return _nRoleLevel != null; }
            set
            {
                // Enabling presence from the unset state stores 0 as an explicit requirement;
                // disabling it drops tag 1 from the output.
                if (value == (_nRoleLevel == null))
                    _nRoleLevel = value ? this.nRoleLevel : (uint?)null;
            }
        }
        private bool ShouldSerializenRoleLevel() { return nRoleLevelSpecified; }
        private void ResetnRoleLevel() { nRoleLevelSpecified = false; }

        private uint? _nVIPLevel;
        [ProtoMember(2, IsRequired = false, Name = @"nVIPLevel", DataFormat = DataFormat.TwosComplement)]
        public uint nVIPLevel
        {
            // Absent reads as 0, and presence is tracked separately from nRoleLevel.
            get { return _nVIPLevel??default(uint); }
            set { _nVIPLevel = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nVIPLevelSpecified
        {
            get { return _nVIPLevel != null; }
            set
            {
                if (value == (_nVIPLevel == null))
                    _nVIPLevel = value ? this.nVIPLevel : (uint?)null;
            }
        }
        private bool ShouldSerializenVIPLevel() { return nVIPLevelSpecified; }
        private void ResetnVIPLevel() { nVIPLevelSpecified = false; }

        private uint? _nLoverLevel;
        [ProtoMember(3, IsRequired = false, Name = @"nLoverLevel", DataFormat = DataFormat.TwosComplement)]
        public uint nLoverLevel
        {
            // Absent reads as 0; like the other two levels, it is written only when
            // nLoverLevelSpecified is true.
            get { return _nLoverLevel?? default(uint); }
            set { _nLoverLevel = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nLoverLevelSpecified
        {
            get { return _nLoverLevel != null; }
            set
            {
                if (value == (_nLoverLevel == null))
                    _nLoverLevel = value ? this.nLoverLevel : (uint?)null;
            }
        }
        private bool ShouldSerializenLoverLevel() { return nLoverLevelSpecified; }
        private void ResetnLoverLevel() { nLoverLevelSpecified = false; }

        /// <summary>
        /// Each ItemUseLimit instance has its own extension store, separate from any ItemUnit's.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Same lazy creation as in ItemUnit: passing false never allocates a store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
