/*
 * Declares protobuf-net message contracts for requests, responses and notifications, exchanged in
 * serialized form. Request contracts here carry no fields except SGSArenaReq, while responses pair
 * an optional signed error code with nested message or list payloads. Each optional scalar sits in
 * a nullable backing field, so "never set" stays distinct from a zero value. A Specified property
 * plus the ShouldSerialize and Reset methods lets protobuf-net skip absent fields when writing.
 * Each contract also keeps an extension object, so fields it does not declare survive a read and
 * re-write.
 */
namespace RALSAVO
{
	/// <summary>
	/// Declares no members, so an instance serializes to an empty payload unless its extension
	/// object holds unknown fields from an earlier read.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSGameStartReq")]
	public class SGSGameStartReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		/// <summary>
		/// Stays null until protobuf-net asks for it with createIfMissing true; it then holds any
		/// wire fields this contract does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSGameStartReq() {}
		
		/// <summary>
		/// Passes the backing field by ref so the library can create and store the extension object
		/// on first demand instead of allocating one for every message.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Field 1 holds the error code; no other field is declared.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSGameStartResp")]
	public class SGSGameStartResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		/// <summary>
		/// Null means the code was neither received nor assigned. This is how an absent code
		/// differs from an explicit 0.
		/// </summary>
		private int? _nErrorCode;
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSGameStartResp() {}
		
		/// <summary>
		/// ZigZag makes this a signed varint on the wire, so -1 encodes as 1 in a single byte. The
		/// tag number and format must match the peer's definition; changing either breaks decoding
		/// of existing data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			// Returns 0 when absent, so this getter alone cannot tell "no code" from "code 0";
			// check nErrorCodeSpecified for that.
			get { return _nErrorCode ?? default(int); }
			// Any assignment, including 0, marks the field present, and it will then be written.
			set { _nErrorCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			// Acts only when the requested state differs from the current one. Example: with the
			// field null, setting true gives true == true, which stores this.nErrorCode, i.e. 0.
			// With the field already 5, setting true gives true == false, so 5 is kept. Setting
			// false on 5 clears it to null.
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		/// <summary>
		/// protobuf-net calls this by naming convention before writing member 1; false means the
		/// tag is omitted.
		/// </summary>
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		/// <summary>
		/// Also found by naming convention. It returns the member to the absent state through the
		/// Specified setter, not by storing 0.
		/// </summary>
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }
	
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries two independent optional integers: an unsigned grade and a signed changeGrade.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSStageNoti")]
	public class SGSStageNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		private uint? _grade;
		private int? _changeGrade;
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSStageNoti() {}
		
		/// <summary>
		/// Plain varint of the unsigned value; for example, 300 takes two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint grade
		{
			get { return _grade ?? default(uint); }
			set { _grade = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gradeSpecified
		{
			get { return _grade != null; }
			// Same toggle rule as the error code: switching on an absent grade stores 0, and
			// switching off clears it to null.
			set { if (value == (_grade == null)) _grade = value ? this.grade : (uint?)null; }
		}
		private bool ShouldSerializegrade() { return gradeSpecified; }
		private void Resetgrade() { gradeSpecified = false; }
		
		/// <summary>
		/// TwosComplement sign-extends negative ints to 64 bits inside the varint, so a changeGrade
		/// of -1 occupies ten bytes. The format has to agree with how the peer declares field 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"changeGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int changeGrade
		{
			get { return _changeGrade ?? default(int); }
			set { _changeGrade = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool changeGradeSpecified
		{
			get { return _changeGrade != null; }
			// Marking changeGrade present without assigning it stores 0, which is then written
			// explicitly.
			set { if (value == (_changeGrade == null)) _changeGrade = value ? this.changeGrade : (int?)null; }
		}
		private bool ShouldSerializechangeGrade() { return changeGradeSpecified; }
		private void ResetchangeGrade() { changeGradeSpecified = false; }
	
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has no fields; it serializes to an empty body.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSFeteRecordReq")]
	public class SGSFeteRecordReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSFeteRecordReq() {}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Pairs the error code with a repeated list of FeteRecordInfo messages.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSFeteRecordResp")]
	public class SGSFeteRecordResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		/// <summary>
		/// Created with the object and readonly, so records is never null and the same instance
		/// lives for the message's lifetime.
		/// </summary>
		private readonly global::System.Collections.Generic.List<FeteRecordInfo> _records = new global::System.Collections.Generic.List<FeteRecordInfo>();
		private int? _nErrorCode;
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSFeteRecordResp() {}
		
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
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }

		/// <summary>
		/// Repeated field 2 has no presence flag: an empty list writes nothing. On read, each
		/// element is appended to the existing list, so a missing field leaves it empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FeteRecordInfo> records
		{
			// Get-only: callers fill it with Add or clear it, but cannot swap in another list.
			get { return _records; }
		}
	
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Like the other empty contracts, it writes no fields of its own.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSFeteMatchCancelReq")]
	public class SGSFeteMatchCancelReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSFeteMatchCancelReq() {}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Its only declared field is the error code in tag 1, with the same presence rules as every
	/// nErrorCode here.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSFeteMatchCancelResp")]
	public class SGSFeteMatchCancelResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		private int? _nErrorCode;
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSFeteMatchCancelResp() {}
		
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
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }
	
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// An empty request body.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSGetMyFeteRankReq")]
	public class SGSGetMyFeteRankReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSGetMyFeteRankReq() {}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Returns the error code plus at most one nested FetePlayerInfo.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSGetMyFeteRankResp")]
	public class SGSGetMyFeteRankResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		private int? _nErrorCode;
		/// <summary>
		/// Null means field 2 is absent; unlike scalars, a message field needs no separate
		/// Specified flag.
		/// </summary>
		private FetePlayerInfo _info;
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSGetMyFeteRankResp() {}
		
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
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }

		/// <summary>
		/// DefaultValue(null) keeps a null info off the wire. A reply without field 2 leaves info
		/// null, so readers must check it before use.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FetePlayerInfo info
		{
			get { return _info; }
			set { _info = value; }
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// No fields are declared; the body is empty.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSGetFeteReportReq")]
	public class SGSGetFeteReportReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSGetFeteReportReq() {}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries the error code and a repeated list of FeteReportInfo.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSGetFeteReportResp")]
	public class SGSGetFeteReportResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		/// <summary>
		/// Allocated up front and never replaced, so reports can be read without a null check even
		/// when nothing arrived.
		/// </summary>
		private readonly global::System.Collections.Generic.List<FeteReportInfo> _reports = new global::System.Collections.Generic.List<FeteReportInfo>();
		private int? _nErrorCode;
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSGetFeteReportResp() {}
		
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
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }

		/// <summary>
		/// Elements are written in list order as separate field-2 entries, and read back in the
		/// order received.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"reports", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FeteReportInfo> reports
		{
			get { return _reports; }
		}
	
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Wraps one FeteReportInfo, where the Resp type above carries a list of the same message type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSUpdateFeteReportNoti")]
	public class SGSUpdateFeteReportNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		private FeteReportInfo _report;
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSUpdateFeteReportNoti() {}
		
		/// <summary>
		/// The report sits in field 1 here, not field 2 as in the responses, because tag numbers
		/// are set per contract.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"report", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FeteReportInfo report
		{
			get { return _report; }
			set { _report = value; }
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Empty request contract.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSGetFeteHistoryReq")]
	public class SGSGetFeteHistoryReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSGetFeteHistoryReq() {}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Uses FeteHistoryInfo twice: once as the single total and once as the repeated seasons.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSGetFeteHistoryResp")]
	public class SGSGetFeteHistoryResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		private readonly global::System.Collections.Generic.List<FeteHistoryInfo> _seasons = new global::System.Collections.Generic.List<FeteHistoryInfo>();
		private int? _nErrorCode;
		/// <summary>
		/// Null until set or read from field 2. A response that omits it leaves total null while
		/// seasons may still hold entries.
		/// </summary>
		private FeteHistoryInfo _total;
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSGetFeteHistoryResp() {}
		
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
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }

		/// <summary>
		/// Single message field 2, omitted on write when null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"total", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FeteHistoryInfo total
		{
			get { return _total; }
			set { _total = value; }
		}

		/// <summary>
		/// Repeated field 3 of the same type as total; an empty list produces no field-3 entries.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"seasons", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FeteHistoryInfo> seasons
		{
			get { return _seasons; }
		}
	
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// The only request contract here with fields. Four optional values, each written only when
	/// set, so a sender assigns just the ones it needs.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSArenaReq")]
	public class SGSArenaReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		/// <summary>
		/// opt is field 1 here; in SGSArenaResp the same name uses field 2.
		/// </summary>
		private int? _opt;
		private long? _playerID;
		private ArenaPlayerType? _playerType;
		private int? _prizeID;
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSArenaReq() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int opt
		{
			get { return _opt ?? default(int); }
			set { _opt = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool optSpecified
		{
			get { return _opt != null; }
			set { if (value == (_opt == null)) _opt = value ? this.opt : (int?)null; }
		}
		private bool ShouldSerializeopt() { return optSpecified; }
		private void Resetopt() { optSpecified = false; }

		/// <summary>
		/// A 64-bit value written as a plain varint; negative IDs would take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long playerID
		{
			get { return _playerID ?? default(long); }
			set { _playerID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool playerIDSpecified
		{
			get { return _playerID != null; }
			set { if (value == (_playerID == null)) _playerID = value ? this.playerID : (long?)null; }
		}
		private bool ShouldSerializeplayerID() { return playerIDSpecified; }
		private void ResetplayerID() { playerIDSpecified = false; }

		/// <summary>
		/// The enum goes on the wire as its underlying integer via TwosComplement, so the enum's
		/// numeric values must match the peer's.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ArenaPlayerType playerType
		{
			// When absent, the getter yields enmArenaPlayerType_Null rather than
			// default(ArenaPlayerType), so an unset type reads as that named member.
			get { return _playerType ?? ArenaPlayerType.enmArenaPlayerType_Null; }
			set { _playerType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool playerTypeSpecified
		{
			get { return _playerType != null; }
			// Marking an absent playerType present stores enmArenaPlayerType_Null, the getter's
			// fallback, and that value is then written explicitly.
			set { if (value == (_playerType == null)) _playerType = value ? this.playerType : (ArenaPlayerType?)null; }
		}
		private bool ShouldSerializeplayerType() { return playerTypeSpecified; }
		private void ResetplayerType() { playerTypeSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prizeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prizeID
		{
			// Returns 0 when unset; use prizeIDSpecified to tell this apart from a real 0.
			get { return _prizeID ?? default(int); }
			set { _prizeID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool prizeIDSpecified
		{
			get { return _prizeID != null; }
			set { if (value == (_prizeID == null)) _prizeID = value ? this.prizeID : (int?)null; }
		}
		private bool ShouldSerializeprizeID() { return prizeIDSpecified; }
		private void ResetprizeID() { prizeIDSpecified = false; }
	
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Field numbers, not member order, set the wire layout: rankInfos is field 3, though its
	/// backing list is declared first.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSArenaResp")]
	public class SGSArenaResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		/// <summary>
		/// Eagerly built, readonly list of rankers; a reply missing field 3 leaves it empty rather
		/// than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ArenaRankerInfo> _rankInfos = new global::System.Collections.Generic.List<ArenaRankerInfo>();
		private int? _nErrorCode;
		private int? _opt;
		/// <summary>
		/// A null personalInfo is not written and stays null when field 4 is absent.
		/// </summary>
		private ArenaPersonalInfo _personalInfo;
		private ItemBase _prizes;
		/// <summary>
		/// Like rankInfos, it exists from construction and is only filled in place during a read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ArenaRecord> _arenaRecords = new global::System.Collections.Generic.List<ArenaRecord>();
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSArenaResp() {}
		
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
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }

		/// <summary>
		/// Optional int in field 2 with the same toggle and ShouldSerialize behaviour as the
		/// request's opt.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"opt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int opt
		{
			get { return _opt ?? default(int); }
			set { _opt = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool optSpecified
		{
			get { return _opt != null; }
			set { if (value == (_opt == null)) _opt = value ? this.opt : (int?)null; }
		}
		private bool ShouldSerializeopt() { return optSpecified; }
		private void Resetopt() { optSpecified = false; }

		/// <summary>
		/// Repeated field 3; each element is its own length-delimited entry, and nothing is written
		/// when the list is empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"rankInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaRankerInfo> rankInfos
		{
			get { return _rankInfos; }
		}
  
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"personalInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ArenaPersonalInfo personalInfo
		{
			get { return _personalInfo; }
			set { _personalInfo = value; }
		}

		/// <summary>
		/// Holds a single ItemBase message in field 5, omitted on write when null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"prizes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ItemBase prizes
		{
			get { return _prizes; }
			set { _prizes = value; }
		}
  
		/// <summary>
		/// Repeated field 6; received entries are appended to the existing list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"arenaRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ArenaRecord> arenaRecords
		{
			get { return _arenaRecords; }
		}
  
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Three optional scalars, each with its own presence flag, so a sender can supply any subset.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SGSArenaNoti")]
	public class SGSArenaNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		/// <summary>
		/// The nullable enum lets an absent type differ from one explicitly set to
		/// enmArenaNoti_Null.
		/// </summary>
		private ArenaNoti? _type;
		private int? _rank;
		private long? _roleid;
		private global::ProtoBuf.IExtension extensionObject;
		
		public SGSArenaNoti() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ArenaNoti type
		{
			// Absent type reads as enmArenaNoti_Null; check typeSpecified to tell whether it was
			// sent.
			get { return _type ?? ArenaNoti.enmArenaNoti_Null; }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			set { if (value == (_type == null)) _type = value ? this.type : (ArenaNoti?)null; }
		}
		private bool ShouldSerializetype() { return typeSpecified; }
		private void Resettype() { typeSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
		}
		private bool ShouldSerializerank() { return rankSpecified; }
		private void Resetrank() { rankSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleid
		{
			// Returns 0 when no roleid was set or received.
			get { return _roleid ?? default(long); }
			set { _roleid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool roleidSpecified
		{
			get { return _roleid != null; }
			// Switching on an absent roleid stores 0, so a later write sends an explicit 0 in
			// field 3.
			set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (long?)null; }
		}
		private bool ShouldSerializeroleid() { return roleidSpecified; }
		private void Resetroleid() { roleidSpecified = false; }

		/// <summary>
		/// Keeps unknown fields for this notification, so re-serializing keeps tags it does not
		/// declare.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
