/*
 * Models a reply to a guild activity operation: an error code, the operation kind, granted items,
 * added activity, wealth and worship, a task list and several daily counters. Scalar fields use
 * nullable backing fields plus Specified flags, so protobuf-net writes only the ones that were
 * set. The two lists are always present and write nothing when empty. Readers get 0 or
 * enmGuildActiveOpt_Null for absent fields and must consult the flags to tell absence from a real
 * zero. Unrecognized wire fields are stored in the extension object, so they survive a read
 * followed by a write.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RALSAVO
{
 [Serializable, ProtoContract(Name = @"RLSGuildActiveResp")]
 public class RLSGuildActiveResp : IExtensible, IResp
 {
  /// <summary>
  /// XmlIgnore keeps the flag itself out of XML output, and Browsable(false) hides it in designers.
  /// The flag has no backing field of its own and is derived from whether _nErrorCode is null.
  /// </summary>
  [XmlIgnore]
  [global::System.ComponentModel.Browsable(false)]
  public bool nErrorCodeSpecified
  {
   get { return _nErrorCode != null; }
   set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
  }

  private bool ShouldSerializenErrorCode() {return nErrorCodeSpecified;}
  private void ResetnErrorCode() {nErrorCodeSpecified = false;}

  private int? _nErrorCode;
  /// <summary>
  /// ZigZag differs from the two's complement used by the other fields here. A code of -3 encodes
  /// as 5 in one byte, whereas two's complement spends ten bytes on any negative int, so sender and
  /// receiver must agree on this format.
  /// </summary>
  [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
  public int nErrorCode
  {
   get { return _nErrorCode ?? default(int); }
   set { _nErrorCode = value; }
  }
  [XmlIgnore]
  [global::System.ComponentModel.Browsable(false)]
  public bool optSpecified
  {
   get { return _opt != null; }
   // The cast to GuildActiveOpt? gives both branches of the conditional the same nullable type.
   // Assigning true to an absent opt stores enmGuildActiveOpt_Null.
   set { if (value == (_opt == null)) _opt = value ? opt : (GuildActiveOpt?)null; }
  }

  private bool ShouldSerializeopt() {return optSpecified;}
  private void Resetopt() {optSpecified = false;}

  private GuildActiveOpt? _opt;
  [ProtoMember(2, IsRequired = false, Name=@"opt", DataFormat = DataFormat.TwosComplement)]
  public GuildActiveOpt opt
  {
   // An absent opt reads as enmGuildActiveOpt_Null, so a caller cannot tell it from a sent value
   // of that same member without checking optSpecified.
   get { return _opt ?? GuildActiveOpt.enmGuildActiveOpt_Null; }
   set { _opt = value; }
  }
  /// <summary>
  /// The list is created once and never replaced, because there is no setter. Deserialization
  /// appends each received item to this instance, and callers fill it with Add. An empty list
  /// writes no entries and has no presence flag.
  /// </summary>
  private readonly List<ItemBase> _prizes = new List<ItemBase>();
  [ProtoMember(3, Name=@"prizes", DataFormat = DataFormat.Default)]
  public List<ItemBase> prizes
  {
   get { return _prizes; }
  }
  [XmlIgnore]
  [global::System.ComponentModel.Browsable(false)]
  public bool addActiveSpecified
  {
   get { return _addActive != null; }
   set { if (value == (_addActive == null)) _addActive = value ? addActive : (int?)null; }
  }

  private bool ShouldSerializeaddActive() {return addActiveSpecified;}
  private void ResetaddActive() {addActiveSpecified = false;}

  private int? _addActive;
  [ProtoMember(4, IsRequired = false, Name=@"addActive", DataFormat = DataFormat.TwosComplement)]
  public int addActive
  {
   get { return _addActive ?? default(int); }
   set { _addActive = value; }
  }
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool addWealthSpecified
  {
   get { return _addWealth != null; }
   set { if (value == (_addWealth == null)) _addWealth = value ? addWealth : (int?)null; }
  }

  private bool ShouldSerializeaddWealth() {return addWealthSpecified;}
  private void ResetaddWealth() {addWealthSpecified = false;}

  private int? _addWealth;
  [ProtoMember(5, IsRequired = false, Name=@"addWealth", DataFormat = DataFormat.TwosComplement)]
  public int addWealth
  {
   get { return _addWealth ?? default(int); }
   set { _addWealth = value; }
  }
  /// <summary>
  /// Tasks follow the same rule as prizes: reading into an object that already holds tasks adds to
  /// them rather than replacing them.
  /// </summary>
  private readonly List<GuildActiveTask> _tasks = new List<GuildActiveTask>();
  [ProtoMember(6, Name=@"tasks", DataFormat = DataFormat.Default)]
  public List<GuildActiveTask> tasks
  {
   get { return _tasks; }
  }
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool ifTodaySignedSpecified
  {
   get { return _ifTodaySigned != null; }
   set { if (value == (_ifTodaySigned == null)) _ifTodaySigned = value ? ifTodaySigned : (int?)null; }
  }

  private bool ShouldSerializeifTodaySigned() {return ifTodaySignedSpecified;}
  private void ResetifTodaySigned() {ifTodaySignedSpecified = false;}

  private int? _ifTodaySigned;
  /// <summary>
  /// The value is a plain int rather than a bool, so the wire can carry any integer here, and an
  /// absent value reads as 0.
  /// </summary>
  [ProtoMember(7, IsRequired = false, Name=@"ifTodaySigned", DataFormat = DataFormat.TwosComplement)]
  public int ifTodaySigned
  {
   get { return _ifTodaySigned ?? default(int); }
   set { _ifTodaySigned = value; }
  }
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool guildWorshipSpecified
  {
   get { return _guildWorship != null; }
   set { if (value == (_guildWorship == null)) _guildWorship = value ? guildWorship : (int?)null; }
  }

  private bool ShouldSerializeguildWorship() {return guildWorshipSpecified;}
  private void ResetguildWorship() {guildWorshipSpecified = false;}

  private int? _guildWorship;
  [ProtoMember(8, IsRequired = false, Name=@"guildWorship", DataFormat = DataFormat.TwosComplement)]
  public int guildWorship
  {
   get { return _guildWorship ?? default(int); }
   set { _guildWorship = value; }
  }
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool settledWorshipSpecified
  {
   get { return _settledWorship != null; }
   set { if (value == (_settledWorship == null)) _settledWorship = value ? settledWorship : (int?)null; }
  }

  private bool ShouldSerializesettledWorship() {return settledWorshipSpecified;}
  private void ResetsettledWorship() {settledWorshipSpecified = false;}

  private int? _settledWorship;
  [ProtoMember(9, IsRequired = false, Name=@"settledWorship", DataFormat = DataFormat.TwosComplement)]
  public int settledWorship
  {
   get { return _settledWorship ?? default(int); }
   set { _settledWorship = value; }
  }
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool addWorshipSpecified
  {
   get { return _addWorship != null; }
   // With _addWorship null, addWorshipSpecified = true makes the value 0 and present. A second
   // true leaves it alone, and false returns it to null and unset.
   set { if (value == (_addWorship == null)) _addWorship = value ? addWorship : (int?)null; }
  }

  private bool ShouldSerializeaddWorship() {return addWorshipSpecified;}
  private void ResetaddWorship() {addWorshipSpecified = false;}

  private int? _addWorship;
  [ProtoMember(10, IsRequired = false, Name=@"addWorship", DataFormat = DataFormat.TwosComplement)]
  public int addWorship
  {
   get { return _addWorship ?? default(int); }
   set { _addWorship = value; }
  }
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool todayMyConstructionSpecified
  {
   get { return _todayMyConstruction != null; }
   set { if (value == (_todayMyConstruction == null)) _todayMyConstruction = value ? todayMyConstruction : (int?)null; }
  }

  private bool ShouldSerializetodayMyConstruction() {return todayMyConstructionSpecified;}
  private void ResettodayMyConstruction() {todayMyConstructionSpecified = false;}

  private int? _todayMyConstruction;
  [ProtoMember(11, IsRequired = false, Name=@"todayMyConstruction", DataFormat = DataFormat.TwosComplement)]
  public int todayMyConstruction
  {
   get { return _todayMyConstruction ?? default(int); }
   set { _todayMyConstruction = value; }
  }
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool todayMyMemberWealthSpecified
  {
   get { return _todayMyMemberWealth != null; }
   set { if (value == (_todayMyMemberWealth == null)) _todayMyMemberWealth = value ? todayMyMemberWealth : (int?)null; }
  }

  private bool ShouldSerializetodayMyMemberWealth() {return todayMyMemberWealthSpecified;}
  private void ResettodayMyMemberWealth() {todayMyMemberWealthSpecified = false;}

  private int? _todayMyMemberWealth;
  [ProtoMember(12, IsRequired = false, Name=@"todayMyMemberWealth", DataFormat = DataFormat.TwosComplement)]
  public int todayMyMemberWealth
  {
   get { return _todayMyMemberWealth ?? default(int); }
   set { _todayMyMemberWealth = value; }
  }
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool todayWorshipTimesSpecified
  {
   get { return _todayWorshipTimes != null; }
   set { if (value == (_todayWorshipTimes == null)) _todayWorshipTimes = value ? todayWorshipTimes : (int?)null; }
  }

  private bool ShouldSerializetodayWorshipTimes() {return todayWorshipTimesSpecified;}
  private void ResettodayWorshipTimes() {todayWorshipTimesSpecified = false;}

  private int? _todayWorshipTimes;
  /// <summary>
  /// Tags run from 1 through 13 without gaps. A new field needs an unused number, and changing an
  /// existing number makes older peers misread that field.
  /// </summary>
  [ProtoMember(13, IsRequired = false, Name=@"todayWorshipTimes", DataFormat = DataFormat.TwosComplement)]
  public int todayWorshipTimes
  {
   get { return _todayWorshipTimes ?? default(int); }
   set { _todayWorshipTimes = value; }
  }
  private IExtension extensionObject;
  /// <summary>
  /// Lazily creates the store for unknown fields only when createIfMissing is true. With false and
  /// no unknown data received yet, it returns null.
  /// </summary>
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
   { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
 }
}
