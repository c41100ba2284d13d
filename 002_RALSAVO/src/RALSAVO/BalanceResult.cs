/*
 * Holds one result record as a protobuf-net message: a long role id, a run of int counters and
 * totals, a DanceGrade value, an optional ItemGained, two int lists and a slot for unknown fields.
 * Each scalar keeps a nullable backing field, so the object can tell a value that was never set
 * apart from one set to zero. The public getter hides that by returning a fallback, while the
 * paired Specified property, ShouldSerialize method and Reset method all read or clear the same
 * backing field. protobuf-net finds those helpers by their names and writes a scalar only when its
 * backing field holds a value. The lists and the bonus item have no Specified flag: an empty list
 * writes nothing and a null item is skipped.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace RALSAVO
{
  /// <summary>
  /// The wire carries only member tag numbers, not property names, so the numbers in the
  /// ProtoMember attributes must stay fixed for data already stored or exchanged to keep decoding
  /// into the same properties.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"BalanceResult")]
  [global::System.Serializable]
  public class BalanceResult : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The parameterless constructor is what protobuf-net and XmlSerializer use to create an
    /// instance before filling it; every optional scalar starts unset (null), the bonus item starts
    /// null and both lists start empty.
    /// </summary>
    public BalanceResult() {}
    
    /// <summary>
    /// Null means the role id was never assigned or was reset; a 0 assigned on purpose is a
    /// separate, present value.
    /// </summary>
    private long? _nRoleID;
    /// <summary>
    /// Tag 1 uses TwosComplement, a plain varint: small non-negative ids take few bytes, but any
    /// negative long takes the full ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      // An unset field reads as 0, so code that needs to know whether an id arrived must check
      // nRoleIDSpecified instead of comparing with 0.
      get { return _nRoleID ?? default(long); }
      // Any assignment, 0 included, marks the field present, so it will be written on the next
      // serialize.
      set { _nRoleID = value; }
    }
    /// <summary>
    /// Hidden from XmlSerializer output and from property grids, since it only reports presence and
    /// holds no data of its own.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      // Acts only when the requested state differs from the current one: true on an unset field
      // stores the getter's 0 and makes it present, false on a set field nulls it, and true on a
      // set field or false on an unset one does nothing, so an existing value is never
      // overwritten.
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net calls this by name before writing tag 1; returning false leaves the field out
    /// of the bytes entirely instead of writing a 0.
    /// </summary>
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    /// <summary>
    /// protobuf-net calls this by name to clear the field; it goes through the Specified setter, so
    /// clearing an already unset field is a no-op.
    /// </summary>
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Same presence pattern as the role id, held as an int.
    /// </summary>
    private int? _nPlaceID;
    /// <summary>
    /// With TwosComplement, an int such as 1 encodes in one byte but -1 takes ten; switching this
    /// to a zigzag format would change the bytes and stop old data from decoding to the same
    /// values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nPlaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPlaceID
    {
      // Example: a fresh object gives nPlaceID == 0 and nPlaceIDSpecified == false; after nPlaceID
      // = 0 it still reads 0, but nPlaceIDSpecified is true and tag 2 is written with value 0.
      get { return _nPlaceID ?? default(int); }
      set { _nPlaceID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPlaceIDSpecified
    {
      get { return _nPlaceID != null; }
      // After nPlaceID = 5, setting nPlaceIDSpecified = true leaves 5 in place; only setting it to
      // false drops the value back to unset.
      set { if (value == (_nPlaceID == null)) _nPlaceID = value ? this.nPlaceID : (int?)null; }
    }
    private bool ShouldSerializenPlaceID() { return nPlaceIDSpecified; }
    private void ResetnPlaceID() { nPlaceIDSpecified = false; }

    /// <summary>
    /// Tags 3 to 6 (nPerfect, nGreat, nGood, nMiss) repeat the same nullable-backed pattern; each
    /// is independent, so setting one never marks another present.
    /// </summary>
    private int? _nPerfect;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nPerfect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPerfect
    {
      get { return _nPerfect ?? default(int); }
      set { _nPerfect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPerfectSpecified
    {
      get { return _nPerfect != null; }
      set { if (value == (_nPerfect == null)) _nPerfect = value ? this.nPerfect : (int?)null; }
    }
    /// <summary>
    /// Returning false here is what keeps an unset nPerfect off the wire; a reader then sees the
    /// tag missing and gets 0 from the getter.
    /// </summary>
    private bool ShouldSerializenPerfect() { return nPerfectSpecified; }
    private void ResetnPerfect() { nPerfectSpecified = false; }

    /// <summary>
    /// Tag 4; no code here relates nGreat to the other counters or checks their total.
    /// </summary>
    private int? _nGreat;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nGreat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nGreat
    {
      get { return _nGreat ?? default(int); }
      set { _nGreat = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nGreatSpecified
    {
      get { return _nGreat != null; }
      set { if (value == (_nGreat == null)) _nGreat = value ? this.nGreat : (int?)null; }
    }
    private bool ShouldSerializenGreat() { return nGreatSpecified; }
    private void ResetnGreat() { nGreatSpecified = false; }

    private int? _nGood;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nGood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nGood
    {
      get { return _nGood ?? default(int); }
      set { _nGood = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nGoodSpecified
    {
      get { return _nGood != null; }
      set { if (value == (_nGood == null)) _nGood = value ? this.nGood : (int?)null; }
    }
    private bool ShouldSerializenGood() { return nGoodSpecified; }
    private void ResetnGood() { nGoodSpecified = false; }

    /// <summary>
    /// Tag 6; like the other counters it accepts any int, negatives included, with no range check.
    /// </summary>
    private int? _nMiss;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nMiss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMiss
    {
      get { return _nMiss ?? default(int); }
      set { _nMiss = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMissSpecified
    {
      get { return _nMiss != null; }
      set { if (value == (_nMiss == null)) _nMiss = value ? this.nMiss : (int?)null; }
    }
    private bool ShouldSerializenMiss() { return nMissSpecified; }
    private void ResetnMiss() { nMissSpecified = false; }

    /// <summary>
    /// Tag 7; nScore and nRealScore (tag 8) are stored and sent separately, and nothing here
    /// derives one from the other or keeps them in step.
    /// </summary>
    private int? _nScore;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nScore
    {
      get { return _nScore ?? default(int); }
      set { _nScore = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nScoreSpecified
    {
      get { return _nScore != null; }
      set { if (value == (_nScore == null)) _nScore = value ? this.nScore : (int?)null; }
    }
    private bool ShouldSerializenScore() { return nScoreSpecified; }
    private void ResetnScore() { nScoreSpecified = false; }

    /// <summary>
    /// Tag 8; an unset nRealScore reads as 0 just like nScore, so presence must come from
    /// nRealScoreSpecified.
    /// </summary>
    private int? _nRealScore;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nRealScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nRealScore
    {
      get { return _nRealScore ?? default(int); }
      set { _nRealScore = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRealScoreSpecified
    {
      get { return _nRealScore != null; }
      set { if (value == (_nRealScore == null)) _nRealScore = value ? this.nRealScore : (int?)null; }
    }
    private bool ShouldSerializenRealScore() { return nRealScoreSpecified; }
    private void ResetnRealScore() { nRealScoreSpecified = false; }

    /// <summary>
    /// Tag 9; an unset rank reads as 0, so a reader that could treat 0 as a real rank must check
    /// nRankSpecified first.
    /// </summary>
    private int? _nRank;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nRank
    {
      get { return _nRank ?? default(int); }
      set { _nRank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRankSpecified
    {
      get { return _nRank != null; }
      set { if (value == (_nRank == null)) _nRank = value ? this.nRank : (int?)null; }
    }
    private bool ShouldSerializenRank() { return nRankSpecified; }
    private void ResetnRank() { nRankSpecified = false; }

    /// <summary>
    /// Tag 10; kept apart from nRank, and neither is computed from the other here.
    /// </summary>
    private int? _nTeamRank;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nTeamRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTeamRank
    {
      get { return _nTeamRank ?? default(int); }
      set { _nTeamRank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTeamRankSpecified
    {
      get { return _nTeamRank != null; }
      set { if (value == (_nTeamRank == null)) _nTeamRank = value ? this.nTeamRank : (int?)null; }
    }
    private bool ShouldSerializenTeamRank() { return nTeamRankSpecified; }
    private void ResetnTeamRank() { nTeamRankSpecified = false; }

    /// <summary>
    /// Tag 11; holds only the value assigned or decoded, with no check against the other counters.
    /// </summary>
    private int? _nMaxComb;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nMaxComb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMaxComb
    {
      get { return _nMaxComb ?? default(int); }
      set { _nMaxComb = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMaxCombSpecified
    {
      get { return _nMaxComb != null; }
      set { if (value == (_nMaxComb == null)) _nMaxComb = value ? this.nMaxComb : (int?)null; }
    }
    private bool ShouldSerializenMaxComb() { return nMaxCombSpecified; }
    private void ResetnMaxComb() { nMaxCombSpecified = false; }

    /// <summary>
    /// Tags 12 to 15 (nKeyPerfect, nKeyGreat, nKeyGood, nKeyMiss) are a second set of counters,
    /// separate from tags 3 to 6; no code here ties the two sets together.
    /// </summary>
    private int? _nKeyPerfect;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"nKeyPerfect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nKeyPerfect
    {
      get { return _nKeyPerfect ?? default(int); }
      set { _nKeyPerfect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nKeyPerfectSpecified
    {
      get { return _nKeyPerfect != null; }
      set { if (value == (_nKeyPerfect == null)) _nKeyPerfect = value ? this.nKeyPerfect : (int?)null; }
    }
    private bool ShouldSerializenKeyPerfect() { return nKeyPerfectSpecified; }
    private void ResetnKeyPerfect() { nKeyPerfectSpecified = false; }

    private int? _nKeyGreat;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"nKeyGreat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nKeyGreat
    {
      get { return _nKeyGreat ?? default(int); }
      set { _nKeyGreat = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nKeyGreatSpecified
    {
      get { return _nKeyGreat != null; }
      set { if (value == (_nKeyGreat == null)) _nKeyGreat = value ? this.nKeyGreat : (int?)null; }
    }
    private bool ShouldSerializenKeyGreat() { return nKeyGreatSpecified; }
    private void ResetnKeyGreat() { nKeyGreatSpecified = false; }

    private int? _nKeyGood;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"nKeyGood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nKeyGood
    {
      get { return _nKeyGood ?? default(int); }
      set { _nKeyGood = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nKeyGoodSpecified
    {
      get { return _nKeyGood != null; }
      set { if (value == (_nKeyGood == null)) _nKeyGood = value ? this.nKeyGood : (int?)null; }
    }
    private bool ShouldSerializenKeyGood() { return nKeyGoodSpecified; }
    private void ResetnKeyGood() { nKeyGoodSpecified = false; }

    private int? _nKeyMiss;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"nKeyMiss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nKeyMiss
    {
      get { return _nKeyMiss ?? default(int); }
      set { _nKeyMiss = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nKeyMissSpecified
    {
      get { return _nKeyMiss != null; }
      // Example: calling ResetnKeyMiss on a set value nulls the field, after which nKeyMiss reads
      // 0 and tag 15 is no longer written.
      set { if (value == (_nKeyMiss == null)) _nKeyMiss = value ? this.nKeyMiss : (int?)null; }
    }
    private bool ShouldSerializenKeyMiss() { return nKeyMissSpecified; }
    private void ResetnKeyMiss() { nKeyMissSpecified = false; }

    /// <summary>
    /// Tags 16 and 17; both are stored exactly as given, with no relation between nCPerfect and
    /// nMaxCPerfect enforced by this class.
    /// </summary>
    private int? _nCPerfect;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"nCPerfect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nCPerfect
    {
      get { return _nCPerfect ?? default(int); }
      set { _nCPerfect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCPerfectSpecified
    {
      get { return _nCPerfect != null; }
      set { if (value == (_nCPerfect == null)) _nCPerfect = value ? this.nCPerfect : (int?)null; }
    }
    private bool ShouldSerializenCPerfect() { return nCPerfectSpecified; }
    private void ResetnCPerfect() { nCPerfectSpecified = false; }

    private int? _nMaxCPerfect;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"nMaxCPerfect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMaxCPerfect
    {
      get { return _nMaxCPerfect ?? default(int); }
      set { _nMaxCPerfect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMaxCPerfectSpecified
    {
      get { return _nMaxCPerfect != null; }
      set { if (value == (_nMaxCPerfect == null)) _nMaxCPerfect = value ? this.nMaxCPerfect : (int?)null; }
    }
    private bool ShouldSerializenMaxCPerfect() { return nMaxCPerfectSpecified; }
    private void ResetnMaxCPerfect() { nMaxCPerfectSpecified = false; }

    /// <summary>
    /// Tags 18 and 19; plain counts with no range check, so any int, including negatives, is stored
    /// and sent.
    /// </summary>
    private int? _nKeyCount;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"nKeyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nKeyCount
    {
      get { return _nKeyCount ?? default(int); }
      set { _nKeyCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nKeyCountSpecified
    {
      get { return _nKeyCount != null; }
      set { if (value == (_nKeyCount == null)) _nKeyCount = value ? this.nKeyCount : (int?)null; }
    }
    private bool ShouldSerializenKeyCount() { return nKeyCountSpecified; }
    private void ResetnKeyCount() { nKeyCountSpecified = false; }

    private int? _nRoundCount;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"nRoundCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nRoundCount
    {
      get { return _nRoundCount ?? default(int); }
      set { _nRoundCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoundCountSpecified
    {
      get { return _nRoundCount != null; }
      set { if (value == (_nRoundCount == null)) _nRoundCount = value ? this.nRoundCount : (int?)null; }
    }
    private bool ShouldSerializenRoundCount() { return nRoundCountSpecified; }
    private void ResetnRoundCount() { nRoundCountSpecified = false; }

    /// <summary>
    /// Tag 20; held as an int, with no range or scale applied by this class.
    /// </summary>
    private int? _nAccuracy;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"nAccuracy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nAccuracy
    {
      get { return _nAccuracy ?? default(int); }
      set { _nAccuracy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAccuracySpecified
    {
      get { return _nAccuracy != null; }
      set { if (value == (_nAccuracy == null)) _nAccuracy = value ? this.nAccuracy : (int?)null; }
    }
    private bool ShouldSerializenAccuracy() { return nAccuracySpecified; }
    private void ResetnAccuracy() { nAccuracySpecified = false; }

    /// <summary>
    /// The enum is stored as nullable so an absent tag 21 can be told apart from a grade that was
    /// actually sent.
    /// </summary>
    private DanceGrade? _danceGrade;
    /// <summary>
    /// TwosComplement on an enum writes its underlying integer as a varint, so renumbering
    /// DanceGrade members would change what stored data decodes to.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"danceGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public DanceGrade danceGrade
    {
      // Unlike the int fields, an unset grade reads as enmDanceGrade_E rather than
      // default(DanceGrade); callers see that member whenever no grade arrived, and only
      // danceGradeSpecified tells the two cases apart.
      get { return _danceGrade ?? DanceGrade.enmDanceGrade_E; }
      set { _danceGrade = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool danceGradeSpecified
    {
      get { return _danceGrade != null; }
      // Setting danceGradeSpecified true on an unset field copies the getter's fallback, so
      // enmDanceGrade_E becomes a present value and is written.
      set { if (value == (_danceGrade == null)) _danceGrade = value ? this.danceGrade : (DanceGrade?)null; }
    }
    private bool ShouldSerializedanceGrade() { return danceGradeSpecified; }
    private void ResetdanceGrade() { danceGradeSpecified = false; }

    /// <summary>
    /// Tags 22 to 24 (nGCoinGained, nExpGained, nSkillGained) use the same pattern; each holds only
    /// what was assigned or decoded.
    /// </summary>
    private int? _nGCoinGained;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"nGCoinGained", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nGCoinGained
    {
      get { return _nGCoinGained ?? default(int); }
      set { _nGCoinGained = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nGCoinGainedSpecified
    {
      get { return _nGCoinGained != null; }
      set { if (value == (_nGCoinGained == null)) _nGCoinGained = value ? this.nGCoinGained : (int?)null; }
    }
    private bool ShouldSerializenGCoinGained() { return nGCoinGainedSpecified; }
    private void ResetnGCoinGained() { nGCoinGainedSpecified = false; }

    private int? _nExpGained;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"nExpGained", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nExpGained
    {
      get { return _nExpGained ?? default(int); }
      set { _nExpGained = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nExpGainedSpecified
    {
      get { return _nExpGained != null; }
      set { if (value == (_nExpGained == null)) _nExpGained = value ? this.nExpGained : (int?)null; }
    }
    private bool ShouldSerializenExpGained() { return nExpGainedSpecified; }
    private void ResetnExpGained() { nExpGainedSpecified = false; }

    private int? _nSkillGained;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"nSkillGained", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSkillGained
    {
      get { return _nSkillGained ?? default(int); }
      set { _nSkillGained = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSkillGainedSpecified
    {
      get { return _nSkillGained != null; }
      set { if (value == (_nSkillGained == null)) _nSkillGained = value ? this.nSkillGained : (int?)null; }
    }
    private bool ShouldSerializenSkillGained() { return nSkillGainedSpecified; }
    private void ResetnSkillGained() { nSkillGainedSpecified = false; }

    /// <summary>
    /// A reference member with no Specified flag: null means absent, and protobuf-net skips tag 25
    /// when it is null, while a non-null ItemGained is written as a nested message.
    /// </summary>
    private ItemGained _stBonusItem = null;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"stBonusItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemGained stBonusItem
    {
      // Returns the stored reference itself, so changes made through it alter this object's item.
      get { return _stBonusItem; }
      set { _stBonusItem = value; }
    }

    /// <summary>
    /// Tags 26 to 31 hold base, extra and VIP amounts as separate fields; the class computes no
    /// total from them or from nGCoinGained and nExpGained, so any sum is up to the code that fills
    /// them.
    /// </summary>
    private int? _nBaseGCoin;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"nBaseGCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBaseGCoin
    {
      get { return _nBaseGCoin ?? default(int); }
      set { _nBaseGCoin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBaseGCoinSpecified
    {
      get { return _nBaseGCoin != null; }
      set { if (value == (_nBaseGCoin == null)) _nBaseGCoin = value ? this.nBaseGCoin : (int?)null; }
    }
    private bool ShouldSerializenBaseGCoin() { return nBaseGCoinSpecified; }
    private void ResetnBaseGCoin() { nBaseGCoinSpecified = false; }

    private int? _nBaseExp;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"nBaseExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBaseExp
    {
      get { return _nBaseExp ?? default(int); }
      set { _nBaseExp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBaseExpSpecified
    {
      get { return _nBaseExp != null; }
      set { if (value == (_nBaseExp == null)) _nBaseExp = value ? this.nBaseExp : (int?)null; }
    }
    private bool ShouldSerializenBaseExp() { return nBaseExpSpecified; }
    private void ResetnBaseExp() { nBaseExpSpecified = false; }

    private int? _nExtraGCoin;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"nExtraGCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nExtraGCoin
    {
      get { return _nExtraGCoin ?? default(int); }
      set { _nExtraGCoin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nExtraGCoinSpecified
    {
      get { return _nExtraGCoin != null; }
      set { if (value == (_nExtraGCoin == null)) _nExtraGCoin = value ? this.nExtraGCoin : (int?)null; }
    }
    private bool ShouldSerializenExtraGCoin() { return nExtraGCoinSpecified; }
    private void ResetnExtraGCoin() { nExtraGCoinSpecified = false; }

    private int? _nExtraExp;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"nExtraExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nExtraExp
    {
      get { return _nExtraExp ?? default(int); }
      set { _nExtraExp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nExtraExpSpecified
    {
      get { return _nExtraExp != null; }
      set { if (value == (_nExtraExp == null)) _nExtraExp = value ? this.nExtraExp : (int?)null; }
    }
    private bool ShouldSerializenExtraExp() { return nExtraExpSpecified; }
    private void ResetnExtraExp() { nExtraExpSpecified = false; }

    private int? _nVIPGCoin;
    /// <summary>
    /// Tag 30; like every scalar here, an explicit 0 is written while an unset value is not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"nVIPGCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nVIPGCoin
    {
      get { return _nVIPGCoin ?? default(int); }
      set { _nVIPGCoin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nVIPGCoinSpecified
    {
      get { return _nVIPGCoin != null; }
      set { if (value == (_nVIPGCoin == null)) _nVIPGCoin = value ? this.nVIPGCoin : (int?)null; }
    }
    private bool ShouldSerializenVIPGCoin() { return nVIPGCoinSpecified; }
    private void ResetnVIPGCoin() { nVIPGCoinSpecified = false; }

    private int? _nVIPExp;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"nVIPExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nVIPExp
    {
      get { return _nVIPExp ?? default(int); }
      set { _nVIPExp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nVIPExpSpecified
    {
      get { return _nVIPExp != null; }
      set { if (value == (_nVIPExp == null)) _nVIPExp = value ? this.nVIPExp : (int?)null; }
    }
    private bool ShouldSerializenVIPExp() { return nVIPExpSpecified; }
    private void ResetnVIPExp() { nVIPExpSpecified = false; }

    /// <summary>
    /// Created once and never replaced; with no setter, protobuf-net fills this list in place while
    /// reading, and decoding into an instance that already holds entries adds to them.
    /// </summary>
    private readonly List<int> _arrBonusGCoin = new List<int>();
    /// <summary>
    /// Repeated tag 32 without IsPacked: each element is written with its own tag and varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, Name=@"arrBonusGCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> arrBonusGCoin
    {
      // Callers change contents through the returned list; to drop entries, clear it, since the
      // reference cannot be swapped.
      get {return _arrBonusGCoin; }
    }

    /// <summary>
    /// Tag 33 follows the same rules as arrBonusGCoin; nothing ties its length to that list, so the
    /// two may hold different counts.
    /// </summary>
    private readonly List<int> _arrBonusExp = new List<int>();
    [global::ProtoBuf.ProtoMember(33, Name=@"arrBonusExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> arrBonusExp
    {
      get {return _arrBonusExp; }
    }

    /// <summary>
    /// Tag 34, last declared field; it is independent of nScore and nRealScore and is not computed
    /// from them here.
    /// </summary>
    private int? _nResultScore;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"nResultScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nResultScore
    {
      get { return _nResultScore ?? default(int); }
      set { _nResultScore = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nResultScoreSpecified
    {
      get { return _nResultScore != null; }
      set { if (value == (_nResultScore == null)) _nResultScore = value ? this.nResultScore : (int?)null; }
    }
    private bool ShouldSerializenResultScore() { return nResultScoreSpecified; }
    private void ResetnResultScore() { nResultScoreSpecified = false; }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare, so they survive a
    /// decode and re-encode; it stays null until protobuf-net asks for it.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passes the field by ref so ProtoBuf.Extensible can create and store the extension object on
    /// first demand when createIfMissing is true; with false, an instance that never met unknown
    /// fields can get back null.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
