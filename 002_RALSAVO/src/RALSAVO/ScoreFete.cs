/*
 * Defines protobuf-net message contracts for a player's score and ranking stats, a list of those
 * stats, a single match record, and a winner/loser report. Each optional scalar field lives in a
 * nullable backing field, and null means "never set". The public property hides that by returning
 * a default, while the paired Specified property and the ShouldSerialize/Reset methods expose it,
 * so only assigned fields are written and a stored zero is kept apart from an absent value.
 * FeteRankData carries a list of FetePlayerInfo, and FetePlayerInfo nests a RoleGeneralInfo. Every
 * class implements IExtensible, so fields the contract does not know are kept in an extension
 * object and survive a read-then-write round trip.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO {
   /// <summary>
   /// Fifteen optional integer fields use tags 1 to 15, and a nested genInfo message uses tag 16.
   /// The tag numbers, not the property names, identify fields on the wire, so renumbering breaks
   /// compatibility with data already encoded by other peers.
   /// </summary>
   [Serializable, ProtoContract(Name=@"FetePlayerInfo")]
  public class FetePlayerInfo : IExtensible
  {
    /// <summary>
    /// Null marks the field as absent, and nothing else records presence. Every property below
    /// reads or writes this one slot.
    /// </summary>
    private long? _roleid;
    /// <summary>
    /// TwosComplement writes a plain varint, so a negative roleid costs ten bytes on the wire
    /// instead of being zigzag-encoded.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"roleid", DataFormat = DataFormat.TwosComplement)]
    public long roleid
    {
      // An unset field reads as 0, so this getter cannot tell "absent" from "zero". Check
      // roleidSpecified for that.
      get { return _roleid ?? default(long); }
      // Assigning any value, 0 included, makes the field present, and it will then be serialized.
      set { _roleid = value; }
    }
    /// <summary>
    /// XmlIgnore keeps the flag from being written as its own XML element, and Browsable(false)
    /// hides it from property grids. It stays a plain public property for code.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public bool roleidSpecified
    {
      get { return _roleid != null; }
      // Acts only when the request flips the current state. For example, with _roleid null,
      // setting true stores this.roleid, which is 0. With _roleid 5, setting false clears it to
      // null. With _roleid 5, setting true does nothing, so an existing value is never
      // overwritten.
      set { if (value == (_roleid == null)) _roleid = value ? this.roleid : (long?)null; }
    }
    /// <summary>
    /// protobuf-net and XmlSerializer find ShouldSerialize plus the property name by reflection, so
    /// the method may stay private, but renaming it silently turns off the omit-when-unset
    /// behaviour.
    /// </summary>
    private bool ShouldSerializeroleid() { return roleidSpecified; }
    /// <summary>
    /// Reset plus the property name is the companion convention, used by component tooling. It
    /// clears the field back to null.
    /// </summary>
    private void Resetroleid() { roleidSpecified = false; }

    /// <summary>
    /// Tag 2, following the same nullable, Specified and ShouldSerialize pattern as roleid.
    /// </summary>
    private int? _score;
    [ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
    public int score
    {
      get { return _score ?? default(int); }
      set { _score = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool scoreSpecified
    {
      get { return _score != null; }
      // Setting true on an unset score stores 0, and setting false clears it to null.
      set { if (value == (_score == null)) _score = value ? this.score : (int?)null; }
    }
    private bool ShouldSerializescore() { return scoreSpecified; }
    private void Resetscore() { scoreSpecified = false; }

    /// <summary>
    /// Tag 3, same optional-int pattern.
    /// </summary>
    private int? _grade;
    [ProtoMember(3, IsRequired = false, Name=@"grade", DataFormat = DataFormat.TwosComplement)]
    public int grade
    {
      get { return _grade ?? default(int); }
      set { _grade = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool gradeSpecified
    {
      get { return _grade != null; }
      set { if (value == (_grade == null)) _grade = value ? this.grade : (int?)null; }
    }
    private bool ShouldSerializegrade() { return gradeSpecified; }
    private void Resetgrade() { gradeSpecified = false; }

    /// <summary>
    /// Tag 4 is a long here, while FeteRecordInfo declares its own recordTime as uint. Copying
    /// between the two needs an explicit conversion and can fail on negative or large values.
    /// </summary>
    private long? _recordTime;
    [ProtoMember(4, IsRequired = false, Name=@"recordTime", DataFormat = DataFormat.TwosComplement)]
    public long recordTime
    {
      get { return _recordTime ?? default(long); }
      set { _recordTime = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool recordTimeSpecified
    {
      get { return _recordTime != null; }
      set { if (value == (_recordTime == null)) _recordTime = value ? this.recordTime : (long?)null; }
    }
    private bool ShouldSerializerecordTime() { return recordTimeSpecified; }
    private void ResetrecordTime() { recordTimeSpecified = false; }

    /// <summary>
    /// Tag 5, same optional-int pattern.
    /// </summary>
    private int? _rank;
    [ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank ?? default(int); }
      set { _rank = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool rankSpecified
    {
      get { return _rank != null; }
      set { if (value == (_rank == null)) _rank = value ? this.rank : (int?)null; }
    }
    private bool ShouldSerializerank() { return rankSpecified; }
    private void Resetrank() { rankSpecified = false; }

    /// <summary>
    /// Tags 6 to 8 hold three separate counters. The code applies no relation between them, such as
    /// win plus lost equalling total.
    /// </summary>
    private int? _lostCount;
    [ProtoMember(6, IsRequired = false, Name=@"lostCount", DataFormat = DataFormat.TwosComplement)]
    public int lostCount
    {
      get { return _lostCount ?? default(int); }
      set { _lostCount = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool lostCountSpecified
    {
      get { return _lostCount != null; }
      set { if (value == (_lostCount == null)) _lostCount = value ? this.lostCount : (int?)null; }
    }
    private bool ShouldSerializelostCount() { return lostCountSpecified; }
    private void ResetlostCount() { lostCountSpecified = false; }

    private int? _winCount;
    [ProtoMember(7, IsRequired = false, Name=@"winCount", DataFormat = DataFormat.TwosComplement)]
    public int winCount
    {
      get { return _winCount ?? default(int); }
      set { _winCount = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool winCountSpecified
    {
      get { return _winCount != null; }
      set { if (value == (_winCount == null)) _winCount = value ? this.winCount : (int?)null; }
    }
    private bool ShouldSerializewinCount() { return winCountSpecified; }
    private void ResetwinCount() { winCountSpecified = false; }

    /// <summary>
    /// Tag 8, same optional-int pattern.
    /// </summary>
    private int? _gameCount;
    [ProtoMember(8, IsRequired = false, Name=@"gameCount", DataFormat = DataFormat.TwosComplement)]
    public int gameCount
    {
      get { return _gameCount ?? default(int); }
      set { _gameCount = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool gameCountSpecified
    {
      get { return _gameCount != null; }
      set { if (value == (_gameCount == null)) _gameCount = value ? this.gameCount : (int?)null; }
    }
    private bool ShouldSerializegameCount() { return gameCountSpecified; }
    private void ResetgameCount() { gameCountSpecified = false; }

    /// <summary>
    /// Tags 9 to 11 repeat the counter trio under separate fields, and each is set, reset and
    /// serialized independently of tags 6 to 8.
    /// </summary>
    private int? _lostTotalCount;
    [ProtoMember(9, IsRequired = false, Name=@"lostTotalCount", DataFormat = DataFormat.TwosComplement)]
    public int lostTotalCount
    {
      get { return _lostTotalCount ?? default(int); }
      set { _lostTotalCount = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool lostTotalCountSpecified
    {
      get { return _lostTotalCount != null; }
      set { if (value == (_lostTotalCount == null)) _lostTotalCount = value ? this.lostTotalCount : (int?)null; }
    }
    private bool ShouldSerializelostTotalCount() { return lostTotalCountSpecified; }
    private void ResetlostTotalCount() { lostTotalCountSpecified = false; }

    private int? _winTotalCount;
    [ProtoMember(10, IsRequired = false, Name=@"winTotalCount", DataFormat = DataFormat.TwosComplement)]
    public int winTotalCount
    {
      get { return _winTotalCount ?? default(int); }
      set { _winTotalCount = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool winTotalCountSpecified
    {
      get { return _winTotalCount != null; }
      set { if (value == (_winTotalCount == null)) _winTotalCount = value ? this.winTotalCount : (int?)null; }
    }
    private bool ShouldSerializewinTotalCount() { return winTotalCountSpecified; }
    private void ResetwinTotalCount() { winTotalCountSpecified = false; }

    private int? _gameTotalCount;
    [ProtoMember(11, IsRequired = false, Name=@"gameTotalCount", DataFormat = DataFormat.TwosComplement)]
    public int gameTotalCount
    {
      get { return _gameTotalCount ?? default(int); }
      set { _gameTotalCount = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool gameTotalCountSpecified
    {
      get { return _gameTotalCount != null; }
      set { if (value == (_gameTotalCount == null)) _gameTotalCount = value ? this.gameTotalCount : (int?)null; }
    }
    private bool ShouldSerializegameTotalCount() { return gameTotalCountSpecified; }
    private void ResetgameTotalCount() { gameTotalCountSpecified = false; }

    /// <summary>
    /// Tag 12, same optional-int pattern.
    /// </summary>
    private int? _continueWin;
    [ProtoMember(12, IsRequired = false, Name=@"continueWin", DataFormat = DataFormat.TwosComplement)]
    public int continueWin
    {
      get { return _continueWin ?? default(int); }
      set { _continueWin = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool continueWinSpecified
    {
      get { return _continueWin != null; }
      set { if (value == (_continueWin == null)) _continueWin = value ? this.continueWin : (int?)null; }
    }
    private bool ShouldSerializecontinueWin() { return continueWinSpecified; }
    private void ResetcontinueWin() { continueWinSpecified = false; }

    /// <summary>
    /// Tags 13 to 15 are independent fields. Nothing here keeps them in step with score, rank or
    /// continueWin, so callers must update them themselves.
    /// </summary>
    private int? _maxScore;
    [ProtoMember(13, IsRequired = false, Name=@"maxScore", DataFormat = DataFormat.TwosComplement)]
    public int maxScore
    {
      get { return _maxScore ?? default(int); }
      set { _maxScore = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool maxScoreSpecified
    {
      get { return _maxScore != null; }
      set { if (value == (_maxScore == null)) _maxScore = value ? this.maxScore : (int?)null; }
    }
    private bool ShouldSerializemaxScore() { return maxScoreSpecified; }
    private void ResetmaxScore() { maxScoreSpecified = false; }

    private int? _maxRank;
    [ProtoMember(14, IsRequired = false, Name=@"maxRank", DataFormat = DataFormat.TwosComplement)]
    public int maxRank
    {
      get { return _maxRank ?? default(int); }
      set { _maxRank = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool maxRankSpecified
    {
      get { return _maxRank != null; }
      set { if (value == (_maxRank == null)) _maxRank = value ? this.maxRank : (int?)null; }
    }
    private bool ShouldSerializemaxRank() { return maxRankSpecified; }
    private void ResetmaxRank() { maxRankSpecified = false; }

    private int? _maxContinueWin;
    [ProtoMember(15, IsRequired = false, Name=@"maxContinueWin", DataFormat = DataFormat.TwosComplement)]
    public int maxContinueWin
    {
      get { return _maxContinueWin ?? default(int); }
      set { _maxContinueWin = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool maxContinueWinSpecified
    {
      get { return _maxContinueWin != null; }
      set { if (value == (_maxContinueWin == null)) _maxContinueWin = value ? this.maxContinueWin : (int?)null; }
    }
    private bool ShouldSerializemaxContinueWin() { return maxContinueWinSpecified; }
    private void ResetmaxContinueWin() { maxContinueWinSpecified = false; }

    /// <summary>
    /// A reference type uses null itself to mean absent, so there is no Specified pair.
    /// DefaultValue(null) tells serializers that null is the default to skip, and the getter
    /// returns the stored reference as is, so callers must check it for null.
    /// </summary>
    private RoleGeneralInfo _genInfo;
    [ProtoMember(16, IsRequired = false, Name=@"genInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public RoleGeneralInfo genInfo
    {
      get { return _genInfo; }
      set { _genInfo = value; }
    }
    /// <summary>
    /// Holds fields read from the wire that this contract does not declare. It stays null until
    /// Extensible.GetExtensionObject creates it.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// An explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. It delegates lazy creation to protobuf-net when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Wraps a repeated field of FetePlayerInfo under tag 1, with no other data of its own.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FeteRankData")]
  public class FeteRankData : IExtensible
  {
    /// <summary>
    /// The list is created with the object and has no setter, so the getter never returns null.
    /// protobuf-net adds decoded items into this existing list, so deserializing into a reused
    /// instance appends to what is already there. An empty list writes nothing.
    /// </summary>
    private readonly List<FetePlayerInfo> _rankdata = new List<FetePlayerInfo>();
    [ProtoMember(1, Name=@"rankdata", DataFormat = DataFormat.Default)]
    public List<FetePlayerInfo> rankdata
    {
      get { return _rankdata; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Five optional fields make up one match record, using the same nullable, Specified and
    /// ShouldSerialize pattern as FetePlayerInfo.
    /// </summary>
    [Serializable, ProtoContract(Name=@"FeteRecordInfo")]
  public class FeteRecordInfo : IExtensible
  {
    /// <summary>
    /// Tag 1, a long with the usual optional pattern. An unset value reads as 0.
    /// </summary>
    private long? _enemyid;
    [ProtoMember(1, IsRequired = false, Name=@"enemyid", DataFormat = DataFormat.TwosComplement)]
    public long enemyid
    {
      get { return _enemyid ?? default(long); }
      set { _enemyid = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool enemyidSpecified
    {
      get { return _enemyid != null; }
      set { if (value == (_enemyid == null)) _enemyid = value ? this.enemyid : (long?)null; }
    }
    private bool ShouldSerializeenemyid() { return enemyidSpecified; }
    private void Resetenemyid() { enemyidSpecified = false; }

    /// <summary>
    /// A uint written as an unsigned varint, so values above int.MaxValue round-trip but can never
    /// be negative. Unset reads as 0.
    /// </summary>
    private uint? _enemystage;
    [ProtoMember(2, IsRequired = false, Name=@"enemystage", DataFormat = DataFormat.TwosComplement)]
    public uint enemystage
    {
      get { return _enemystage ?? default(uint); }
      set { _enemystage = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool enemystageSpecified
    {
      get { return _enemystage != null; }
      set { if (value == (_enemystage == null)) _enemystage = value ? this.enemystage : (uint?)null; }
    }
    private bool ShouldSerializeenemystage() { return enemystageSpecified; }
    private void Resetenemystage() { enemystageSpecified = false; }

    /// <summary>
    /// A uint, unlike the long recordTime in FetePlayerInfo. Values round-trip only within 0 to
    /// uint.MaxValue.
    /// </summary>
    private uint? _recordTime;
    [ProtoMember(3, IsRequired = false, Name=@"recordTime", DataFormat = DataFormat.TwosComplement)]
    public uint recordTime
    {
      get { return _recordTime ?? default(uint); }
      set { _recordTime = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool recordTimeSpecified
    {
      get { return _recordTime != null; }
      set { if (value == (_recordTime == null)) _recordTime = value ? this.recordTime : (uint?)null; }
    }
    private bool ShouldSerializerecordTime() { return recordTimeSpecified; }
    private void ResetrecordTime() { recordTimeSpecified = false; }

    /// <summary>
    /// A signed int, so negative deltas are kept. With TwosComplement, each negative value costs
    /// ten bytes on the wire.
    /// </summary>
    private int? _changeScore;
    [ProtoMember(4, IsRequired = false, Name=@"changeScore", DataFormat = DataFormat.TwosComplement)]
    public int changeScore
    {
      get { return _changeScore ?? default(int); }
      set { _changeScore = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool changeScoreSpecified
    {
      get { return _changeScore != null; }
      set { if (value == (_changeScore == null)) _changeScore = value ? this.changeScore : (int?)null; }
    }
    private bool ShouldSerializechangeScore() { return changeScoreSpecified; }
    private void ResetchangeScore() { changeScoreSpecified = false; }

    /// <summary>
    /// An unset gameRet reads as 0, which an explicit 0 also returns. Use gameRetSpecified to tell
    /// the two apart.
    /// </summary>
    private int? _gameRet;
    [ProtoMember(5, IsRequired = false, Name=@"gameRet", DataFormat = DataFormat.TwosComplement)]
    public int gameRet
    {
      get { return _gameRet ?? default(int); }
      set { _gameRet = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool gameRetSpecified
    {
      get { return _gameRet != null; }
      set { if (value == (_gameRet == null)) _gameRet = value ? this.gameRet : (int?)null; }
    }
    private bool ShouldSerializegameRet() { return gameRetSpecified; }
    private void ResetgameRet() { gameRetSpecified = false; }
    /// <summary>
    /// Extension storage for unknown fields, exactly as in the other classes.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Pairs each side of a result: an id, a name and a score for the winner (tags 1 to 3) and for
    /// the loser (tags 4 to 6).
    /// </summary>
    [Serializable, ProtoContract(Name=@"FeteReportInfo")]
  public class FeteReportInfo : IExtensible
  {
    /// <summary>
    /// Tag 1, an optional long with the same Specified flag pattern.
    /// </summary>
    private long? _winerID;
    [ProtoMember(1, IsRequired = false, Name=@"winerID", DataFormat = DataFormat.TwosComplement)]
    public long winerID
    {
      get { return _winerID ?? default(long); }
      set { _winerID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool winerIDSpecified
    {
      get { return _winerID != null; }
      set { if (value == (_winerID == null)) _winerID = value ? this.winerID : (long?)null; }
    }
    private bool ShouldSerializewinerID() { return winerIDSpecified; }
    private void ResetwinerID() { winerIDSpecified = false; }

    /// <summary>
    /// Null marks the name as absent. An explicitly assigned empty string counts as present and is
    /// still written.
    /// </summary>
    private string _winerName;
    [ProtoMember(2, IsRequired = false, Name=@"winerName", DataFormat = DataFormat.Default)]
    public string winerName
    {
      // The getter substitutes an empty string when unset, so through this property an unset name
      // and an empty name look alike.
      get { return _winerName ?? ""; }
      set { _winerName = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool winerNameSpecified
    {
      get { return _winerName != null; }
      // Setting true on an unset name stores the substituted empty string and makes it present.
      // Setting false clears it back to null.
      set { if (value == (_winerName == null)) _winerName = value ? this.winerName : (string)null; }
    }
    
    private bool ShouldSerializewinerName() { return winerNameSpecified; }
    private void ResetwinerName() { winerNameSpecified = false; }

    /// <summary>
    /// A uint score, so no negative values. Unset reads as 0.
    /// </summary>
    private uint? _winerGameScore;
    [ProtoMember(3, IsRequired = false, Name=@"winerGameScore", DataFormat = DataFormat.TwosComplement)]
    public uint winerGameScore
    {
      get { return _winerGameScore ?? default(uint); }
      set { _winerGameScore = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool winerGameScoreSpecified
    {
      get { return _winerGameScore != null; }
      set { if (value == (_winerGameScore == null)) _winerGameScore = value ? this.winerGameScore : (uint?)null; }
    }
    private bool ShouldSerializewinerGameScore() { return winerGameScoreSpecified; }
    private void ResetwinerGameScore() { winerGameScoreSpecified = false; }

    /// <summary>
    /// Tag 4, mirroring winerID for the losing side.
    /// </summary>
    private long? _loserID;
    [ProtoMember(4, IsRequired = false, Name=@"loserID", DataFormat = DataFormat.TwosComplement)]
    public long loserID
    {
      get { return _loserID ?? default(long); }
      set { _loserID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool loserIDSpecified
    {
      get { return _loserID != null; }
      set { if (value == (_loserID == null)) _loserID = value ? this.loserID : (long?)null; }
    }
    private bool ShouldSerializeloserID() { return loserIDSpecified; }
    private void ResetloserID() { loserIDSpecified = false; }

    /// <summary>
    /// Tag 5 behaves like winerName: null is absent, and the getter substitutes an empty string.
    /// </summary>
    private string _loserName;
    [ProtoMember(5, IsRequired = false, Name=@"loserName", DataFormat = DataFormat.Default)]
    public string loserName
    {
      get { return _loserName ?? ""; }
      set { _loserName = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool loserNameSpecified {
      get { return _loserName != null; }
      set { if (value == (_loserName == null)) _loserName = value ? this.loserName : (string)null; } 
    }
    
    private bool ShouldSerializeloserName() { return loserNameSpecified; }
    private void ResetloserName() { loserNameSpecified = false; }

    /// <summary>
    /// Tag 6, a uint score mirroring winerGameScore.
    /// </summary>
    private uint? _loserGameScore;
    [ProtoMember(6, IsRequired = false, Name=@"loserGameScore", DataFormat = DataFormat.TwosComplement)]
    public uint loserGameScore
    {
      get { return _loserGameScore ?? default(uint); }
      set { _loserGameScore = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool loserGameScoreSpecified
    {
      get { return _loserGameScore != null; }
      set { if (value == (_loserGameScore == null)) _loserGameScore = value ? this.loserGameScore : (uint?)null; }
    }
    private bool ShouldSerializeloserGameScore() { return loserGameScoreSpecified; }
    private void ResetloserGameScore() { loserGameScoreSpecified = false; }
    /// <summary>
    /// Extension storage, so report fields unknown to this contract survive re-serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  
}
