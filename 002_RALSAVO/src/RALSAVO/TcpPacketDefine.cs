/*
 * Declares protobuf-net message contracts: a season record, a role's task list, a guild medal, a
 * guild member task and a guild theme music entry. Every scalar member keeps a nullable backing
 * field so the class can tell "never set" apart from "set to zero". The public property reads that
 * field or a default, and the paired Specified property reports or toggles presence. The private
 * ShouldSerialize and Reset methods, which serializers find by name, forward to that flag. Absent
 * members are left out of the output, while a member assigned 0 is still written, and each class
 * keeps an extension object for fields it does not declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	/// <summary>
	/// Peers match members by the ProtoMember numbers 1 to 8, not by property names, so renaming a
	/// property keeps the wire format while renumbering one breaks exchange with anything built
	/// from the same schema.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FeteHistoryInfo")]
	public class FeteHistoryInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null means the member was never assigned or was cleared through lostCountSpecified, and
		/// it is this null state, not the value 0, that keeps the member off the wire.
		/// </summary>
		private System.Nullable<int> _lostCount;
		private System.Nullable<int> _winCount;
		private System.Nullable<int> _gameCount;
		private System.Nullable<int> _rank;
		private System.Nullable<int> _score;
		/// <summary>
		/// The long fields follow the same null-means-absent rule as the int fields above; varints
		/// take only as many bytes as the value needs, so the wider type costs nothing for small
		/// values.
		/// </summary>
		private System.Nullable<long> _season;
		private System.Nullable<long> _grade;
		private System.Nullable<long> _recordTime;
		
		/// <summary>
		/// Serializers need this parameterless constructor to create the instance before filling
		/// members; it leaves every field null, so a fresh object serializes to an empty message.
		/// </summary>
		public FeteHistoryInfo() {}
		
		/// <summary>
		/// TwosComplement writes the value as a plain varint, so a negative number costs ten bytes;
		/// changing the DataFormat changes the bytes peers expect for tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lostCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lostCount
		{
			// An unset member reads as 0, exactly like one set to 0, so code that must tell them
			// apart has to check lostCountSpecified.
			get { return _lostCount ?? default(int); }
			// Assigning any value, 0 included, makes the member present; this setter cannot clear
			// it.
			set { _lostCount = value; }
		}
		/// <summary>
		/// XmlIgnore keeps this flag out of XML output and Browsable(false) hides it from property
		/// grids, since it only mirrors whether the backing field is null.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lostCountSpecified
		{
			get { return _lostCount != null; }
			set
			{
				// Acts only when the request differs from the current state: true while null, or
				// false while set. Example: with _lostCount null, setting true stores
				// this.lostCount, which reads 0, so the member becomes present with 0; setting
				// false afterwards nulls it again. Setting true while it already holds 7 leaves 7
				// untouched.
				if (value == (_lostCount == null))
					_lostCount = value ? this.lostCount : (int?)null;
			}
		}
		/// <summary>
		/// Serializers look this method up by its ShouldSerialize name; returning false is what
		/// keeps an absent member out of the output.
		/// </summary>
		private bool ShouldSerializelostCount() { return lostCountSpecified; }
		/// <summary>
		/// Designers call this by its Reset name to restore the default; it goes through the
		/// Specified setter, so the field ends up null rather than 0.
		/// </summary>
		private void ResetlostCount() { lostCountSpecified = false; }

		/// <summary>
		/// Same presence pattern as lostCount under tag 2; decoding a message that lacks tag 2
		/// leaves _winCount null and winCountSpecified false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"winCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int winCount
		{
			get { return _winCount ?? default(int); }
			set { _winCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool winCountSpecified
		{
			get { return _winCount != null; }
			set
			{
				if (value == (_winCount == null))
					_winCount = value ? this.winCount : (int?)null;
			}
		}
		private bool ShouldSerializewinCount() { return winCountSpecified; }
		private void ResetwinCount() { winCountSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gameCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gameCount
		{
			get { return _gameCount ?? default(int); }
			set { _gameCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool gameCountSpecified
		{
			get { return _gameCount != null; }
			set
			{
				if (value == (_gameCount == null))
					_gameCount = value ? this.gameCount : (int?)null;
			}
		}
		private bool ShouldSerializegameCount() { return gameCountSpecified; }
		private void ResetgameCount() { gameCountSpecified = false; }

		/// <summary>
		/// A rank of 0 received from a peer and a rank that was never sent both read as 0 here;
		/// only rankSpecified separates them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank ?? default(int); }
			set { _rank = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool rankSpecified
		{
			get { return _rank != null; }
			set
			{
				if (value == (_rank == null))
					_rank = value ? this.rank : (int?)null;
			}
		}
		private bool ShouldSerializerank() { return rankSpecified; }
		private void Resetrank() { rankSpecified = false; }

		/// <summary>
		/// Tag 5 with TwosComplement, so a negative score is sent as a ten-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score ?? default(int); }
			set { _score = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool scoreSpecified
		{
			get { return _score != null; }
			set
			{
				if (value == (_score == null))
					_score = value ? this.score : (int?)null;
			}
		}
		private bool ShouldSerializescore() { return scoreSpecified; }
		private void Resetscore() { scoreSpecified = false; }

		/// <summary>
		/// First of three 64-bit members; on the wire a long and an int share the varint wire type,
		/// but each side must declare the same type to read values beyond the int range.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long season
		{
			get { return _season ?? default(long); }
			set { _season = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool seasonSpecified
		{
			get { return _season != null; }
			set
			{
				// The cast to long? lets the conditional mix a long and a null; the toggle logic
				// matches lostCountSpecified.
				if (value == (_season == null))
					_season = value ? this.season : (long?)null;
			}
		}
		private bool ShouldSerializeseason() { return seasonSpecified; }
		private void Resetseason() { seasonSpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long grade
		{
			get { return _grade ?? default(long); }
			set { _grade = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool gradeSpecified
		{
			get { return _grade != null; }
			set
			{
				if (value == (_grade == null))
					_grade = value ? this.grade : (long?)null;
			}
		}
		private bool ShouldSerializegrade() { return gradeSpecified; }
		private void Resetgrade() { gradeSpecified = false; }

		/// <summary>
		/// Highest tag in this message; any tag a peer sends above 8 lands in the extension object
		/// instead of a property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"recordTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long recordTime
		{
			get { return _recordTime ?? default(long); }
			set { _recordTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool recordTimeSpecified
		{
			get { return _recordTime != null; }
			set
			{
				if (value == (_recordTime == null))
					_recordTime = value ? this.recordTime : (long?)null;
			}
		}
		private bool ShouldSerializerecordTime() { return recordTimeSpecified; }
		private void ResetrecordTime() { recordTimeSpecified = false; }

		/// <summary>
		/// Holds fields read from a message whose numbers this class does not declare, so they can
		/// be written back when the object is serialized again; it stays null until
		/// GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so the extension store is reachable only through
		/// IExtensible and does not appear as a public member.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Pairs one optional role id with a repeated list of TaskInfo messages.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerMissionList")]
	public class PlayerMissionList : global::ProtoBuf.IExtensible
	{
		private System.Nullable<long> _roleid;
		public PlayerMissionList() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleid
		{
			// Reads 0 when absent; a roleid of 0 can only be told from a missing one through
			// roleidSpecified.
			get { return _roleid ?? default(long); }
			set { _roleid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool roleidSpecified
		{
			get { return _roleid != null; }
			set
			{
				if (value == (_roleid == null))
					_roleid = value ? this.roleid : (long?)null;
			}
		}
		private bool ShouldSerializeroleid() { return roleidSpecified; }
		private void Resetroleid() { roleidSpecified = false; }

		/// <summary>
		/// The list is created once and never replaced, so it is never null; deserializing into an
		/// existing instance appends decoded tasks to what it already holds, so clear it first when
		/// reusing an object.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RALSAVO.TaskInfo> _arrTask = new global::System.Collections.Generic.List<RALSAVO.TaskInfo>();
		/// <summary>
		/// No IsRequired and no Specified pair: a repeated member is present whenever it has items,
		/// an empty list writes nothing, and Default format sends each TaskInfo as a
		/// length-prefixed nested message under tag 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"arrTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RALSAVO.TaskInfo> arrTask { get { return _arrTask; } }
		/// <summary>
		/// Keeps undeclared fields across a read and write, as in FeteHistoryInfo.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Medal record mixing ints, an enum and a string, each with the same presence tracking.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMedal")]
	public class GuildMedal : global::ProtoBuf.IExtensible
	{
		private System.Nullable<int> _nGuildID;
		private System.Nullable<int> _nMedalID;
		/// <summary>
		/// A nullable enum, so an absent medal type stays distinguishable from one explicitly set
		/// to enmGuildMedalType_None.
		/// </summary>
		private System.Nullable<RALSAVO.GuildMedalType> _MedalType;
		private System.Nullable<int> _nSourceID;
		private string _szSourceURL;
		
		public GuildMedal() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nGuildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nGuildID
		{
			get { return _nGuildID ?? default(int); }
			set { _nGuildID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nGuildIDSpecified
		{
			get { return _nGuildID != null; }
			set
			{
				if (value == (_nGuildID == null))
					_nGuildID = value ? this.nGuildID : (int?)null;
			}
		}
		private bool ShouldSerializenGuildID() { return nGuildIDSpecified; }
		private void ResetnGuildID() { nGuildIDSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nMedalID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nMedalID
		{
			get { return _nMedalID ?? default(int); }
			set { _nMedalID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nMedalIDSpecified
		{
			get { return _nMedalID != null; }
			set
			{
				if (value == (_nMedalID == null))
					_nMedalID = value ? this.nMedalID : (int?)null;
			}
		}
		private bool ShouldSerializenMedalID() { return nMedalIDSpecified; }
		private void ResetnMedalID() { nMedalIDSpecified = false; }

		/// <summary>
		/// The enum is written as its integer value, so renumbering GuildMedalType members changes
		/// what peers decode from tag 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MedalType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public RALSAVO.GuildMedalType MedalType
		{
			// An unset type reads as the named member enmGuildMedalType_None rather than
			// default(GuildMedalType), whatever number that member carries.
			get { return _MedalType ?? RALSAVO.GuildMedalType.enmGuildMedalType_None; }
			set { _MedalType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool MedalTypeSpecified
		{
			get { return _MedalType != null; }
			set
			{
				// Setting true on an absent type stores enmGuildMedalType_None through the getter,
				// which makes the member present and sent.
				if (value == (_MedalType == null))
					_MedalType = value ? this.MedalType : (RALSAVO.GuildMedalType?)null;
			}
		}
		private bool ShouldSerializeMedalType() { return MedalTypeSpecified; }
		private void ResetMedalType() { MedalTypeSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nSourceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nSourceID
		{
			get { return _nSourceID ?? default(int); }
			set { _nSourceID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nSourceIDSpecified
		{
			get { return _nSourceID != null; }
			set
			{
				if (value == (_nSourceID == null))
					_nSourceID = value ? this.nSourceID : (int?)null;
			}
		}
		private bool ShouldSerializenSourceID() { return nSourceIDSpecified; }
		private void ResetnSourceID() { nSourceIDSpecified = false; }

		/// <summary>
		/// Default format writes the string as length-prefixed UTF-8 under tag 5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"szSourceURL", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string szSourceURL
		{
			// A null field reads as an empty string, so callers never get null; an assigned empty
			// string is still present and is sent with length 0.
			get { return _szSourceURL ?? string.Empty; }
			// Unlike the value-type setters, this one can store null, which clears presence just
			// as szSourceURLSpecified = false does.
			set { _szSourceURL = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool szSourceURLSpecified
		{
			get { return _szSourceURL != null; }
			set
			{
				// Setting true on an absent string stores string.Empty through the getter, so the
				// member becomes present and is sent as a zero-length string.
				if (value == (_szSourceURL == null))
					_szSourceURL = value ? this.szSourceURL : (string)null;
			}
		}
		private bool ShouldSerializeszSourceURL() { return szSourceURLSpecified; }
		private void ResetszSourceURL() { szSourceURLSpecified = false; }

		/// <summary>
		/// Stores unknown tags above 5 or unrecognised ones so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Eleven optional members numbered 1 to 11, all with the presence pattern; nRoleID is the only
	/// long, the rest are ints.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildMemberTask")]
	public class GuildMemberTask : global::ProtoBuf.IExtensible
	{
		private System.Nullable<int> _nTaskID;
		private System.Nullable<int> _nGuildID;
		/// <summary>
		/// The only 64-bit member in this message; it reads 0 when absent.
		/// </summary>
		private System.Nullable<long> _nRoleID;
		private System.Nullable<int> _nTaskType;
		private System.Nullable<int> _nTaskSubType;
		private System.Nullable<int> _nTaskQuality;
		private System.Nullable<int> _nTaskArgv;
		private System.Nullable<int> _nStdValue;
		private System.Nullable<int> _nMTD;
		private System.Nullable<int> _nState;
		private System.Nullable<int> _nLastUpdateTime;
		
		public GuildMemberTask() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nTaskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nTaskID
		{
			get { return _nTaskID ?? default(int); }
			set { _nTaskID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nTaskIDSpecified
		{
			get { return _nTaskID != null; }
			set
			{
				// Same toggle as lostCountSpecified: setting true on an absent id stores 0 and
				// makes it present.
				if (value == (_nTaskID == null))
					_nTaskID = value ? this.nTaskID : (int?)null;
			}
		}
		private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
		private void ResetnTaskID() { nTaskIDSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nGuildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nGuildID
		{
			get { return _nGuildID ?? default(int); }
			set { _nGuildID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nGuildIDSpecified
		{
			get { return _nGuildID != null; }
			set
			{
				if (value == (_nGuildID == null))
					_nGuildID = value ? this.nGuildID : (int?)null;
			}
		}
		private bool ShouldSerializenGuildID() { return nGuildIDSpecified; }
		private void ResetnGuildID() { nGuildIDSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long nRoleID
		{
			get { return _nRoleID ?? default(long); }
			set { _nRoleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nRoleIDSpecified
		{
			get { return _nRoleID != null; }
			set
			{
				// The cast to long? matches the backing field's type; false clears the id only if
				// it is currently set.
				if (value == (_nRoleID == null))
					_nRoleID = value ? this.nRoleID : (long?)null;
			}
		}
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nTaskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nTaskType
		{
			get { return _nTaskType ?? default(int); }
			set { _nTaskType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nTaskTypeSpecified
		{
			get { return _nTaskType != null; }
			set
			{
				if (value == (_nTaskType == null))
					_nTaskType = value ? this.nTaskType : (int?)null;
			}
		}
		private bool ShouldSerializenTaskType() { return nTaskTypeSpecified; }
		private void ResetnTaskType() { nTaskTypeSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nTaskSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nTaskSubType
		{
			get { return _nTaskSubType ?? default(int); }
			set { _nTaskSubType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nTaskSubTypeSpecified
		{
			get { return _nTaskSubType != null; }
			set
			{
				if (value == (_nTaskSubType == null))
					_nTaskSubType = value ? this.nTaskSubType : (int?)null;
			}
		}
		private bool ShouldSerializenTaskSubType() { return nTaskSubTypeSpecified; }
		private void ResetnTaskSubType() { nTaskSubTypeSpecified = false; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nTaskQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nTaskQuality
		{
			get { return _nTaskQuality ?? default(int); }
			set { _nTaskQuality = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nTaskQualitySpecified
		{
			get { return _nTaskQuality != null; }
			set
			{
				if (value == (_nTaskQuality == null))
					_nTaskQuality = value ? this.nTaskQuality : (int?)null;
			}
		}
		private bool ShouldSerializenTaskQuality() { return nTaskQualitySpecified; }
		private void ResetnTaskQuality() { nTaskQualitySpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nTaskArgv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nTaskArgv
		{
			get { return _nTaskArgv ?? default(int); }
			set { _nTaskArgv = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nTaskArgvSpecified
		{
			get { return _nTaskArgv != null; }
			set
			{
				if (value == (_nTaskArgv == null))
					_nTaskArgv = value ? this.nTaskArgv : (int?)null;
			}
		}
		private bool ShouldSerializenTaskArgv() { return nTaskArgvSpecified; }
		private void ResetnTaskArgv() { nTaskArgvSpecified = false; }

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nStdValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nStdValue
		{
			get { return _nStdValue ?? default(int); }
			set { _nStdValue = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nStdValueSpecified
		{
			get { return _nStdValue != null; }
			set
			{
				if (value == (_nStdValue == null))
					_nStdValue = value ? this.nStdValue : (int?)null;
			}
		}
		private bool ShouldSerializenStdValue() { return nStdValueSpecified; }
		private void ResetnStdValue() { nStdValueSpecified = false; }

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nMTD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nMTD
		{
			get { return _nMTD ?? default(int); }
			set { _nMTD = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nMTDSpecified
		{
			get { return _nMTD != null; }
			set
			{
				if (value == (_nMTD == null))
					_nMTD = value ? this.nMTD : (int?)null;
			}
		}
		private bool ShouldSerializenMTD() { return nMTDSpecified; }
		private void ResetnMTD() { nMTDSpecified = false; }

		/// <summary>
		/// A state of 0 from a peer and a missing state both read as 0 unless nStateSpecified is
		/// checked.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nState
		{
			get { return _nState ?? default(int); }
			set { _nState = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nStateSpecified
		{
			get { return _nState != null; }
			set
			{
				if (value == (_nState == null))
					_nState = value ? this.nState : (int?)null;
			}
		}
		private bool ShouldSerializenState() { return nStateSpecified; }
		private void ResetnState() { nStateSpecified = false; }

		/// <summary>
		/// Tag 11 still falls within 1 to 15, the range whose tag fits in one byte, so every member
		/// of this message has a one-byte tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nLastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nLastUpdateTime
		{
			get { return _nLastUpdateTime ?? default(int); }
			set { _nLastUpdateTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nLastUpdateTimeSpecified
		{
			get { return _nLastUpdateTime != null; }
			set
			{
				if (value == (_nLastUpdateTime == null))
					_nLastUpdateTime = value ? this.nLastUpdateTime : (int?)null;
			}
		}
		/// <summary>
		/// Returning false keeps an unassigned update time off the wire instead of sending 0.
		/// </summary>
		private bool ShouldSerializenLastUpdateTime() { return nLastUpdateTimeSpecified; }
		private void ResetnLastUpdateTime() { nLastUpdateTimeSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Smallest contract here: two optional ints under tags 1 and 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildThemeMusic")]
	public class GuildThemeMusic : global::ProtoBuf.IExtensible
	{
		private System.Nullable<int> _nIndex;
		private System.Nullable<int> _nMusicID;
		
		public GuildThemeMusic() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nIndex
		{
			// An index of 0 and an absent index both read as 0; nIndexSpecified tells them apart.
			get { return _nIndex ?? default(int); }
			set { _nIndex = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nIndexSpecified
		{
			get { return _nIndex != null; }
			set
			{
				// Acts only when the request differs from the current state; true on an absent
				// index stores 0 and makes it present.
				if (value == (_nIndex == null))
					_nIndex = value ? this.nIndex : (int?)null;
			}
		}
		private bool ShouldSerializenIndex() { return nIndexSpecified; }
		private void ResetnIndex() { nIndexSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nMusicID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nMusicID
		{
			// Assigning any value, 0 included, marks the music id as present so it is sent.
			get { return _nMusicID ?? default(int); }
			set { _nMusicID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nMusicIDSpecified
		{
			get { return _nMusicID != null; }
			set
			{
				if (value == (_nMusicID == null))
					_nMusicID = value ? this.nMusicID : (int?)null;
			}
		}
		private bool ShouldSerializenMusicID() { return nMusicIDSpecified; }
		private void ResetnMusicID() { nMusicIDSpecified = false; }

		/// <summary>
		/// Keeps fields beyond tags 1 and 2 so a read-then-write pass does not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
