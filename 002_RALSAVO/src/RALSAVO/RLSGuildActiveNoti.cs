/*
 * Describes a notification with four optional integer counters, each stored in a nullable backing
 * field with a presence flag. protobuf-net writes a counter only when its ShouldSerialize method
 * reports it present, and the getter turns an absent value into 0. The counters are numbered 1 to
 * 4 on the wire, so renumbering them would make peers built against the old numbers misread the
 * message.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;

namespace RALSAVO
{
 [Serializable, ProtoContract(Name = @"RLSGuildActiveNoti")]
 public class RLSGuildActiveNoti : IExtensible, INoti
 {
  /// <summary>
  /// XmlIgnore keeps the flag itself from being written as an XML element, and Browsable(false)
  /// hides it from property grids. The flag has no storage of its own and is derived from whether
  /// _guildWorship is null.
  /// </summary>
  [XmlIgnoreAttribute]
  [global::System.ComponentModel.Browsable(false)]
  public bool guildWorshipSpecified
  {
   get { return _guildWorship != null; }
   // If guildWorship was never set, assigning true stores 0, the getter's fallback, so the field
   // is then written as 0. Assigning false to a set field drops its value.
   set { if (value == (_guildWorship == null)) _guildWorship = value ? guildWorship : (int?)null; }
  }

  /// <summary>
  /// The serializer calls this method by name to skip the member when it is absent. The Reset
  /// method clears presence the same way as assigning false to the flag.
  /// </summary>
  private bool ShouldSerializeguildWorship() {return guildWorshipSpecified;}
  private void ResetguildWorship() {guildWorshipSpecified = false;}

  private int? _guildWorship;
  [ProtoMember(1, IsRequired = false, Name=@"guildWorship", DataFormat = DataFormat.TwosComplement)]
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
  [ProtoMember(2, IsRequired = false, Name=@"settledWorship", DataFormat = DataFormat.TwosComplement)]
  public int settledWorship
  {
   get { return _settledWorship ?? default(int); }
   set { _settledWorship = value; }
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
  [ProtoMember(3, IsRequired = false, Name=@"todayMyConstruction", DataFormat = DataFormat.TwosComplement)]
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
  /// <summary>
  /// A 0 assigned through the setter still counts as present and is written, unlike a field that
  /// was never set.
  /// </summary>
  [ProtoMember(4, IsRequired = false, Name=@"todayMyMemberWealth", DataFormat = DataFormat.TwosComplement)]
  public int todayMyMemberWealth
  {
   get { return _todayMyMemberWealth ?? default(int); }
   set { _todayMyMemberWealth = value; }
  }
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
   { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
 }
}
