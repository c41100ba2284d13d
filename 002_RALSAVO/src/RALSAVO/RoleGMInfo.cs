/*
 * Holds a protobuf-net message about one role: its identity, account, name, zone, level, money,
 * total pay, cost, role type and VIP level. Each value sits in a nullable backing field, so "never
 * set" stays distinct from a value equal to the default. Each public property returns a default
 * when its value is unset, and its Specified property reports or toggles whether the value is
 * present. The private ShouldSerialize and Reset methods expose that flag under the name pattern
 * that protobuf-net and System.ComponentModel look for, so only present values are written. Wire
 * fields this class has no member for are kept in an extension object.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    /// <summary>
    /// The wire tags run from 1 to 10, but the members are declared in a different order. Each
    /// field's identity on the wire comes from its tag number, not from its position or property
    /// name, so changing a tag breaks compatibility with existing encoded data.
    /// </summary>
    [Serializable, ProtoContract(Name="RoleGMInfo")]
    public class RoleGMInfo : IExtensible
    {
        /// <summary>
        /// In every backing field, null means absent. Each getter maps null to a default, and each
        /// Specified property reads presence from these fields.
        /// </summary>
        private string _szAccountID;
        private string _szRoleName;
        private int? _nCost;
        private int? _nLevel;
        private int? _nMoney;
        private long? _nRoleID;
        private int? _nTotalPay;
        private int? _nZoneID;
        private RoleType? _roleType;
        private VIPLevel? _vipLevel;
        /// <summary>
        /// The IExtensible implementation below creates this object on demand. It holds incoming
        /// fields that have no matching member here.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Each ShouldSerialize method only forwards its Specified flag. A property that was never
        /// assigned, or was reset, is therefore skipped on output, even though its getter still
        /// returns a default value.
        /// </summary>
        private bool ShouldSerializenCost()
        {
            return this.nCostSpecified;
        }

        private bool ShouldSerializenLevel()
        {
            return this.nLevelSpecified;
        }

        private bool ShouldSerializenMoney()
        {
            return this.nMoneySpecified;
        }

        private bool ShouldSerializenRoleID()
        {
            return this.nRoleIDSpecified;
        }

        private bool ShouldSerializenTotalPay()
        {
            return this.nTotalPaySpecified;
        }

        private bool ShouldSerializenZoneID()
        {
            return this.nZoneIDSpecified;
        }

        private bool ShouldSerializeroleType()
        {
            return this.roleTypeSpecified;
        }

        private bool ShouldSerializeszAccountID()
        {
            return this.szAccountIDSpecified;
        }

        private bool ShouldSerializeszRoleName()
        {
            return this.szRoleNameSpecified;
        }

        private bool ShouldSerializevipLevel()
        {
            return this.vipLevelSpecified;
        }

        /// <summary>
        /// Delegates to protobuf-net. When createIfMissing is true it creates the extension object
        /// in the field on first request; otherwise a missing object stays null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Each Reset method clears presence by setting its Specified flag to false. This nulls the
        /// backing field, so the stored value is discarded, not just hidden.
        /// </summary>
        private void ResetnCost()
        {
            this.nCostSpecified = false;
        }

        private void ResetnLevel()
        {
            this.nLevelSpecified = false;
        }

        private void ResetnMoney()
        {
            this.nMoneySpecified = false;
        }

        private void ResetnRoleID()
        {
            this.nRoleIDSpecified = false;
        }

        private void ResetnTotalPay()
        {
            this.nTotalPaySpecified = false;
        }

        private void ResetnZoneID()
        {
            this.nZoneIDSpecified = false;
        }

        private void ResetroleType()
        {
            this.roleTypeSpecified = false;
        }

        private void ResetszAccountID()
        {
            this.szAccountIDSpecified = false;
        }

        private void ResetszRoleName()
        {
            this.szRoleNameSpecified = false;
        }

        private void ResetvipLevel()
        {
            this.vipLevelSpecified = false;
        }

        /// <summary>
        /// Any assignment, even of 0, marks the field present, so it will be written.
        /// TwosComplement encodes a plain varint, so a negative value takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="nCost", DataFormat=DataFormat.TwosComplement)]
        public int nCost
        {
            get
            {
                // An absent value reads as 0, so callers cannot tell unset from an explicit 0
                // without checking nCostSpecified.
                return (!this._nCost.HasValue ? 0 : this._nCost.Value);
            }
            set
            {
                this._nCost = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nCostSpecified
        {
            get
            {
                return this._nCost.HasValue;
            }
            // The setter acts only when the requested state differs from the current one. For
            // example, with _nCost null, setting true stores new int?(nCost), which is 0 because
            // the getter maps null to 0. Setting false then nulls the field, and setting true
            // again gives 0, not any earlier value. Setting true on a field that is already
            // present keeps its value.
            set
            {
                bool hasValue = value;
                if (hasValue != this._nCost.HasValue)
                {
                    this._nCost = !hasValue ? null : new int?(this.nCost);
                }
            }
        }

        /// <summary>
        /// Tag 7 follows the nCost pattern: an absent value reads 0, and any assignment marks it
        /// present.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="nLevel", DataFormat=DataFormat.TwosComplement)]
        public int nLevel
        {
            get
            {
                return (!this._nLevel.HasValue ? 0 : this._nLevel.Value);
            }
            set
            {
                this._nLevel = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool nLevelSpecified
        {
            get
            {
                return this._nLevel.HasValue;
            }
            set
            {
                bool hasValue = value;
                if (hasValue != this._nLevel.HasValue)
                {
                    this._nLevel = !hasValue ? null : new int?(this.nLevel);
                }
            }
        }

        /// <summary>
        /// Tag 8 follows the same pattern, so a stored 0 and an absent value both read 0 here.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="nMoney", DataFormat=DataFormat.TwosComplement)]
        public int nMoney
        {
            get
            {
                return (!this._nMoney.HasValue ? 0 : this._nMoney.Value);
            }
            set
            {
                this._nMoney = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool nMoneySpecified
        {
            get
            {
                return this._nMoney.HasValue;
            }
            set
            {
                bool hasValue = value;
                if (hasValue != this._nMoney.HasValue)
                {
                    this._nMoney = !hasValue ? null : new int?(this.nMoney);
                }
            }
        }

        /// <summary>
        /// This is the only 64-bit member, and an absent value reads 0L. Its Specified setter
        /// behaves like nCostSpecified, so re-enabling presence stores 0L.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                return (!this._nRoleID.HasValue ? 0L : this._nRoleID.Value);
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                return this._nRoleID.HasValue;
            }
            set
            {
                bool hasValue = value;
                if (hasValue != this._nRoleID.HasValue)
                {
                    this._nRoleID = !hasValue ? null : new long?(this.nRoleID);
                }
            }
        }

        /// <summary>
        /// Tag 9 follows the same pattern: 0 when absent, and present after any assignment.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="nTotalPay", DataFormat=DataFormat.TwosComplement)]
        public int nTotalPay
        {
            get
            {
                return (!this._nTotalPay.HasValue ? 0 : this._nTotalPay.Value);
            }
            set
            {
                this._nTotalPay = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool nTotalPaySpecified
        {
            get
            {
                return this._nTotalPay.HasValue;
            }
            set
            {
                bool hasValue = value;
                if (hasValue != this._nTotalPay.HasValue)
                {
                    this._nTotalPay = !hasValue ? null : new int?(this.nTotalPay);
                }
            }
        }

        /// <summary>
        /// The zone number reads 0 when absent, so check nZoneIDSpecified before treating 0 as a
        /// real zone.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="nZoneID", DataFormat=DataFormat.TwosComplement)]
        public int nZoneID
        {
            get
            {
                return (!this._nZoneID.HasValue ? 0 : this._nZoneID.Value);
            }
            set
            {
                this._nZoneID = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool nZoneIDSpecified
        {
            get
            {
                return this._nZoneID.HasValue;
            }
            set
            {
                bool hasValue = value;
                if (hasValue != this._nZoneID.HasValue)
                {
                    this._nZoneID = !hasValue ? null : new int?(this.nZoneID);
                }
            }
        }

        [ProtoMember(5, IsRequired=false, Name="roleType", DataFormat=DataFormat.TwosComplement)]
        public RoleType roleType
        {
            get
            {
                // An absent value maps to enmRoleType_Normal, so an unset role type looks the same
                // as Normal unless roleTypeSpecified is checked.
                return (!this._roleType.HasValue ? RoleType.enmRoleType_Normal : this._roleType.Value);
            }
            set
            {
                this._roleType = new RoleType?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool roleTypeSpecified
        {
            get
            {
                return this._roleType.HasValue;
            }
            set
            {
                bool hasValue = value;
                if (hasValue != this._roleType.HasValue)
                {
                    this._roleType = !hasValue ? null : new RoleType?(this.roleType);
                }
            }
        }

        [ProtoMember(2, IsRequired=false, Name="szAccountID", DataFormat=DataFormat.Default)]
        public string szAccountID
        {
            get
            {
                // Null reads as an empty string. Assigning null through the setter clears
                // presence, while assigning an empty string keeps the field present.
                return (this._szAccountID ?? "");
            }
            set
            {
                this._szAccountID = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool szAccountIDSpecified
        {
            get
            {
                return (null != this._szAccountID);
            }
            set
            {
                bool flag = value;
                if (flag != (null != this._szAccountID))
                {
                    // Turning presence on for a null field stores the getter's empty string, so an
                    // empty string is then written. Turning presence off discards the text.
                    this._szAccountID = !flag ? null : this.szAccountID;
                }
            }
        }

        [ProtoMember(4, IsRequired=false, Name="szRoleName", DataFormat=DataFormat.Default)]
        public string szRoleName
        {
            get
            {
                // This uses the same null-to-empty mapping as szAccountID. The setter accepts
                // null, which marks the name absent.
                return (this._szRoleName ?? "");
            }
            set
            {
                this._szRoleName = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool szRoleNameSpecified
        {
            get
            {
                return (null != this._szRoleName);
            }
            set
            {
                bool flag = value;
                if (flag != (null != this._szRoleName))
                {
                    this._szRoleName = !flag ? null : this.szRoleName;
                }
            }
        }

        [ProtoMember(6, IsRequired=false, Name="vipLevel", DataFormat=DataFormat.TwosComplement)]
        public VIPLevel vipLevel
        {
            get
            {
                // An absent value maps to enmVIPLevel_Null, which is what callers get when nothing
                // was set.
                return (!this._vipLevel.HasValue ? VIPLevel.enmVIPLevel_Null : this._vipLevel.Value);
            }
            set
            {
                this._vipLevel = new VIPLevel?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool vipLevelSpecified
        {
            get
            {
                return this._vipLevel.HasValue;
            }
            set
            {
                bool hasValue = value;
                if (hasValue != this._vipLevel.HasValue)
                {
                    // Enabling presence on an absent field stores enmVIPLevel_Null as an explicit
                    // value, which is then written on output like any assigned level.
                    this._vipLevel = !hasValue ? null : new VIPLevel?(this.vipLevel);
                }
            }
        }
    }
}
