/*
 * Holds one role's private record as a protobuf-net message made of optional scalar fields, one
 * nested GameSetting message and a store for fields the class does not declare. Each scalar keeps
 * a nullable backing field whose null state means "absent". The public getter turns absence into
 * 0, false or an empty string, and the public setter always marks the field present. The paired
 * Specified flag and ShouldSerialize method let protobuf-net write only the fields that are
 * present. For value-type fields, the Specified setter and the Reset methods are the only way back
 * to absent, and undeclared fields survive a decode and re-encode through the extension object.
 */
namespace RALSAVO
{
  /// <summary>
  /// On the wire each member is identified by its ProtoMember number, not its C# name, so renaming
  /// a property is harmless but renumbering one breaks reading data encoded earlier. The
  /// Serializable attribute lets .NET binary serialization copy the private nullable fields
  /// directly, which keeps the absent state as well.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RolePrivateInfo")]
  public class RolePrivateInfo : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Null means absent from the message, and any assigned value, 0 included, counts as present
    /// and is encoded; this pattern repeats for every scalar member below.
    /// </summary>
    private long? _nRoleID;
    /// <summary>
    /// Tag 1 is a 64-bit plain varint: values 0 to 127 take one byte, and any negative value is
    /// sign-extended and always takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      // Absent reads as 0, so an unset ID and an explicitly stored 0 look the same here; only
      // nRoleIDSpecified tells them apart.
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XML output, and Browsable(false) hides it from property
    /// grids. It stores nothing itself and is derived entirely from the backing field.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      // The test is true only when the requested state differs from the current one. With the
      // field null, setting true gives true == true, so the field takes this.nRoleID, which is 0.
      // With the field holding 42, setting false gives false == false, so it becomes null. Setting
      // true while it holds 42 compares true with false, changes nothing and keeps 42.
      set { if (value == (_nRoleID== null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net calls ShouldSerialize&lt;Name&gt; to decide whether to write a member, so a
    /// field explicitly set to 0 is still written while a never-set field is skipped.
    /// </summary>
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    /// <summary>
    /// Goes back to absent through the Specified setter rather than touching the field directly, so
    /// both paths share one rule. It is private and nothing in this class calls it; the
    /// Reset&lt;Name&gt; name follows a convention found by reflection.
    /// </summary>
    private void ResetnRoleID() { nRoleIDSpecified = false; }
  
    /// <summary>
    /// The same presence pattern as the role ID, but 32-bit; under TwosComplement a negative int is
    /// still sign-extended to a ten-byte varint.
    /// </summary>
    private int? _nBirthday;
    /// <summary>
    /// Tag 2 is followed by tag 4, so no member here uses tag 3. A field 3 in a decoded message is
    /// kept in the extension object instead of being dropped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nBirthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBirthday
    {
      get { return _nBirthday ?? default(int); }
      set { _nBirthday = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBirthdaySpecified
    {
      get { return _nBirthday != null; }
      set { if (value == (_nBirthday== null)) _nBirthday = value ? this.nBirthday : (int?)null; }
    }
    private bool ShouldSerializenBirthday() { return nBirthdaySpecified; }
    private void ResetnBirthday() { nBirthdaySpecified = false; }
  
    /// <summary>
    /// For strings, a null backing field means absent. An empty string assigned through the setter
    /// is present and encodes as a zero-length field, which differs from leaving it null.
    /// </summary>
    private string _szWords;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"szWords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szWords
    {
      // Reading never yields null, because absent reads as string.Empty, so a null check on
      // szWords can never detect absence.
      get { return _szWords ?? string.Empty; }
      // Assigning null here is a second way back to absent, and only the string-typed members have
      // it, because the value-type setters cannot take null.
      set { _szWords = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szWordsSpecified
    {
      get { return _szWords != null; }
      // Turning the flag on for an absent string stores string.Empty, taken from the getter, so
      // from then on the field encodes as an empty string.
      set { if (value == (_szWords== null)) _szWords = value ? this.szWords : (string)null; }
    }
    private bool ShouldSerializeszWords() { return szWordsSpecified; }
    private void ResetszWords() { szWordsSpecified = false; }
  
    private int? _nMoney;
    /// <summary>
    /// From tag 5 the numbering goes up by one per member, without gaps, up to 38.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMoney
    {
      get { return _nMoney ?? default(int); }
      // Because the setter always marks presence, copying nMoney from another instance where it
      // was absent still stores 0 and makes it present here. Copy nMoneySpecified as well to keep
      // absence.
      set { _nMoney = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMoneySpecified
    {
      get { return _nMoney != null; }
      set { if (value == (_nMoney== null)) _nMoney = value ? this.nMoney : (int?)null; }
    }
    private bool ShouldSerializenMoney() { return nMoneySpecified; }
    private void ResetnMoney() { nMoneySpecified = false; }
  
    /// <summary>
    /// A compound update such as nScore += 5 reads an absent field as 0 and then stores 5, so it
    /// always leaves the field present.
    /// </summary>
    private int? _nScore;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_nScore== null)) _nScore = value ? this.nScore : (int?)null; }
    }
    private bool ShouldSerializenScore() { return nScoreSpecified; }
    private void ResetnScore() { nScoreSpecified = false; }
  
    private int? _nGCoin;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nGCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nGCoin
    {
      get { return _nGCoin ?? default(int); }
      set { _nGCoin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nGCoinSpecified
    {
      get { return _nGCoin != null; }
      set { if (value == (_nGCoin== null)) _nGCoin = value ? this.nGCoin : (int?)null; }
    }
    private bool ShouldSerializenGCoin() { return nGCoinSpecified; }
    private void ResetnGCoin() { nGCoinSpecified = false; }
  
    private int? _nGWealth;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nGWealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nGWealth
    {
      get { return _nGWealth ?? default(int); }
      set { _nGWealth = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nGWealthSpecified
    {
      get { return _nGWealth != null; }
      set { if (value == (_nGWealth== null)) _nGWealth = value ? this.nGWealth : (int?)null; }
    }
    private bool ShouldSerializenGWealth() { return nGWealthSpecified; }
    private void ResetnGWealth() { nGWealthSpecified = false; }
  
    private int? _nExperience;
    /// <summary>
    /// Example: nExperience = 300 is written as key byte 0x48 ((9 &lt;&lt; 3) | 0) followed by the
    /// varint bytes 0xAC 0x02. An explicit 0 writes 0x48 0x00, and an absent field writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nExperience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nExperience
    {
      get { return _nExperience ?? default(int); }
      set { _nExperience = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nExperienceSpecified
    {
      get { return _nExperience != null; }
      set { if (value == (_nExperience== null)) _nExperience = value ? this.nExperience : (int?)null; }
    }
    private bool ShouldSerializenExperience() { return nExperienceSpecified; }
    private void ResetnExperience() { nExperienceSpecified = false; }
  
    private int? _nAchieve;
    /// <summary>
    /// Tag 10 still fits a one-byte key, since 10 &lt;&lt; 3 is 80, which is below 128.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nAchieve", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nAchieve
    {
      get { return _nAchieve ?? default(int); }
      set { _nAchieve = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAchieveSpecified
    {
      get { return _nAchieve != null; }
      set { if (value == (_nAchieve== null)) _nAchieve = value ? this.nAchieve : (int?)null; }
    }
    private bool ShouldSerializenAchieve() { return nAchieveSpecified; }
    private void ResetnAchieve() { nAchieveSpecified = false; }
  
    private int? _nStamina;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nStamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nStamina
    {
      get { return _nStamina ?? default(int); }
      set { _nStamina = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nStaminaSpecified
    {
      get { return _nStamina != null; }
      // The cast on null gives both branches of the conditional operator a common int? type, so
      // the same expression can store either a value or null.
      set { if (value == (_nStamina== null)) _nStamina = value ? this.nStamina : (int?)null; }
    }
    private bool ShouldSerializenStamina() { return nStaminaSpecified; }
    private void ResetnStamina() { nStaminaSpecified = false; }
  
    private int? _nSoul;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"nSoul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSoul
    {
      get { return _nSoul ?? default(int); }
      set { _nSoul = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSoulSpecified
    {
      get { return _nSoul != null; }
      set { if (value == (_nSoul== null)) _nSoul = value ? this.nSoul : (int?)null; }
    }
    private bool ShouldSerializenSoul() { return nSoulSpecified; }
    private void ResetnSoul() { nSoulSpecified = false; }
  
    private int? _nPrest;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"nPrest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPrest
    {
      get { return _nPrest ?? default(int); }
      set { _nPrest = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPrestSpecified
    {
      get { return _nPrest != null; }
      set { if (value == (_nPrest== null)) _nPrest = value ? this.nPrest : (int?)null; }
    }
    private bool ShouldSerializenPrest() { return nPrestSpecified; }
    private void ResetnPrest() { nPrestSpecified = false; }
  
    /// <summary>
    /// As with the other int members, code that compares nBestRank with 0 cannot tell a stored 0
    /// from absence; check nBestRankSpecified when that matters.
    /// </summary>
    private int? _nBestRank;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"nBestRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBestRank
    {
      get { return _nBestRank ?? default(int); }
      set { _nBestRank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBestRankSpecified
    {
      get { return _nBestRank != null; }
      set { if (value == (_nBestRank== null)) _nBestRank = value ? this.nBestRank : (int?)null; }
    }
    private bool ShouldSerializenBestRank() { return nBestRankSpecified; }
    private void ResetnBestRank() { nBestRankSpecified = false; }
  
    /// <summary>
    /// The nested message has no Specified flag, so null is its absent state. Unlike the scalars,
    /// its getter returns null rather than an empty object, and callers must check before reading
    /// its members.
    /// </summary>
    private RALSAVO.GameSetting _stGameSetting = null;
    /// <summary>
    /// Tag 15 is written as a length-delimited sub-message only when the reference is non-null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"stGameSetting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RALSAVO.GameSetting stGameSetting
    {
      get { return _stGameSetting; }
      // The setter stores the reference itself, so a GameSetting instance assigned here can also
      // be held elsewhere, and changes made through either reference are seen by both.
      set { _stGameSetting = value; }
    }
  
    private int? _nVIPCost;
    /// <summary>
    /// Tag 16 is the first whose key, 16 &lt;&lt; 3 = 128, no longer fits in one varint byte, so
    /// this member and every later one costs a two-byte key on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"nVIPCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nVIPCost
    {
      get { return _nVIPCost ?? default(int); }
      set { _nVIPCost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nVIPCostSpecified
    {
      get { return _nVIPCost != null; }
      set { if (value == (_nVIPCost== null)) _nVIPCost = value ? this.nVIPCost : (int?)null; }
    }
    private bool ShouldSerializenVIPCost() { return nVIPCostSpecified; }
    private void ResetnVIPCost() { nVIPCostSpecified = false; }
  
    private int? _nSkillPoint;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"nSkillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSkillPoint
    {
      get { return _nSkillPoint ?? default(int); }
      set { _nSkillPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSkillPointSpecified
    {
      get { return _nSkillPoint != null; }
      set { if (value == (_nSkillPoint== null)) _nSkillPoint = value ? this.nSkillPoint : (int?)null; }
    }
    private bool ShouldSerializenSkillPoint() { return nSkillPointSpecified; }
    private void ResetnSkillPoint() { nSkillPointSpecified = false; }
  
    /// <summary>
    /// Unsigned members use the same varint encoding with no sign extension; values above
    /// int.MaxValue take five bytes, and negatives cannot occur.
    /// </summary>
    private uint? _nTotalLoginCount;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"nTotalLoginCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nTotalLoginCount
    {
      get { return _nTotalLoginCount ?? default(uint); }
      set { _nTotalLoginCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTotalLoginCountSpecified
    {
      get { return _nTotalLoginCount != null; }
      // Setting the flag to false drops a recorded count, after which the getter reports 0 and the
      // field is no longer written.
      set { if (value == (_nTotalLoginCount== null)) _nTotalLoginCount = value ? this.nTotalLoginCount : (uint?)null; }
    }
    private bool ShouldSerializenTotalLoginCount() { return nTotalLoginCountSpecified; }
    private void ResetnTotalLoginCount() { nTotalLoginCountSpecified = false; }
  
    private uint? _nTodayOnlineTime;
    /// <summary>
    /// Subtracting past zero in the default unchecked context wraps this uint to a value near
    /// 4294967295 instead of going negative.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"nTodayOnlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nTodayOnlineTime
    {
      get { return _nTodayOnlineTime ?? default(uint); }
      set { _nTodayOnlineTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTodayOnlineTimeSpecified
    {
      get { return _nTodayOnlineTime != null; }
      set { if (value == (_nTodayOnlineTime== null)) _nTodayOnlineTime = value ? this.nTodayOnlineTime : (uint?)null; }
    }
    private bool ShouldSerializenTodayOnlineTime() { return nTodayOnlineTimeSpecified; }
    private void ResetnTodayOnlineTime() { nTodayOnlineTimeSpecified = false; }
  
    private int? _nTodayLoginCount;
    /// <summary>
    /// This member is signed, unlike the uint counters around it, so a negative value can be stored
    /// and would encode as ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"nTodayLoginCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTodayLoginCount
    {
      get { return _nTodayLoginCount ?? default(int); }
      set { _nTodayLoginCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTodayLoginCountSpecified
    {
      get { return _nTodayLoginCount != null; }
      set { if (value == (_nTodayLoginCount== null)) _nTodayLoginCount = value ? this.nTodayLoginCount : (int?)null; }
    }
    private bool ShouldSerializenTodayLoginCount() { return nTodayLoginCountSpecified; }
    private void ResetnTodayLoginCount() { nTodayLoginCountSpecified = false; }
  
    private uint? _nTodayStaminaCnt;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"nTodayStaminaCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nTodayStaminaCnt
    {
      get { return _nTodayStaminaCnt ?? default(uint); }
      set { _nTodayStaminaCnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTodayStaminaCntSpecified
    {
      get { return _nTodayStaminaCnt != null; }
      set { if (value == (_nTodayStaminaCnt== null)) _nTodayStaminaCnt = value ? this.nTodayStaminaCnt : (uint?)null; }
    }
    private bool ShouldSerializenTodayStaminaCnt() { return nTodayStaminaCntSpecified; }
    private void ResetnTodayStaminaCnt() { nTodayStaminaCntSpecified = false; }
  
    private uint? _nTodayStaminaSpend;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"nTodayStaminaSpend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nTodayStaminaSpend
    {
      get { return _nTodayStaminaSpend ?? default(uint); }
      set { _nTodayStaminaSpend = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTodayStaminaSpendSpecified
    {
      get { return _nTodayStaminaSpend != null; }
      set { if (value == (_nTodayStaminaSpend== null)) _nTodayStaminaSpend = value ? this.nTodayStaminaSpend : (uint?)null; }
    }
    private bool ShouldSerializenTodayStaminaSpend() { return nTodayStaminaSpendSpecified; }
    private void ResetnTodayStaminaSpend() { nTodayStaminaSpendSpecified = false; }
  
    private uint? _nTodayGCoinCnt;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"nTodayGCoinCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nTodayGCoinCnt
    {
      get { return _nTodayGCoinCnt ?? default(uint); }
      set { _nTodayGCoinCnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTodayGCoinCntSpecified
    {
      get { return _nTodayGCoinCnt != null; }
      set { if (value == (_nTodayGCoinCnt== null)) _nTodayGCoinCnt = value ? this.nTodayGCoinCnt : (uint?)null; }
    }
    private bool ShouldSerializenTodayGCoinCnt() { return nTodayGCoinCntSpecified; }
    private void ResetnTodayGCoinCnt() { nTodayGCoinCntSpecified = false; }
  
    private uint? _nAccRoleCount;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"nAccRoleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nAccRoleCount
    {
      get { return _nAccRoleCount ?? default(uint); }
      set { _nAccRoleCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nAccRoleCountSpecified
    {
      get { return _nAccRoleCount != null; }
      set { if (value == (_nAccRoleCount== null)) _nAccRoleCount = value ? this.nAccRoleCount : (uint?)null; }
    }
    private bool ShouldSerializenAccRoleCount() { return nAccRoleCountSpecified; }
    private void ResetnAccRoleCount() { nAccRoleCountSpecified = false; }
  
    private int? _nDataFlag;
    /// <summary>
    /// A bare int with the same presence rules; no masking or bit handling is done here, so any
    /// value assigned is stored and written unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"nDataFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nDataFlag
    {
      get { return _nDataFlag ?? default(int); }
      set { _nDataFlag = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nDataFlagSpecified
    {
      get { return _nDataFlag != null; }
      set { if (value == (_nDataFlag== null)) _nDataFlag = value ? this.nDataFlag : (int?)null; }
    }
    private bool ShouldSerializenDataFlag() { return nDataFlagSpecified; }
    private void ResetnDataFlag() { nDataFlagSpecified = false; }
  
    private int? _nGuideStage;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"nGuideStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nGuideStage
    {
      get { return _nGuideStage ?? default(int); }
      set { _nGuideStage = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nGuideStageSpecified
    {
      get { return _nGuideStage != null; }
      set { if (value == (_nGuideStage== null)) _nGuideStage = value ? this.nGuideStage : (int?)null; }
    }
    private bool ShouldSerializenGuideStage() { return nGuideStageSpecified; }
    private void ResetnGuideStage() { nGuideStageSpecified = false; }
  
    private int? _nSlotCnt;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"nSlotCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nSlotCnt
    {
      get { return _nSlotCnt ?? default(int); }
      set { _nSlotCnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nSlotCntSpecified
    {
      get { return _nSlotCnt != null; }
      set { if (value == (_nSlotCnt== null)) _nSlotCnt = value ? this.nSlotCnt : (int?)null; }
    }
    private bool ShouldSerializenSlotCnt() { return nSlotCntSpecified; }
    private void ResetnSlotCnt() { nSlotCntSpecified = false; }
  
    private int? _nMoneySend;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"nMoneySend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nMoneySend
    {
      get { return _nMoneySend ?? default(int); }
      set { _nMoneySend = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nMoneySendSpecified
    {
      get { return _nMoneySend != null; }
      set { if (value == (_nMoneySend== null)) _nMoneySend = value ? this.nMoneySend : (int?)null; }
    }
    private bool ShouldSerializenMoneySend() { return nMoneySendSpecified; }
    private void ResetnMoneySend() { nMoneySendSpecified = false; }
  
    private uint? _nTodayStoneCnt;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"nTodayStoneCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nTodayStoneCnt
    {
      get { return _nTodayStoneCnt ?? default(uint); }
      set { _nTodayStoneCnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTodayStoneCntSpecified
    {
      get { return _nTodayStoneCnt != null; }
      set { if (value == (_nTodayStoneCnt== null)) _nTodayStoneCnt = value ? this.nTodayStoneCnt : (uint?)null; }
    }
    private bool ShouldSerializenTodayStoneCnt() { return nTodayStoneCntSpecified; }
    private void ResetnTodayStoneCnt() { nTodayStoneCntSpecified = false; }
  
    private uint? _nTodayFruitCnt;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"nTodayFruitCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nTodayFruitCnt
    {
      get { return _nTodayFruitCnt ?? default(uint); }
      set { _nTodayFruitCnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTodayFruitCntSpecified
    {
      get { return _nTodayFruitCnt != null; }
      set { if (value == (_nTodayFruitCnt== null)) _nTodayFruitCnt = value ? this.nTodayFruitCnt : (uint?)null; }
    }
    private bool ShouldSerializenTodayFruitCnt() { return nTodayFruitCntSpecified; }
    private void ResetnTodayFruitCnt() { nTodayFruitCntSpecified = false; }
  
    /// <summary>
    /// Booleans follow the same presence rule: assigning false makes the field present and writes a
    /// one-byte zero, while an absent field reads as false and writes nothing.
    /// </summary>
    private bool? _bSVIP;
    /// <summary>
    /// DataFormat.Default for a bool is a varint holding 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"bSVIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool bSVIP
    {
      get { return _bSVIP ?? default(bool); }
      set { _bSVIP = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bSVIPSpecified
    {
      get { return _bSVIP != null; }
      set { if (value == (_bSVIP== null)) _bSVIP = value ? this.bSVIP : (bool?)null; }
    }
    private bool ShouldSerializebSVIP() { return bSVIPSpecified; }
    private void ResetbSVIP() { bSVIPSpecified = false; }
  
    private string _szQQ;
    /// <summary>
    /// Follows the same string presence rules as szWords; at tag 32 the key is 256, which takes two
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"szQQ", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szQQ
    {
      get { return _szQQ ?? string.Empty; }
      set { _szQQ = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szQQSpecified
    {
      get { return _szQQ != null; }
      set { if (value == (_szQQ== null)) _szQQ = value ? this.szQQ : (string)null; }
    }
    private bool ShouldSerializeszQQ() { return szQQSpecified; }
    private void ResetszQQ() { szQQSpecified = false; }
  
    private uint? _nTodayStone2Cnt;
    /// <summary>
    /// Tag 33 comes after the string at 32, and the numbering stays contiguous, so inserting a
    /// member here would need a fresh number rather than a shift.
    /// </summary>
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"nTodayStone2Cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nTodayStone2Cnt
    {
      get { return _nTodayStone2Cnt ?? default(uint); }
      set { _nTodayStone2Cnt = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTodayStone2CntSpecified
    {
      get { return _nTodayStone2Cnt != null; }
      set { if (value == (_nTodayStone2Cnt== null)) _nTodayStone2Cnt = value ? this.nTodayStone2Cnt : (uint?)null; }
    }
    private bool ShouldSerializenTodayStone2Cnt() { return nTodayStone2CntSpecified; }
    private void ResetnTodayStone2Cnt() { nTodayStone2CntSpecified = false; }
  
    private int? _nPop;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"nPop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPop
    {
      get { return _nPop ?? default(int); }
      set { _nPop = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPopSpecified
    {
      get { return _nPop != null; }
      set { if (value == (_nPop== null)) _nPop = value ? this.nPop : (int?)null; }
    }
    private bool ShouldSerializenPop() { return nPopSpecified; }
    private void ResetnPop() { nPopSpecified = false; }
  
    private int? _nRich;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"nRich", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nRich
    {
      get { return _nRich ?? default(int); }
      set { _nRich = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRichSpecified
    {
      get { return _nRich != null; }
      set { if (value == (_nRich== null)) _nRich = value ? this.nRich : (int?)null; }
    }
    private bool ShouldSerializenRich() { return nRichSpecified; }
    private void ResetnRich() { nRichSpecified = false; }
  
    /// <summary>
    /// A 64-bit member like nRoleID: long.MaxValue encodes as nine varint bytes and any negative
    /// value as ten.
    /// </summary>
    private long? _nTel;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"nTel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nTel
    {
      get { return _nTel ?? default(long); }
      set { _nTel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTelSpecified
    {
      get { return _nTel != null; }
      set { if (value == (_nTel== null)) _nTel = value ? this.nTel : (long?)null; }
    }
    private bool ShouldSerializenTel() { return nTelSpecified; }
    private void ResetnTel() { nTelSpecified = false; }
  
    private int? _nUsedPlanID;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"nUsedPlanID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nUsedPlanID
    {
      get { return _nUsedPlanID ?? default(int); }
      set { _nUsedPlanID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nUsedPlanIDSpecified
    {
      get { return _nUsedPlanID != null; }
      set { if (value == (_nUsedPlanID== null)) _nUsedPlanID = value ? this.nUsedPlanID : (int?)null; }
    }
    private bool ShouldSerializenUsedPlanID() { return nUsedPlanIDSpecified; }
    private void ResetnUsedPlanID() { nUsedPlanIDSpecified = false; }
  
    /// <summary>
    /// Tag 38 is the last one declared. A new member must take a number not used here, such as 3 or
    /// anything above 38, or it will clash with existing data.
    /// </summary>
    private int? _nBlackMallTimeLimit;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"nBlackMallTimeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nBlackMallTimeLimit
    {
      get { return _nBlackMallTimeLimit ?? default(int); }
      set { _nBlackMallTimeLimit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nBlackMallTimeLimitSpecified
    {
      get { return _nBlackMallTimeLimit != null; }
      // As with every member, switching the flag on while the field is absent stores 0 rather than
      // leaving it unchanged.
      set { if (value == (_nBlackMallTimeLimit== null)) _nBlackMallTimeLimit = value ? this.nBlackMallTimeLimit : (int?)null; }
    }
    private bool ShouldSerializenBlackMallTimeLimit() { return nBlackMallTimeLimitSpecified; }
    private void ResetnBlackMallTimeLimit() { nBlackMallTimeLimitSpecified = false; }
  
    /// <summary>
    /// Holds fields that this contract does not declare. It starts null and is created only when
    /// GetExtensionObject is called with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. Extensible.GetExtensionObject fills the field by ref, so later calls return the
    /// same store, and the unknown fields it holds are written out again on serialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
