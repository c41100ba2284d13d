/*
 * GuildInfo is a protobuf-net message that carries one guild's data. Each scalar field has a
 * nullable backing field, so "never set" can be told apart from "set to zero or empty". Each
 * public getter hides that difference by returning a default, and the matching Specified flag
 * exposes it. The private ShouldSerializeX and ResetX methods follow protobuf-net's naming
 * conventions, so unset fields are left out of the output. Repeated fields are readonly lists that
 * deserialization fills in place. Nested messages are plain references, and unknown wire fields
 * are kept in an extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
	[global::System.Serializable, ProtoContract(Name=@"GuildInfo")]
	public partial class GuildInfo : IExtensible
	{
		/// <summary>
		/// The field initializers do all the setup: both lists start empty and every optional field
		/// starts unset (null).
		/// </summary>
		public GuildInfo() {}

		/// <summary>
		/// A null here means the field is absent. Every other member for field 1 derives its
		/// behaviour from this one value.
		/// </summary>
		private uint? _guildID;
		/// <summary>
		/// Tag 1 must never be renumbered, because it is what goes on the wire. TwosComplement is
		/// plain varint encoding; for an unsigned value, 300 takes two bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"guildID", DataFormat = DataFormat.TwosComplement)]
		public uint guildID
		{
			// An unset field reads as 0, the same as an explicit 0. Only guildIDSpecified can tell
			// the two apart.
			get { return _guildID ?? default(uint); }
			set { _guildID = value; }
		}
		/// <summary>
		/// XmlIgnore keeps the flag itself out of XML output, and Browsable(false) hides it from
		/// property grids. The flag still controls whether guildID is present.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool guildIDSpecified
		{
			get { return _guildID != null; }
			// Trace of the four cases. Setting true while unset passes the check and stores the
			// getter's 0. Setting false while set stores null. Setting true while set, or false
			// while unset, fails the check and leaves the field untouched, so an existing value is
			// never overwritten.
			set { if (value == (_guildID == null)) _guildID = value ? (uint?)guildID : (uint?)null; }
		}
		/// <summary>
		/// protobuf-net calls this by name before writing tag 1. Returning false skips the field
		/// entirely, so an unset ID is never sent as 0.
		/// </summary>
		private bool ShouldSerializeguildID() { return guildIDSpecified; }
		/// <summary>
		/// Clearing the flag nulls the backing field. The field then reads as 0 and is no longer
		/// serialized.
		/// </summary>
		private void ResetguildID() { guildIDSpecified = false; }

		/// <summary>
		/// A null string means absent. An explicitly assigned "" counts as present and is written
		/// as a zero-length string.
		/// </summary>
		private string _guildName;
		[ProtoMember(2, IsRequired = false, Name=@"guildName", DataFormat = DataFormat.Default)]
		public string guildName
		{
			// An unset name reads as "" rather than null, so callers never need a null check. Use
			// guildNameSpecified to learn whether a name was actually received.
			get { return _guildName ?? ""; }
			set { _guildName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool guildNameSpecified
		{
			get { return _guildName != null; }
			// Setting the flag true on an unset name stores the getter's "". This makes the field
			// present with empty content, and it will then be serialized.
			set { if (value == (_guildName == null)) _guildName = value ? guildName : null; }
		}
		private bool ShouldSerializeguildName() { return guildNameSpecified; }
		private void ResetguildName() { guildNameSpecified = false; }

		/// <summary>
		/// This follows the same presence rules as guildName. The two strings are independent:
		/// setting one never changes the other.
		/// </summary>
		private string _lastGuildName;
		[ProtoMember(3, IsRequired = false, Name=@"lastGuildName", DataFormat = DataFormat.Default)]
		public string lastGuildName
		{
			get { return _lastGuildName ?? ""; }
			set { _lastGuildName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lastGuildNameSpecified
		{
			get { return _lastGuildName != null; }
			set { if (value == (_lastGuildName == null)) _lastGuildName = value ? lastGuildName : null; }
		}
		private bool ShouldSerializelastGuildName() { return lastGuildNameSpecified; }
		private void ResetlastGuildName() { lastGuildNameSpecified = false; }

		/// <summary>
		/// This is a signed 64-bit value with TwosComplement (not ZigZag) encoding. Any negative
		/// number therefore takes the full ten varint bytes; for example, -1 is written as ten
		/// bytes.
		/// </summary>
		private long? _creatorID;
		[ProtoMember(4, IsRequired = false, Name=@"creatorID", DataFormat = DataFormat.TwosComplement)]
		public long creatorID
		{
			// An unset creatorID reads as 0L, which cannot be told apart from a real 0 without
			// checking creatorIDSpecified.
			get { return _creatorID ?? default(long); }
			set { _creatorID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool creatorIDSpecified
		{
			get { return _creatorID != null; }
			set { if (value == (_creatorID == null)) _creatorID = value ? (long?)creatorID : (long?)null; }
		}
		private bool ShouldSerializecreatorID() { return creatorIDSpecified; }
		private void ResetcreatorID() { creatorIDSpecified = false; }

		/// <summary>
		/// This follows the same null-means-absent rule as the other string fields. Assigning null
		/// later makes the field absent again.
		/// </summary>
		private string _creatorName;
		[ProtoMember(5, IsRequired = false, Name=@"creatorName", DataFormat = DataFormat.Default)]
		public string creatorName
		{
			get { return _creatorName ?? ""; }
			set { _creatorName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool creatorNameSpecified
		{
			get { return _creatorName != null; }
			set { if (value == (_creatorName == null)) _creatorName = value ? creatorName : null; }
		}
		private bool ShouldSerializecreatorName() { return creatorNameSpecified; }
		private void ResetcreatorName() { creatorNameSpecified = false; }

		/// <summary>
		/// This is stored as an unsigned 32-bit varint. The value is kept exactly as assigned, with
		/// no conversion or range check.
		/// </summary>
		private uint? _createTime;
		[ProtoMember(6, IsRequired = false, Name=@"createTime", DataFormat = DataFormat.TwosComplement)]
		public uint createTime
		{
			get { return _createTime ?? default(uint); }
			set { _createTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool createTimeSpecified
		{
			get { return _createTime != null; }
			set { if (value == (_createTime == null)) _createTime = value ? (uint?)createTime : (uint?)null; }
		}
		private bool ShouldSerializecreateTime() { return createTimeSpecified; }
		private void ResetcreateTime() { createTimeSpecified = false; }

		/// <summary>
		/// This is a signed 64-bit field like creatorID, so a negative value costs ten bytes on the
		/// wire.
		/// </summary>
		private long? _masterID;
		[ProtoMember(7, IsRequired = false, Name=@"masterID", DataFormat = DataFormat.TwosComplement)]
		public long masterID
		{
			get { return _masterID ?? default(long); }
			set { _masterID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool masterIDSpecified
		{
			get { return _masterID != null; }
			set { if (value == (_masterID == null)) _masterID = value ? (long?)masterID : (long?)null; }
		}
		private bool ShouldSerializemasterID() { return masterIDSpecified; }
		private void ResetmasterID() { masterIDSpecified = false; }

		/// <summary>
		/// This is independent of masterPublicInfo (tag 26). Setting one does not fill in or check
		/// the other.
		/// </summary>
		private string _masterName;
		[ProtoMember(8, IsRequired = false, Name=@"masterName", DataFormat = DataFormat.Default)]
		public string masterName
		{
			get { return _masterName ?? ""; }
			set { _masterName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool masterNameSpecified
		{
			get { return _masterName != null; }
			set { if (value == (_masterName == null)) _masterName = value ? masterName : null; }
		}
		private bool ShouldSerializemasterName() { return masterNameSpecified; }
		private void ResetmasterName() { masterNameSpecified = false; }

		/// <summary>
		/// Tags 9 and 10 are two separate signed 64-bit fields. Nothing in this class ties them
		/// together or keeps one within the other.
		/// </summary>
		private long? _currWealth;
		[ProtoMember(9, IsRequired = false, Name=@"currWealth", DataFormat = DataFormat.TwosComplement)]
		public long currWealth
		{
			get { return _currWealth ?? default(long); }
			set { _currWealth = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool currWealthSpecified
		{
			get { return _currWealth != null; }
			set { if (value == (_currWealth == null)) _currWealth = value ? (long?)currWealth : (long?)null; }
		}
		private bool ShouldSerializecurrWealth() { return currWealthSpecified; }
		private void ResetcurrWealth() { currWealthSpecified = false; }

		/// <summary>
		/// An explicit 0 here is still serialized, because presence follows the backing field, not
		/// the value.
		/// </summary>
		private long? _wealth;
		[ProtoMember(10, IsRequired = false, Name=@"wealth", DataFormat = DataFormat.TwosComplement)]
		public long wealth
		{
			get { return _wealth ?? default(long); }
			set { _wealth = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool wealthSpecified
		{
			get { return _wealth != null; }
			set { if (value == (_wealth == null)) _wealth = value ? (long?)wealth : (long?)null; }
		}
		private bool ShouldSerializewealth() { return wealthSpecified; }
		private void Resetwealth() { wealthSpecified = false; }

		/// <summary>
		/// This is an unsigned varint. Assigning 0 marks it present; only ResetmemberNum or setting
		/// memberNumSpecified to false makes it absent.
		/// </summary>
		private uint? _memberNum;
		[ProtoMember(11, IsRequired = false, Name=@"memberNum", DataFormat = DataFormat.TwosComplement)]
		public uint memberNum
		{
			get { return _memberNum ?? default(uint); }
			set { _memberNum = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool memberNumSpecified
		{
			get { return _memberNum != null; }
			set { if (value == (_memberNum == null)) _memberNum = value ? (uint?)memberNum : (uint?)null; }
		}
		private bool ShouldSerializememberNum() { return memberNumSpecified; }
		private void ResetmemberNum() { memberNumSpecified = false; }

		/// <summary>
		/// This is stored independently of memberNum. No relation between the two values is
		/// enforced here.
		/// </summary>
		private uint? _memContain;
		[ProtoMember(12, IsRequired = false, Name=@"memContain", DataFormat = DataFormat.TwosComplement)]
		public uint memContain
		{
			get { return _memContain ?? default(uint); }
			set { _memContain = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool memContainSpecified
		{
			get { return _memContain != null; }
			set { if (value == (_memContain == null)) _memContain = value ? (uint?)memContain : (uint?)null; }
		}
		private bool ShouldSerializememContain() { return memContainSpecified; }
		private void ResetmemContain() { memContainSpecified = false; }

		/// <summary>
		/// Tag 13 is an unsigned varint with the same presence rules as every other scalar field.
		/// </summary>
		private uint? _guildLevel;
		[ProtoMember(13, IsRequired = false, Name=@"guildLevel", DataFormat = DataFormat.TwosComplement)]
		public uint guildLevel
		{
			get { return _guildLevel ?? default(uint); }
			set { _guildLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool guildLevelSpecified
		{
			get { return _guildLevel != null; }
			set { if (value == (_guildLevel == null)) _guildLevel = value ? (uint?)guildLevel : (uint?)null; }
		}
		private bool ShouldSerializeguildLevel() { return guildLevelSpecified; }
		private void ResetguildLevel() { guildLevelSpecified = false; }

		/// <summary>
		/// This is a signed 64-bit value, so negative amounts are accepted and encoded in ten
		/// bytes.
		/// </summary>
		private long? _money;
		[ProtoMember(14, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
		public long money
		{
			get { return _money ?? default(long); }
			set { _money = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool moneySpecified
		{
			get { return _money != null; }
			set { if (value == (_money == null)) _money = value ? (long?)money : (long?)null; }
		}
		private bool ShouldSerializemoney() { return moneySpecified; }
		private void Resetmoney() { moneySpecified = false; }

		/// <summary>
		/// An unset value reads as 0u. Check guildMedalSpecified before treating 0 as meaningful.
		/// </summary>
		private uint? _guildMedal;
		[ProtoMember(15, IsRequired = false, Name=@"guildMedal", DataFormat = DataFormat.TwosComplement)]
		public uint guildMedal
		{
			get { return _guildMedal ?? default(uint); }
			set { _guildMedal = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool guildMedalSpecified
		{
			get { return _guildMedal != null; }
			set { if (value == (_guildMedal == null)) _guildMedal = value ? (uint?)guildMedal : (uint?)null; }
		}
		private bool ShouldSerializeguildMedal() { return guildMedalSpecified; }
		private void ResetguildMedal() { guildMedalSpecified = false; }

		/// <summary>
		/// This is held as a raw uint, not an enum. Any 32-bit unsigned value round-trips
		/// unchanged.
		/// </summary>
		private uint? _guildState;
		[ProtoMember(16, IsRequired = false, Name=@"guildState", DataFormat = DataFormat.TwosComplement)]
		public uint guildState
		{
			get { return _guildState ?? default(uint); }
			set { _guildState = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool guildStateSpecified
		{
			get { return _guildState != null; }
			set { if (value == (_guildState == null)) _guildState = value ? (uint?)guildState : (uint?)null; }
		}
		private bool ShouldSerializeguildState() { return guildStateSpecified; }
		private void ResetguildState() { guildStateSpecified = false; }

		/// <summary>
		/// This string can be any length; nothing here trims it, validates it or limits its size.
		/// </summary>
		private string _declaration;
		[ProtoMember(17, IsRequired = false, Name=@"declaration", DataFormat = DataFormat.Default)]
		public string declaration
		{
			get { return _declaration ?? ""; }
			set { _declaration = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool declarationSpecified
		{
			get { return _declaration != null; }
			set { if (value == (_declaration == null)) _declaration = value ? declaration : null; }
		}
		private bool ShouldSerializedeclaration() { return declarationSpecified; }
		private void Resetdeclaration() { declarationSpecified = false; }

		/// <summary>
		/// This is an unsigned 32-bit varint, unlike nLastDisbandTime (tag 22), which is a signed
		/// int.
		/// </summary>
		private uint? _lastActiveTime;
		[ProtoMember(18, IsRequired = false, Name=@"lastActiveTime", DataFormat = DataFormat.TwosComplement)]
		public uint lastActiveTime
		{
			get { return _lastActiveTime ?? default(uint); }
			set { _lastActiveTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lastActiveTimeSpecified
		{
			get { return _lastActiveTime != null; }
			set { if (value == (_lastActiveTime == null)) _lastActiveTime = value ? (uint?)lastActiveTime : (uint?)null; }
		}
		private bool ShouldSerializelastActiveTime() { return lastActiveTimeSpecified; }
		private void ResetlastActiveTime() { lastActiveTimeSpecified = false; }

		/// <summary>
		/// This is a signed 32-bit value with TwosComplement encoding. A negative int is
		/// sign-extended to 64 bits on the wire, so it also takes ten bytes.
		/// </summary>
		private int? _nGuildAuth;
		[ProtoMember(19, IsRequired = false, Name=@"nGuildAuth", DataFormat = DataFormat.TwosComplement)]
		public int nGuildAuth
		{
			get { return _nGuildAuth ?? default(int); }
			set { _nGuildAuth = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nGuildAuthSpecified
		{
			get { return _nGuildAuth != null; }
			set { if (value == (_nGuildAuth == null)) _nGuildAuth = value ? (int?)nGuildAuth : (int?)null; }
		}
		private bool ShouldSerializenGuildAuth() { return nGuildAuthSpecified; }
		private void ResetnGuildAuth() { nGuildAuthSpecified = false; }

		/// <summary>
		/// This follows the same signed-int presence pattern as nGuildAuth. Values are stored as
		/// given, with no range check.
		/// </summary>
		private int? _nGuildJoinType;
		[ProtoMember(20, IsRequired = false, Name=@"nGuildJoinType", DataFormat = DataFormat.TwosComplement)]
		public int nGuildJoinType
		{
			get { return _nGuildJoinType ?? default(int); }
			set { _nGuildJoinType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nGuildJoinTypeSpecified
		{
			get { return _nGuildJoinType != null; }
			set { if (value == (_nGuildJoinType == null)) _nGuildJoinType = value ? (int?)nGuildJoinType : (int?)null; }
		}
		private bool ShouldSerializenGuildJoinType() { return nGuildJoinTypeSpecified; }
		private void ResetnGuildJoinType() { nGuildJoinTypeSpecified = false; }

		/// <summary>
		/// This list has no setter and no Specified flag. Presence is simply whether it has
		/// elements, and an empty list writes nothing. Deserializing into an existing instance
		/// appends to the list rather than replacing it, so call Clear first if a fresh copy is
		/// wanted.
		/// </summary>
		private readonly List<ItemBase> _guildItemList = new List<ItemBase>();
		/// <summary>
		/// This is a repeated field: each ItemBase is written as its own length-prefixed embedded
		/// message under tag 21, in list order.
		/// </summary>
		[ProtoMember(21, Name=@"guildItemList", DataFormat = DataFormat.Default)]
		public List<ItemBase> guildItemList
		{
			get { return _guildItemList; }
		}
  
		/// <summary>
		/// This is a signed int, so values above int.MaxValue cannot be held. Unset reads as 0.
		/// </summary>
		private int? _nLastDisbandTime;
		[ProtoMember(22, IsRequired = false, Name=@"nLastDisbandTime", DataFormat = DataFormat.TwosComplement)]
		public int nLastDisbandTime
		{
			get { return _nLastDisbandTime ?? default(int); }
			set { _nLastDisbandTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nLastDisbandTimeSpecified
		{
			get { return _nLastDisbandTime != null; }
			set { if (value == (_nLastDisbandTime == null)) _nLastDisbandTime = value ? (int?)nLastDisbandTime : (int?)null; }
		}
		private bool ShouldSerializenLastDisbandTime() { return nLastDisbandTimeSpecified; }
		private void ResetnLastDisbandTime() { nLastDisbandTimeSpecified = false; }

		/// <summary>
		/// This uses the same signed-int presence rules as the other int fields. A negative zone
		/// value is accepted and sent in ten bytes.
		/// </summary>
		private int? _nZoneID;
		[ProtoMember(23, IsRequired = false, Name=@"nZoneID", DataFormat = DataFormat.TwosComplement)]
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
			set { if (value == (_nZoneID == null)) _nZoneID = value ? (int?)nZoneID : (int?)null; }
		}
		private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
		private void ResetnZoneID() { nZoneIDSpecified = false; }

		/// <summary>
		/// This behaves like guildItemList: readonly, appended to when read, and omitted when
		/// empty. Each GuildBuildInfo is a separate tag-24 entry.
		/// </summary>
		private readonly List<GuildBuildInfo> _arrBuildInfo = new List<GuildBuildInfo>();
		[ProtoMember(24, Name=@"arrBuildInfo", DataFormat = DataFormat.Default)]
		public List<GuildBuildInfo> arrBuildInfo
		{
			get { return _arrBuildInfo; }
		}

		/// <summary>
		/// Nested messages have no Specified flag; presence means non-null. DefaultValue(null)
		/// tells protobuf-net that null is the default, so a null reference writes nothing.
		/// </summary>
		private Guardian _guardianInfo = null;
		[ProtoMember(25, IsRequired = false, Name=@"guardianInfo", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Guardian guardianInfo
		{
			get { return _guardianInfo; }
			set { _guardianInfo = value; }
		}

		/// <summary>
		/// This is a reference to a separate RolePublicInfo object. Assigning it shares that
		/// instance rather than copying it, and null leaves tag 26 out of the output.
		/// </summary>
		private RolePublicInfo _masterPublicInfo = null;
		[ProtoMember(26, IsRequired = false, Name=@"masterPublicInfo", DataFormat = DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RolePublicInfo masterPublicInfo
		{
			get { return _masterPublicInfo; }
			set { _masterPublicInfo = value; }
		}

		/// <summary>
		/// This is a signed int with the standard null-means-absent backing field.
		/// </summary>
		private int? _rank;
		[ProtoMember(27, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank ?? default(int); }
			set { _rank = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rankSpecified
		{
			get { return _rank != null; }
			set { if (value == (_rank == null)) _rank = value ? (int?)rank : (int?)null; }
		}
		private bool ShouldSerializerank() { return rankSpecified; }
		private void Resetrank() { rankSpecified = false; }

		/// <summary>
		/// Tag 28 is the last tag declared here. A new field must take an unused number above it so
		/// older readers skip it rather than misread it.
		/// </summary>
		private int? _weekActive;
		[ProtoMember(28, IsRequired = false, Name=@"weekActive", DataFormat = DataFormat.TwosComplement)]
		public int weekActive
		{
			get { return _weekActive ?? default(int); }
			set { _weekActive = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool weekActiveSpecified
		{
			get { return _weekActive != null; }
			set { if (value == (_weekActive == null)) _weekActive = value ? (int?)weekActive : (int?)null; }
		}
		private bool ShouldSerializeweekActive() { return weekActiveSpecified; }
		private void ResetweekActive() { weekActiveSpecified = false; }

		/// <summary>
		/// This holds wire fields whose tags this class does not declare. Because of it, data from
		/// a newer sender survives a read-and-write round trip. It stays null until something asks
		/// for it with createIfMissing set to true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through
		/// IExtensible. protobuf-net calls it when reading unknown tags and when writing them back
		/// out.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
