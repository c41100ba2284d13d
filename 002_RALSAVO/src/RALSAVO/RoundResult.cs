/*
 * Defines a protobuf-net message in which each of 26 tagged fields sits in a nullable backing
 * field, so an absent value can be told apart from a zero or default one. Every field has the same
 * parts: a value property that returns a fallback when unset and marks the field present when
 * assigned, and a ...Specified flag that reports or toggles that presence. Each field also has
 * private ShouldSerialize/Reset methods that serializers and designers find by name. Only present
 * fields are written, and a reader sees absent ones as the fallback unless it checks the flag.
 * Tags the class does not declare are kept in an extension object, so they survive a decode and
 * re-encode.
 */
using UnityEngine;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace RALSAVO
{
	/// <summary>
	/// 一轮结算结果， nRoundIndex, nScore, bBreak 可以用来作为 Play 通知。
	/// nPlaceID - 结算分值的键位 ID。
	/// operationResult - 结算分值的操作结果
	/// nScore - 这次点击结算出来的分数
	/// nTotalScore - 这一轮截至到当前位置的总分
	/// nRank - nScore 这轮的分数评价。
	/// nComb - 当前的连击数。
	/// nMaxComb - 最大连击数。
	/// nRealScore - 这次点击结算出来的真实得分
	/// nTotalRealScore - 这一轮截至到当前位置的真实总分
	/// bBreak - 这次点击是否可以 Break
	/// </summary>
	 [Serializable, ProtoContract(Name = @"RoundResult")]
	public class RoundResult : IExtensible
	{
		/// <summary>
		/// Null means the tag was absent on the wire or never set; the public property below hides
		/// that by reading 0.
		/// </summary>
		private long? _nRoleID;
		/// <summary>
		/// Tag numbers 1 to 26 identify fields on the wire, so changing or reusing one breaks
		/// decoding of data written by the other side. TwosComplement writes a plain varint, so a
		/// negative value takes ten bytes while small positive values take one or two.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
		public long nRoleID
		{
		  // Reading gives 0 both for an absent field and for an explicit 0; use nRoleIDSpecified
		  // to tell them apart.
		  get { return _nRoleID ?? default(long); }
		  // Any assignment, including 0, marks the field present, so it will be written.
		  set { _nRoleID = value; }
		}
		/// <summary>
		/// XmlIgnore keeps the flag itself out of XML output and Browsable(false) hides it from
		/// property grids, while its name follows the XxxSpecified presence pattern that
		/// serializers look for.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool nRoleIDSpecified
		{
		  get { return _nRoleID != null; }
		  set
		  {
				// The guard acts only when the request changes state: true on an absent field
				// stores the getter's current value, which is 0, so the field becomes present as
				// 0; false on a present field clears it to null. For example, with _nRoleID at 42,
				// setting false makes it null and reads return 0; setting true then stores 0, not
				// 42. Setting true when already present, or false when absent, does nothing.
				if (value == (_nRoleID == null))
					 _nRoleID = value ? nRoleID : (long?)null;
		  }
		}
		/// <summary>
		/// Found by name by protobuf-net and XmlSerializer to skip writing the member when it is
		/// absent, so an unset field costs no bytes.
		/// </summary>
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		/// <summary>
		/// Found by name by System.ComponentModel for a property reset; it goes through the
		/// Specified setter so the field returns to absent rather than to a stored 0.
		/// </summary>
		private void ResetnRoleID() { nRoleIDSpecified = false; }

		/// <summary>
		/// Same pattern as nRoleID, with int instead of long; every field up to tag 26 repeats it,
		/// so change all parts of a field together.
		/// </summary>
		private int? _nRoundIndex;
		[ProtoMember(2, IsRequired = false, Name=@"nRoundIndex", DataFormat = DataFormat.TwosComplement)]
		public int nRoundIndex
		{
		  get { return _nRoundIndex ?? default(int); }
		  set { _nRoundIndex = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nRoundIndexSpecified
		{
		  get { return _nRoundIndex != null; }
		  set
		  {
				if (value == (_nRoundIndex == null))
					 _nRoundIndex = value ? nRoundIndex : (int?)null;
		  }
		}
		private bool ShouldSerializenRoundIndex() { return nRoundIndexSpecified; }
		private void ResetnRoundIndex() { nRoundIndexSpecified = false; }

		private int? _nPlaceID;
		[ProtoMember(3, IsRequired = false, Name=@"nPlaceID", DataFormat = DataFormat.TwosComplement)]
		public int nPlaceID
		{
		  get { return _nPlaceID ?? default(int); }
		  set { _nPlaceID = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nPlaceIDSpecified
		{
		  get { return _nPlaceID != null; }
		  set
		  {
				if (value == (_nPlaceID == null))
					 _nPlaceID = value ? nPlaceID : (int?)null;
		  }
		}
		private bool ShouldSerializenPlaceID() { return nPlaceIDSpecified; }
		private void ResetnPlaceID() { nPlaceIDSpecified = false; }

		/// <summary>
		/// The nullable wrapper lets an absent result be told apart from an explicit
		/// enmOperationResult_Miss, which is what reads return when nothing was sent.
		/// </summary>
		private OperationResult? _operationResult;
		/// <summary>
		/// The enum is written as its underlying integer, so renumbering OperationResult members
		/// changes what the other side reads.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"operationResult", DataFormat = DataFormat.TwosComplement)]
		public OperationResult operationResult
		{
		  // An absent result and a real Miss look the same here; check operationResultSpecified
		  // before treating Miss as an actual outcome.
		  get { return _operationResult ?? OperationResult.enmOperationResult_Miss; }
		  set { _operationResult = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool operationResultSpecified
		{
		  get { return _operationResult != null; }
		  set
		  {
				// Setting true on an absent field stores Miss, because that is what the getter
				// returns, not 0.
				if (value == (_operationResult == null))
					 _operationResult = value ? operationResult : (RALSAVO.OperationResult?)null;
		  }
		}
		private bool ShouldSerializeoperationResult() { return operationResultSpecified; }
		private void ResetoperationResult() { operationResultSpecified = false; }

		/// <summary>
		/// The class only carries values and computes or checks none of them, so nScore and the
		/// running totals in tags 6 and 11 are whatever the sender set.
		/// </summary>
		private int? _nScore;
		[ProtoMember(5, IsRequired = false, Name=@"nScore", DataFormat = DataFormat.TwosComplement)]
		public int nScore
		{
		  get { return _nScore ?? default(int); }
		  set { _nScore = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nScoreSpecified
		{
		  get { return _nScore != null; }
		  set
		  {
				if (value == (_nScore == null))
					 _nScore = value ? nScore : (int?)null;
		  }
		}
		private bool ShouldSerializenScore() { return nScoreSpecified; }
		private void ResetnScore() { nScoreSpecified = false; }

		private int? _nTotalScore;
		[ProtoMember(6, IsRequired = false, Name=@"nTotalScore", DataFormat = DataFormat.TwosComplement)]
		public int nTotalScore
		{
		  get { return _nTotalScore ?? default(int); }
		  set { _nTotalScore = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nTotalScoreSpecified
		{
		  get { return _nTotalScore != null; }
		  set
		  {
				if (value == (_nTotalScore == null))
					 _nTotalScore = value ? nTotalScore : (int?)null;
		  }
		}
		private bool ShouldSerializenTotalScore() { return nTotalScoreSpecified; }
		private void ResetnTotalScore() { nTotalScoreSpecified = false; }

		/// <summary>
		/// Like the other ints, an unsent rank reads as 0, so a 0 here does not prove a rank was
		/// assigned.
		/// </summary>
		private int? _nRank;
		[ProtoMember(7, IsRequired = false, Name=@"nRank", DataFormat = DataFormat.TwosComplement)]
		public int nRank
		{
		  get { return _nRank ?? default(int); }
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
					 _nRank = value ? nRank : (int?)null;
		  }
		}
		private bool ShouldSerializenRank() { return nRankSpecified; }
		private void ResetnRank() { nRankSpecified = false; }

		private int? _nComb;
		[ProtoMember(8, IsRequired = false, Name=@"nComb", DataFormat = DataFormat.TwosComplement)]
		public int nComb
		{
		  get { return _nComb ?? default(int); }
		  set { _nComb = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nCombSpecified
		{
		  get { return _nComb != null; }
		  set
		  {
				if (value == (_nComb == null))
					 _nComb = value ? nComb : (int?)null;
		  }
		}
		private bool ShouldSerializenComb() { return nCombSpecified; }
		private void ResetnComb() { nCombSpecified = false; }

		/// <summary>
		/// nComb and nMaxComb are independent tags; nothing here keeps a relation between them,
		/// such as the maximum being at least the current value.
		/// </summary>
		private int? _nMaxComb;
		[ProtoMember(9, IsRequired = false, Name=@"nMaxComb", DataFormat = DataFormat.TwosComplement)]
		public int nMaxComb
		{
		  get { return _nMaxComb ?? default(int); }
		  set { _nMaxComb = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nMaxCombSpecified
		{
		  get { return _nMaxComb != null; }
		  set
		  {
				if (value == (_nMaxComb == null))
					 _nMaxComb = value ? nMaxComb : (int?)null;
		  }
		}
		private bool ShouldSerializenMaxComb() { return nMaxCombSpecified; }
		private void ResetnMaxComb() { nMaxCombSpecified = false; }

		/// <summary>
		/// nRealScore and nTotalRealScore are separate tags beside nScore and nTotalScore; setting
		/// one pair leaves the other absent.
		/// </summary>
		private int? _nRealScore;
		[ProtoMember(10, IsRequired = false, Name=@"nRealScore", DataFormat = DataFormat.TwosComplement)]
		public int nRealScore
		{
		  get { return _nRealScore ?? default(int); }
		  set { _nRealScore = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nRealScoreSpecified
		{
		  get { return _nRealScore != null; }
		  set
		  {
				if (value == (_nRealScore == null))
					 _nRealScore = value ? nRealScore : (int?)null;
		  }
		}
		private bool ShouldSerializenRealScore() { return nRealScoreSpecified; }
		private void ResetnRealScore() { nRealScoreSpecified = false; }

		private int? _nTotalRealScore;
		[ProtoMember(11, IsRequired = false, Name=@"nTotalRealScore", DataFormat = DataFormat.TwosComplement)]
		public int nTotalRealScore
		{
		  get { return _nTotalRealScore ?? default(int); }
		  set { _nTotalRealScore = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nTotalRealScoreSpecified
		{
		  get { return _nTotalRealScore != null; }
		  set
		  {
				if (value == (_nTotalRealScore == null))
					 _nTotalRealScore = value ? nTotalRealScore : (int?)null;
		  }
		}
		private bool ShouldSerializenTotalRealScore() { return nTotalRealScoreSpecified; }
		private void ResetnTotalRealScore() { nTotalRealScoreSpecified = false; }

		/// <summary>
		/// nTeamRank and the fields from tag 14 on are not described by the class summary; like the
		/// rest they read 0 when absent.
		/// </summary>
		private int? _nTeamRank;
		[ProtoMember(12, IsRequired = false, Name=@"nTeamRank", DataFormat = DataFormat.TwosComplement)]
		public int nTeamRank
		{
		  get { return _nTeamRank ?? default(int); }
		  set { _nTeamRank = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nTeamRankSpecified
		{
		  get { return _nTeamRank != null; }
		  set
		  {
				if (value == (_nTeamRank == null))
					 _nTeamRank = value ? nTeamRank : (int?)null;
		  }
		}
		private bool ShouldSerializenTeamRank() { return nTeamRankSpecified; }
		private void ResetnTeamRank() { nTeamRankSpecified = false; }

		/// <summary>
		/// Bool field: the getter falls back to false, so an absent flag and an explicit false read
		/// alike.
		/// </summary>
		private bool? _bBreak;
		/// <summary>
		/// DataFormat.Default is the normal protobuf encoding for a bool, a one-byte varint of 0 or
		/// 1 after the tag.
		/// </summary>
		[ProtoMember(13, IsRequired = false, Name=@"bBreak", DataFormat = DataFormat.Default)]
		public bool bBreak
		{
		  get { return _bBreak ?? default(bool); }
		  set { _bBreak = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool bBreakSpecified
		{
		  get { return _bBreak != null; }
		  set
		  {
				if (value == (_bBreak == null))
					 _bBreak = value ? bBreak : (bool?)null;
		  }
		}
		private bool ShouldSerializebBreak() { return bBreakSpecified; }
		private void ResetbBreak() { bBreakSpecified = false; }

		private int? _nPerfect;
		[ProtoMember(14, IsRequired = false, Name=@"nPerfect", DataFormat = DataFormat.TwosComplement)]
		public int nPerfect
		{
		  get { return _nPerfect ?? default(int); }
		  set { _nPerfect = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nPerfectSpecified
		{
		  get { return _nPerfect != null; }
		  set
		  {
				if (value == (_nPerfect == null))
					 _nPerfect = value ? nPerfect : (int?)null;
		  }
		}
		private bool ShouldSerializenPerfect() { return nPerfectSpecified; }
		private void ResetnPerfect() { nPerfectSpecified = false; }

		private int? _nGreat;
		[ProtoMember(15, IsRequired = false, Name=@"nGreat", DataFormat = DataFormat.TwosComplement)]
		public int nGreat
		{
		  get { return _nGreat ?? default(int); }
		  set { _nGreat = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nGreatSpecified
		{
		  get { return _nGreat != null; }
		  set
		  {
				if (value == (_nGreat == null))
					 _nGreat = value ? nGreat : (int?)null;
		  }
		}
		private bool ShouldSerializenGreat() { return nGreatSpecified; }
		private void ResetnGreat() { nGreatSpecified = false; }

		private int? _nGood;
		[ProtoMember(16, IsRequired = false, Name=@"nGood", DataFormat = DataFormat.TwosComplement)]
		public int nGood
		{
		  get { return _nGood ?? default(int); }
		  set { _nGood = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nGoodSpecified
		{
		  get { return _nGood != null; }
		  set
		  {
				if (value == (_nGood == null))
					 _nGood = value ? nGood : (int?)null;
		  }
		}
		private bool ShouldSerializenGood() { return nGoodSpecified; }
		private void ResetnGood() { nGoodSpecified = false; }

		private int? _nMiss;
		[ProtoMember(17, IsRequired = false, Name=@"nMiss", DataFormat = DataFormat.TwosComplement)]
		public int nMiss
		{
		  get { return _nMiss ?? default(int); }
		  set { _nMiss = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nMissSpecified
		{
		  get { return _nMiss != null; }
		  set
		  {
				if (value == (_nMiss == null))
					 _nMiss = value ? nMiss : (int?)null;
		  }
		}
		private bool ShouldSerializenMiss() { return nMissSpecified; }
		private void ResetnMiss() { nMissSpecified = false; }

		/// <summary>
		/// nCPerfect and nMaxCPerfect are separate tags from nPerfect; each is present only if its
		/// own setter or Specified flag was used.
		/// </summary>
		private int? _nCPerfect;
		[ProtoMember(18, IsRequired = false, Name=@"nCPerfect", DataFormat = DataFormat.TwosComplement)]
		public int nCPerfect
		{
		  get { return _nCPerfect ?? default(int); }
		  set { _nCPerfect = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nCPerfectSpecified
		{
		  get { return _nCPerfect != null; }
		  set
		  {
				if (value == (_nCPerfect == null))
					 _nCPerfect = value ? nCPerfect : (int?)null;
		  }
		}
		private bool ShouldSerializenCPerfect() { return nCPerfectSpecified; }
		private void ResetnCPerfect() { nCPerfectSpecified = false; }

		private int? _nMaxCPerfect;
		[ProtoMember(19, IsRequired = false, Name=@"nMaxCPerfect", DataFormat = DataFormat.TwosComplement)]
		public int nMaxCPerfect
		{
		  get { return _nMaxCPerfect ?? default(int); }
		  set { _nMaxCPerfect = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nMaxCPerfectSpecified
		{
		  get { return _nMaxCPerfect != null; }
		  set
		  {
				if (value == (_nMaxCPerfect == null))
					 _nMaxCPerfect = value ? nMaxCPerfect : (int?)null;
		  }
		}
		private bool ShouldSerializenMaxCPerfect() { return nMaxCPerfectSpecified; }
		private void ResetnMaxCPerfect() { nMaxCPerfectSpecified = false; }

		private int? _nKeyPerfect;
		[ProtoMember(20, IsRequired = false, Name=@"nKeyPerfect", DataFormat = DataFormat.TwosComplement)]
		public int nKeyPerfect
		{
		  get { return _nKeyPerfect ?? default(int); }
		  set { _nKeyPerfect = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nKeyPerfectSpecified
		{
		  get { return _nKeyPerfect != null; }
		  set
		  {
				if (value == (_nKeyPerfect == null))
					 _nKeyPerfect = value ? nKeyPerfect : (int?)null;
		  }
		}
		private bool ShouldSerializenKeyPerfect() { return nKeyPerfectSpecified; }
		private void ResetnKeyPerfect() { nKeyPerfectSpecified = false; }

		private int? _nKeyGreat;
		[ProtoMember(21, IsRequired = false, Name=@"nKeyGreat", DataFormat = DataFormat.TwosComplement)]
		public int nKeyGreat
		{
		  get { return _nKeyGreat ?? default(int); }
		  set { _nKeyGreat = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nKeyGreatSpecified
		{
		  get { return _nKeyGreat != null; }
		  set
		  {
				if (value == (_nKeyGreat == null))
					 _nKeyGreat = value ? nKeyGreat : (int?)null;
		  }
		}
		private bool ShouldSerializenKeyGreat() { return nKeyGreatSpecified; }
		private void ResetnKeyGreat() { nKeyGreatSpecified = false; }

		private int? _nKeyGood;
		[ProtoMember(22, IsRequired = false, Name=@"nKeyGood", DataFormat = DataFormat.TwosComplement)]
		public int nKeyGood
		{
		  get { return _nKeyGood ?? default(int); }
		  set { _nKeyGood = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nKeyGoodSpecified
		{
		  get { return _nKeyGood != null; }
		  set
		  {
				if (value == (_nKeyGood == null))
					 _nKeyGood = value ? nKeyGood : (int?)null;
		  }
		}
		private bool ShouldSerializenKeyGood() { return nKeyGoodSpecified; }
		private void ResetnKeyGood() { nKeyGoodSpecified = false; }

		private int? _nKeyMiss;
		[ProtoMember(23, IsRequired = false, Name=@"nKeyMiss", DataFormat = DataFormat.TwosComplement)]
		public int nKeyMiss
		{
		  get { return _nKeyMiss ?? default(int); }
		  set { _nKeyMiss = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nKeyMissSpecified
		{
		  get { return _nKeyMiss != null; }
		  set
		  {
				if (value == (_nKeyMiss == null))
					 _nKeyMiss = value ? nKeyMiss : (int?)null;
		  }
		}
		private bool ShouldSerializenKeyMiss() { return nKeyMissSpecified; }
		private void ResetnKeyMiss() { nKeyMissSpecified = false; }

		/// <summary>
		/// A sender that never sets this leaves it out of the message entirely, and a reader then
		/// gets 0.
		/// </summary>
		private int? _nValidKeyCount;
		[ProtoMember(24, IsRequired = false, Name=@"nValidKeyCount", DataFormat = DataFormat.TwosComplement)]
		public int nValidKeyCount
		{
		  get { return _nValidKeyCount ?? default(int); }
		  set { _nValidKeyCount = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nValidKeyCountSpecified
		{
		  get { return _nValidKeyCount != null; }
		  set
		  {
				if (value == (_nValidKeyCount == null))
					 _nValidKeyCount = value ? nValidKeyCount : (int?)null;
		  }
		}
		private bool ShouldSerializenValidKeyCount() { return nValidKeyCountSpecified; }
		private void ResetnValidKeyCount() { nValidKeyCountSpecified = false; }

		/// <summary>
		/// nRoundComb is a separate tag from nComb and nMaxComb; setting one does not set the
		/// others.
		/// </summary>
		private int? _nRoundComb;
		[ProtoMember(25, IsRequired = false, Name=@"nRoundComb", DataFormat = DataFormat.TwosComplement)]
		public int nRoundComb
		{
		  get { return _nRoundComb ?? default(int); }
		  set { _nRoundComb = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nRoundCombSpecified
		{
		  get { return _nRoundComb != null; }
		  set
		  {
				if (value == (_nRoundComb == null))
					 _nRoundComb = value ? nRoundComb : (int?)null;
		  }
		}
		private bool ShouldSerializenRoundComb() { return nRoundCombSpecified; }
		private void ResetnRoundComb() { nRoundCombSpecified = false; }

		/// <summary>
		/// Second enum field; unlike operationResult, its fallback is enmRoundType_Normal.
		/// </summary>
		private RoundType? _roundType;
		[ProtoMember(26, IsRequired = false, Name=@"roundType", DataFormat = DataFormat.TwosComplement)]
		public RoundType roundType
		{
		  // An absent roundType reads as Normal, so code that branches on it treats a message
		  // without tag 26 as a normal round.
		  get { return _roundType ?? RoundType.enmRoundType_Normal; }
		  set { _roundType = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool roundTypeSpecified
		{
		  get { return _roundType != null; }
		  set
		  {
				// Setting roundTypeSpecified to true on an absent field stores Normal, the
				// getter's fallback.
				if (value == (_roundType == null))
					 _roundType = value ? roundType : (RoundType?)null;
		  }
		}
		private bool ShouldSerializeroundType() { return roundTypeSpecified; }
		private void ResetroundType() { roundTypeSpecified = false; }

		/// <summary>
		/// Holds tags this class does not declare that were read from incoming data, so they are
		/// written back out if the object is serialized again; it stays null until protobuf-net
		/// asks for it with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible implementation that protobuf-net calls; passing the field by ref
		/// lets the helper create and store the buffer on first use.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
