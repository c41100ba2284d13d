/*
 * Defines three protobuf-net message contracts: an arena ranking entry, a player's personal arena
 * counters, and an achievement record. Each optional scalar sits in a nullable backing field, so
 * "never set" can be told apart from "set to the default value". The public property reads the
 * default when the field is null, and the matching Specified property reports or toggles presence.
 * The private ShouldSerialize and Reset methods let the serializer skip unset fields when writing.
 * Each class also keeps an extension object, which protobuf-net uses to hold fields it does not
 * recognise.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace RALSAVO
{
		
        /// <summary>
        /// Contract with four optional fields under tags 1 to 4; the tag numbers, not the property
        /// names, identify fields on the wire, so changing a tag breaks compatibility with existing
        /// data.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"ArenaRankerInfo")]
        [Serializable]
		public class ArenaRankerInfo : global::ProtoBuf.IExtensible
		{
			public ArenaRankerInfo() {}
			
			private long? _roleID;
			/// <summary>
			/// TwosComplement is the plain varint encoding, so a negative roleID still encodes but
			/// takes ten bytes on the wire.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long roleID
			{
				// Returns 0 when unset, so a value of 0 does not show whether the field was ever
				// received; check roleIDSpecified for that.
				get { return _roleID ?? default(long); }
				set { _roleID = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool roleIDSpecified
            {
                get { return _roleID != null; }
                // Acts only when the requested state differs from the current one. For example,
                // setting true while _roleID is null stores the getter's 0, so the field is then
                // written as an explicit 0. Setting true while it already holds 5 keeps 5, and
                // setting false clears it back to null.
                set { if(value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
            }
			/// <summary>
			/// protobuf-net finds ShouldSerializeX and ResetX by name through reflection, even
			/// though they are private, so renaming the property or these methods silently changes
			/// what gets written.
			/// </summary>
			private bool ShouldSerializeroleID() { return roleIDSpecified; }
			private void ResetroleID() { roleIDSpecified = false; }
			
			private ArenaPlayerType? _playerType;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public ArenaPlayerType playerType
			{
				// Unset reads as enmArenaPlayerType_Null rather than the enum's zero value; the
				// enum is written as the varint of its underlying number.
				get { return _playerType ?? ArenaPlayerType.enmArenaPlayerType_Null; }
				set { _playerType = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool playerTypeSpecified
            {
                get { return _playerType != null; }
                // Follows the same rule as roleIDSpecified: turning it on while unset stores
                // enmArenaPlayerType_Null as an explicit value.
                set { if(value == (_playerType == null)) _playerType = value ? this.playerType : (ArenaPlayerType?)null; }
            }
			private bool ShouldSerializeplayerType() { return playerTypeSpecified; }
			private void ResetplayerType() { playerTypeSpecified = false; }
			
			private int? _rank;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                set { if(value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
            }
			private bool ShouldSerializerank() { return rankSpecified; }
			private void Resetrank() { rankSpecified = false; }
			
			private int? _ifCouldChallenge;
			/// <summary>
			/// Typed and encoded as an int, not a bool, so any integer value round-trips unchanged.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ifCouldChallenge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int ifCouldChallenge
			{
				get { return _ifCouldChallenge ?? default(int); }
				set { _ifCouldChallenge = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool ifCouldChallengeSpecified
            {
                get { return _ifCouldChallenge != null; }
                set { if(value == (_ifCouldChallenge == null)) _ifCouldChallenge = value ? this.ifCouldChallenge : (int?)null; }
            }
			private bool ShouldSerializeifCouldChallenge() { return ifCouldChallengeSpecified; }
			private void ResetifCouldChallenge() { ifCouldChallengeSpecified = false; }
			
		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject only when createIfMissing is true; while
		/// it stays null, no unknown-field data is kept.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
        /// <summary>
        /// Four optional int counters under tags 1 to 4, plus one repeated int list under tag 5.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"ArenaPersonalInfo")]
        [Serializable]
		public class ArenaPersonalInfo : global::ProtoBuf.IExtensible
		{
			public ArenaPersonalInfo() {}
			
			private int? _challengeTimes;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"challengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int challengeTimes
			{
				// Unset reads as 0, the same as a count of zero; challengeTimesSpecified is the
				// only way to tell the two apart.
				get { return _challengeTimes ?? default(int); }
				set { _challengeTimes = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool challengeTimesSpecified
            {
                get { return _challengeTimes != null; }
                set { if(value == (_challengeTimes == null)) _challengeTimes = value ? this.challengeTimes : (int?)null; }
            }
			private bool ShouldSerializechallengeTimes() { return challengeTimesSpecified; }
			private void ResetchallengeTimes() { challengeTimesSpecified = false; }
			
			private int? _buyChanceTimes;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buyChanceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int buyChanceTimes
			{
				get { return _buyChanceTimes ?? default(int); }
				set { _buyChanceTimes = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool buyChanceTimesSpecified
            {
                get { return _buyChanceTimes != null; }
                set { if(value == (_buyChanceTimes == null)) _buyChanceTimes = value ? this.buyChanceTimes : (int?)null; }
            }
			private bool ShouldSerializebuyChanceTimes() { return buyChanceTimesSpecified; }
			private void ResetbuyChanceTimes() { buyChanceTimesSpecified = false; }
			
			/// <summary>
			/// Stored and sent as a raw int; the code applies no unit or range check, so a negative
			/// value passes through unchanged.
			/// </summary>
			private int? _cdtime;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cdtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int cdtime
			{
				get { return _cdtime ?? default(int); }
				set { _cdtime = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool cdtimeSpecified
            {
                get { return _cdtime != null; }
                set { if(value == (_cdtime == null)) _cdtime = value ? this.cdtime : (int?)null; }
            }
			private bool ShouldSerializecdtime() { return cdtimeSpecified; }
			private void Resetcdtime() { cdtimeSpecified = false; }
			
			private int? _todayVictoryTimes;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"todayVictoryTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int todayVictoryTimes
			{
				get { return _todayVictoryTimes ?? default(int); }
				set { _todayVictoryTimes = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool todayVictoryTimesSpecified
            {
                get { return _todayVictoryTimes != null; }
                set { if(value == (_todayVictoryTimes == null)) _todayVictoryTimes = value ? this.todayVictoryTimes : (int?)null; }
            }
			private bool ShouldSerializetodayVictoryTimes() { return todayVictoryTimesSpecified; }
			private void ResettodayVictoryTimes() { todayVictoryTimesSpecified = false; }
			
			/// <summary>
			/// The list is readonly with no setter, so protobuf-net adds decoded elements to this
			/// instance. Deserializing into an existing object appends to whatever is already
			/// there, and callers must Clear it to replace the contents.
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _todayVictoryPrizeRecord = new global::System.Collections.Generic.List<int>();
			/// <summary>
			/// There is no IsRequired and no Specified pair, because presence is the list's length:
			/// an empty list writes nothing. Without IsPacked, each element is written with its own
			/// tag.
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, Name=@"todayVictoryPrizeRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public global::System.Collections.Generic.List<int> todayVictoryPrizeRecord
			{
				get { return _todayVictoryPrizeRecord; }
			}
			
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
        /// <summary>
        /// Type and level are int while progress and prizeLv are long, so values past int range are
        /// only possible in the last two fields.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"AchievementInfo")]
        [Serializable]
		public class AchievementInfo : global::ProtoBuf.IExtensible
		{
			public AchievementInfo() {}
			
			private int? _type;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int type
			{
				get { return _type ?? default(int); }
				set { _type = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool typeSpecified
            {
                get { return _type != null; }
                // Turning typeSpecified on while unset stores 0 as an explicit value, which is
                // then serialized under tag 1.
                set { if(value == (_type == null)) _type = value ? this.type : (int?)null; }
            }
			private bool ShouldSerializetype() { return typeSpecified; }
			private void Resettype() { typeSpecified = false; }
			
			private int? _level;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int level
			{
				get { return _level ?? default(int); }
				set { _level = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool levelSpecified
            {
                get { return _level != null; }
                set { if(value == (_level == null)) _level = value ? this.level : (int?)null; }
            }
			private bool ShouldSerializelevel() { return levelSpecified; }
			private void Resetlevel() { levelSpecified = false; }
			
			/// <summary>
			/// A long varint; a value above int range decodes correctly only into a long field, so
			/// a reader that expects int32 here would truncate it.
			/// </summary>
			private long? _progress;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long progress
			{
				get { return _progress ?? default(long); }
				set { _progress = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool progressSpecified
            {
                get { return _progress != null; }
                // Setting false discards the stored progress, and the getter then reports 0.
                set { if(value == (_progress == null)) _progress = value ? this.progress : (long?)null; }
            }
			private bool ShouldSerializeprogress() { return progressSpecified; }
			private void Resetprogress() { progressSpecified = false; }
			
			private long? _prizeLv;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prizeLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long prizeLv
			{
				// prizeLv uses the same nullable pattern as progress, with presence tracked
				// separately through prizeLvSpecified.
				get { return _prizeLv ?? default(long); }
				set { _prizeLv = value; }
			}
			[global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool prizeLvSpecified
            {
                get { return _prizeLv != null; }
                set { if(value == (_prizeLv == null)) _prizeLv = value ? this.prizeLv : (long?)null; }
            }
			private bool ShouldSerializeprizeLv() { return prizeLvSpecified; }
			private void ResetprizeLv() { prizeLvSpecified = false; }
			
		/// <summary>
		/// Each class keeps its own extension object, so unrecognised data attached to one message
		/// never crosses into another instance.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
		
}
