/*
 * Defines two protobuf-net message contracts, one holding a role's identity, level, pay and login
 * counters and one holding a role's room, seat, team and action state. Each value lives in a
 * nullable backing field so the object can tell an unset value from one equal to the default. The
 * public property reads the default while the field is null, and any assignment marks the field
 * present. For each field, a Specified flag, a private ShouldSerialize method and a private Reset
 * method expose that presence to protobuf-net and other reflection-based serializers, so only
 * present fields are written. Fields with tags a class does not declare are kept in a per-object
 * extension store, so they survive a read-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// ProtoContract makes protobuf-net map the members below by their ProtoMember tags. The Name
    /// value is the message name for this type, while the binary encoding itself carries only tag
    /// numbers. Serializable also opts the type into the runtime's own serialization.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleMonthInfo")]
    public class RoleMonthInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every backing field is nullable: null means the field was never set or was cleared, and
        /// that is what keeps it off the wire. A stored 0 is different from null and is written.
        /// </summary>
        private long? _nRoleID;
        private int? _nZoneID;
        private string _szRoleName;
        private Gender? _gender;
        private VIPLevel? _vipLevel;
        private int? _nLevel;
        private int? _nTotalPay;
        private int? _nMonthPay;
        private int? _nLastMonthPay;
        private int? _nThreeMoneyPay;
        private int? _nMonthLogin;
        private int? _nLastMonthLogin;
        private int? _nThreeMonthLogin;
        /// <summary>
        /// Holds data for tags this class does not declare. protobuf-net creates it through
        /// GetExtensionObject at the end of the class, so unknown fields read from incoming data
        /// can be written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Leaves every backing field null, so a new object reads all defaults and serializes to an
        /// empty message until properties are assigned.
        /// </summary>
        public RoleMonthInfo()
        {
        }

        /// <summary>
        /// Tag 1 is the wire identity of this field, and changing any tag number in this class
        /// makes existing encoded data decode into the wrong member. TwosComplement writes a plain
        /// varint, so a negative ID costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            // Reads 0 while absent, so callers that must tell 'not sent' from 'sent as 0' have to
            // check nRoleIDSpecified.
            get { return _nRoleID ?? default(long); }
            // Any assignment, including 0, makes the field present and therefore serialized.
            set { _nRoleID = value; }
        }

        /// <summary>
        /// Presence flag in the Specified naming pattern used by protobuf-net and XmlSerializer.
        /// XmlIgnore keeps the flag from being emitted as its own XML member, and Browsable(false)
        /// hides it in property grids.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                // Acts only when the request differs from the current state. Setting true while
                // absent stores the current getter value, 0, so the field becomes present as 0.
                // Setting false while present drops the value to null. Setting true on a field
                // holding 42 leaves 42 untouched, and setting false when already absent does
                // nothing.
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }

        /// <summary>
        /// Private members named ShouldSerialize plus the property name are found by reflection.
        /// Returning the presence flag means an absent field is skipped when writing.
        /// </summary>
        private bool ShouldSerializenRoleID()
        {
            return nRoleIDSpecified;
        }

        /// <summary>
        /// Reset plus the property name is the companion convention used by ComponentModel;
        /// clearing the flag returns the field to the absent state.
        /// </summary>
        private void ResetnRoleID()
        {
            nRoleIDSpecified = false;
        }

        /// <summary>
        /// Tag 2 uses the same nullable pattern as nRoleID but with an int backing field, so values
        /// outside the int range cannot be stored here, unlike the long role ID.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nZoneID
        {
            get { return _nZoneID ?? default(int); }
            set { _nZoneID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nZoneIDSpecified
        {
            get { return _nZoneID != null; }
            set
            {
                if (value == (_nZoneID == null))
                    _nZoneID = value ? this.nZoneID : (int?)null;
            }
        }

        private bool ShouldSerializenZoneID()
        {
            return nZoneIDSpecified;
        }

        private void ResetnZoneID()
        {
            nZoneIDSpecified = false;
        }

        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 value on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szRoleName
        {
            // An absent name reads as an empty string rather than null, so callers never see null
            // from this getter. Assigning null through the setter makes the field absent again.
            get { return _szRoleName ?? ""; }
            set { _szRoleName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szRoleNameSpecified
        {
            get { return _szRoleName != null; }
            set
            {
                // Setting the flag to true while the name is null stores the getter's fallback, an
                // empty string, so an empty name is then written on the wire.
                if (value == (_szRoleName == null))
                    _szRoleName = value ? this.szRoleName : (string)null;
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
        /// Enums with TwosComplement are written as their underlying integer value, so the numeric
        /// values of Gender members, not their names, must stay stable.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.Gender gender
        {
            // Absent gender reads as enmGender_Unknown; genderSpecified separates an explicit
            // enmGender_Unknown from no value.
            get { return _gender ?? global::RALSAVO.Gender.enmGender_Unknown; }
            set { _gender = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool genderSpecified
        {
            get { return _gender != null; }
            set
            {
                if (value == (_gender == null))
                    _gender = value ? this.gender : (global::RALSAVO.Gender?)null;
            }
        }

        private bool ShouldSerializegender()
        {
            return genderSpecified;
        }

        private void Resetgender()
        {
            genderSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.VIPLevel vipLevel
        {
            // Absent reads as enmVIPLevel_Null. Setting vipLevelSpecified to true while absent
            // stores that member as an explicit value.
            get { return _vipLevel ?? global::RALSAVO.VIPLevel.enmVIPLevel_Null; }
            set { _vipLevel = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vipLevelSpecified
        {
            get { return _vipLevel != null; }
            set
            {
                if (value == (_vipLevel == null))
                    _vipLevel = value ? this.vipLevel : (global::RALSAVO.VIPLevel?)null;
            }
        }

        private bool ShouldSerializevipLevel()
        {
            return vipLevelSpecified;
        }

        private void ResetvipLevel()
        {
            vipLevelSpecified = false;
        }

        /// <summary>
        /// Tag 6. Like the other int counters below, 0 is both the absent reading and a legitimate
        /// stored value, told apart only by nLevelSpecified.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLevel
        {
            get { return _nLevel ?? default(int); }
            set { _nLevel = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLevelSpecified
        {
            get { return _nLevel != null; }
            set
            {
                if (value == (_nLevel == null))
                    _nLevel = value ? this.nLevel : (int?)null;
            }
        }

        private bool ShouldSerializenLevel()
        {
            return nLevelSpecified;
        }

        private void ResetnLevel()
        {
            nLevelSpecified = false;
        }

        /// <summary>
        /// Tags 7 to 13 are int fields with no cross-checks in this class. Nothing here ties the
        /// total, month and last-month figures together, so a caller may store any combination,
        /// including negatives.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nTotalPay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTotalPay
        {
            // Reads 0 when absent, so summing nTotalPay across records counts absent ones as 0.
            get { return _nTotalPay ?? default(int); }
            set { _nTotalPay = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTotalPaySpecified
        {
            get { return _nTotalPay != null; }
            set
            {
                if (value == (_nTotalPay == null))
                    _nTotalPay = value ? this.nTotalPay : (int?)null;
            }
        }

        private bool ShouldSerializenTotalPay()
        {
            return nTotalPaySpecified;
        }

        private void ResetnTotalPay()
        {
            nTotalPaySpecified = false;
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"nMonthPay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nMonthPay
        {
            get { return _nMonthPay ?? default(int); }
            set { _nMonthPay = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMonthPaySpecified
        {
            get { return _nMonthPay != null; }
            set
            {
                if (value == (_nMonthPay == null))
                    _nMonthPay = value ? this.nMonthPay : (int?)null;
            }
        }

        private bool ShouldSerializenMonthPay()
        {
            return nMonthPaySpecified;
        }

        private void ResetnMonthPay()
        {
            nMonthPaySpecified = false;
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"nLastMonthPay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLastMonthPay
        {
            get { return _nLastMonthPay ?? default(int); }
            set { _nLastMonthPay = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLastMonthPaySpecified
        {
            get { return _nLastMonthPay != null; }
            set
            {
                if (value == (_nLastMonthPay == null))
                    _nLastMonthPay = value ? this.nLastMonthPay : (int?)null;
            }
        }

        private bool ShouldSerializenLastMonthPay()
        {
            return nLastMonthPaySpecified;
        }

        private void ResetnLastMonthPay()
        {
            nLastMonthPaySpecified = false;
        }

        /// <summary>
        /// The Specified, ShouldSerialize and Reset members are paired with this property only by
        /// name, so a rename has to be applied to all four.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"nThreeMoneyPay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nThreeMoneyPay
        {
            get { return _nThreeMoneyPay ?? default(int); }
            set { _nThreeMoneyPay = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nThreeMoneyPaySpecified
        {
            get { return _nThreeMoneyPay != null; }
            set
            {
                if (value == (_nThreeMoneyPay == null))
                    _nThreeMoneyPay = value ? this.nThreeMoneyPay : (int?)null;
            }
        }

        private bool ShouldSerializenThreeMoneyPay()
        {
            return nThreeMoneyPaySpecified;
        }

        private void ResetnThreeMoneyPay()
        {
            nThreeMoneyPaySpecified = false;
        }

        /// <summary>
        /// Tag 11. The three login counters follow the same presence rules as the pay counters
        /// above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"nMonthLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nMonthLogin
        {
            get { return _nMonthLogin ?? default(int); }
            set { _nMonthLogin = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMonthLoginSpecified
        {
            get { return _nMonthLogin != null; }
            set
            {
                if (value == (_nMonthLogin == null))
                    _nMonthLogin = value ? this.nMonthLogin : (int?)null;
            }
        }

        private bool ShouldSerializenMonthLogin()
        {
            return nMonthLoginSpecified;
        }

        private void ResetnMonthLogin()
        {
            nMonthLoginSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"nLastMonthLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLastMonthLogin
        {
            get { return _nLastMonthLogin ?? default(int); }
            set { _nLastMonthLogin = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLastMonthLoginSpecified
        {
            get { return _nLastMonthLogin != null; }
            set
            {
                if (value == (_nLastMonthLogin == null))
                    _nLastMonthLogin = value ? this.nLastMonthLogin : (int?)null;
            }
        }

        private bool ShouldSerializenLastMonthLogin()
        {
            return nLastMonthLoginSpecified;
        }

        private void ResetnLastMonthLogin()
        {
            nLastMonthLoginSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"nThreeMonthLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nThreeMonthLogin
        {
            // Assigning 0 here and setting nThreeMonthLoginSpecified to true from an absent state
            // end in the same stored value, 0.
            get { return _nThreeMonthLogin ?? default(int); }
            set { _nThreeMonthLogin = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nThreeMonthLoginSpecified
        {
            get { return _nThreeMonthLogin != null; }
            set
            {
                if (value == (_nThreeMonthLogin == null))
                    _nThreeMonthLogin = value ? this.nThreeMonthLogin : (int?)null;
            }
        }

        private bool ShouldSerializenThreeMonthLogin()
        {
            return nThreeMonthLoginSpecified;
        }

        private void ResetnThreeMonthLogin()
        {
            nThreeMonthLoginSpecified = false;
        }

        /// <summary>
        /// Explicit interface implementation called by protobuf-net. With createIfMissing false it
        /// returns the stored extension, which may be null. With true it creates one, stores it in
        /// extensionObject and returns it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Second contract with its own tag numbering starting again at 1; tags only need to be unique
    /// within one message type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleRoomGeneralInfo")]
    public class RoleRoomGeneralInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Shares the nullable-presence layout of RoleMonthInfo, and its nRoleID also uses tag 1,
        /// but the two messages are separate types and share no data.
        /// </summary>
        private long? _nRoleID;
        private int? _nRoomIndex;
        private int? _nServerID;
        private int? _nRoomID;
        private RoomType? _roomType;
        private PlayerRoomState? _playerRoomState;
        private bool? _bIsHost;
        private int? _nPlaceID;
        private GameMeans? _gameMeans;
        private Team? _team;
        private int? _nFightID;
        private ActionState? _acState;
        /// <summary>
        /// Unknown-tag store for this message, filled the same way as in RoleMonthInfo.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Starts with all twelve fields absent, so a fresh object serializes to nothing but still
        /// reads the getters' defaults.
        /// </summary>
        public RoleRoomGeneralInfo()
        {
        }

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
            set
            {
                // Same toggle as in RoleMonthInfo: true while absent stores 0, false while present
                // clears, and requests matching the current state are ignored.
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }

        private bool ShouldSerializenRoleID()
        {
            return nRoleIDSpecified;
        }

        private void ResetnRoleID()
        {
            nRoleIDSpecified = false;
        }

        /// <summary>
        /// Tags 2 to 4 are independent int fields; no code here validates them against each other
        /// or against roomType.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRoomIndex
        {
            get { return _nRoomIndex ?? default(int); }
            set { _nRoomIndex = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoomIndexSpecified
        {
            get { return _nRoomIndex != null; }
            set
            {
                if (value == (_nRoomIndex == null))
                    _nRoomIndex = value ? this.nRoomIndex : (int?)null;
            }
        }

        private bool ShouldSerializenRoomIndex()
        {
            return nRoomIndexSpecified;
        }

        private void ResetnRoomIndex()
        {
            nRoomIndexSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nServerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nServerID
        {
            get { return _nServerID ?? default(int); }
            set { _nServerID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nServerIDSpecified
        {
            get { return _nServerID != null; }
            set
            {
                if (value == (_nServerID == null))
                    _nServerID = value ? this.nServerID : (int?)null;
            }
        }

        private bool ShouldSerializenServerID()
        {
            return nServerIDSpecified;
        }

        private void ResetnServerID()
        {
            nServerIDSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRoomID
        {
            get { return _nRoomID ?? default(int); }
            set { _nRoomID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoomIDSpecified
        {
            get { return _nRoomID != null; }
            set
            {
                if (value == (_nRoomID == null))
                    _nRoomID = value ? this.nRoomID : (int?)null;
            }
        }

        private bool ShouldSerializenRoomID()
        {
            return nRoomIDSpecified;
        }

        private void ResetnRoomID()
        {
            nRoomIDSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.RoomType roomType
        {
            // Absent reads as enmRoomType_None; roomTypeSpecified is the only way to tell that
            // from an explicitly stored enmRoomType_None.
            get { return _roomType ?? global::RALSAVO.RoomType.enmRoomType_None; }
            set { _roomType = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roomTypeSpecified
        {
            get { return _roomType != null; }
            set
            {
                if (value == (_roomType == null))
                    _roomType = value ? this.roomType : (global::RALSAVO.RoomType?)null;
            }
        }

        private bool ShouldSerializeroomType()
        {
            return roomTypeSpecified;
        }

        private void ResetroomType()
        {
            roomTypeSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"playerRoomState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.PlayerRoomState playerRoomState
        {
            // Absent reads as enmPlayerRoomState_None, with the same Specified check needed to
            // tell it from an explicit value.
            get { return _playerRoomState ?? global::RALSAVO.PlayerRoomState.enmPlayerRoomState_None; }
            set { _playerRoomState = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool playerRoomStateSpecified
        {
            get { return _playerRoomState != null; }
            set
            {
                if (value == (_playerRoomState == null))
                    _playerRoomState = value ? this.playerRoomState : (global::RALSAVO.PlayerRoomState?)null;
            }
        }

        private bool ShouldSerializeplayerRoomState()
        {
            return playerRoomStateSpecified;
        }

        private void ResetplayerRoomState()
        {
            playerRoomStateSpecified = false;
        }

        /// <summary>
        /// A bool with DataFormat.Default is written as a varint 0 or 1. Because presence is
        /// tracked separately, an explicit false is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"bIsHost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bIsHost
        {
            // Absent reads as false, the same as an explicit false, so bIsHostSpecified must be
            // checked to know whether host status was sent.
            get { return _bIsHost ?? default(bool); }
            set { _bIsHost = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bIsHostSpecified
        {
            get { return _bIsHost != null; }
            set
            {
                // With _bIsHost null, setting bIsHostSpecified to true stores false as an explicit
                // value; setting it to false afterwards clears it again.
                if (value == (_bIsHost == null))
                    _bIsHost = value ? this.bIsHost : (bool?)null;
            }
        }

        private bool ShouldSerializebIsHost()
        {
            return bIsHostSpecified;
        }

        private void ResetbIsHost()
        {
            bIsHostSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"nPlaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nPlaceID
        {
            get { return _nPlaceID ?? default(int); }
            set { _nPlaceID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPlaceIDSpecified
        {
            get { return _nPlaceID != null; }
            set
            {
                if (value == (_nPlaceID == null))
                    _nPlaceID = value ? this.nPlaceID : (int?)null;
            }
        }

        private bool ShouldSerializenPlaceID()
        {
            return nPlaceIDSpecified;
        }

        private void ResetnPlaceID()
        {
            nPlaceIDSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"gameMeans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.GameMeans gameMeans
        {
            // Unlike the None-style defaults above, an absent gameMeans reads as
            // enmGameMeans_Play, a member callers may also assign. Code that treats Play specially
            // should check gameMeansSpecified first.
            get { return _gameMeans ?? global::RALSAVO.GameMeans.enmGameMeans_Play; }
            set { _gameMeans = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gameMeansSpecified
        {
            get { return _gameMeans != null; }
            set
            {
                if (value == (_gameMeans == null))
                    _gameMeans = value ? this.gameMeans : (global::RALSAVO.GameMeans?)null;
            }
        }

        private bool ShouldSerializegameMeans()
        {
            return gameMeansSpecified;
        }

        private void ResetgameMeans()
        {
            gameMeansSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.Team team
        {
            // An absent team reads as enmTeam_Red, so a role with no team set looks the same as a
            // Red one unless teamSpecified is checked.
            get { return _team ?? global::RALSAVO.Team.enmTeam_Red; }
            set { _team = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool teamSpecified
        {
            get { return _team != null; }
            set
            {
                if (value == (_team == null))
                    _team = value ? this.team : (global::RALSAVO.Team?)null;
            }
        }

        private bool ShouldSerializeteam()
        {
            return teamSpecified;
        }

        private void Resetteam()
        {
            teamSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"nFightID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nFightID
        {
            get { return _nFightID ?? default(int); }
            set { _nFightID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nFightIDSpecified
        {
            get { return _nFightID != null; }
            set
            {
                if (value == (_nFightID == null))
                    _nFightID = value ? this.nFightID : (int?)null;
            }
        }

        private bool ShouldSerializenFightID()
        {
            return nFightIDSpecified;
        }

        private void ResetnFightID()
        {
            nFightIDSpecified = false;
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"acState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::RALSAVO.ActionState acState
        {
            // An absent acState reads as enmActionState_Normal rather than a None-style member, so
            // it needs the same Specified check as team and gameMeans.
            get { return _acState ?? global::RALSAVO.ActionState.enmActionState_Normal; }
            set { _acState = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool acStateSpecified
        {
            get { return _acState != null; }
            set
            {
                if (value == (_acState == null))
                    _acState = value ? this.acState : (global::RALSAVO.ActionState?)null;
            }
        }

        private bool ShouldSerializeacState()
        {
            return acStateSpecified;
        }

        private void ResetacState()
        {
            acStateSpecified = false;
        }

        /// <summary>
        /// Same extension access as in RoleMonthInfo, working on this object's own extensionObject
        /// field.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }
}
