/*
 * Protocol-buffer message contracts for protobuf-net: TotalLoginInfo carries a list of items plus
 * an activity state, and ActForOtherServer carries a type, start and end times, several integer
 * amounts and three option numbers. Each optional scalar sits in a nullable backing field, so
 * "never set" and "set to the default" stay distinct. A matching Specified property reports or
 * toggles that presence. The ShouldSerializeX and ResetX pair lets the serializer skip absent
 * fields. Each class also keeps an extension object that holds wire fields it does not recognise.
 */
#pragma warning disable 1591, 0612, 3021, 0162
#region Designer generated code

using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace RALSAVO
{
  /// <summary>
  /// 累积登录活动
  /// </summary>
  [global::System.Serializable, ProtoBuf.ProtoContract(Name="TotalLoginInfo")]
  public class TotalLoginInfo : ProtoBuf.IExtensible
  {
    public TotalLoginInfo() {}
    
    /// <summary>
    /// Readonly and created with the object, so the list is never null and arrItem has no setter.
    /// When decoding, protobuf-net appends repeated field 1 to this existing list, and an empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemBase> _arrItem = new global::System.Collections.Generic.List<ItemBase>();
    [global::ProtoBuf.ProtoMember(1, Name=@"arrItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemBase> arrItem
    {
      get { return _arrItem; }
    }
  
    /// <summary>
    /// Null means field 2 was neither received nor assigned. Any assignment, even of
    /// enmActivityState_UnReceive, makes it present.
    /// </summary>
    private ActivityState? _State;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ActivityState State
    {
      // An unset state reads as enmActivityState_UnReceive, so this getter cannot tell absence
      // from that value; check StateSpecified for that.
      get { return _State ?? ActivityState.enmActivityState_UnReceive; }
      set { _State = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool StateSpecified
    {
      get { return _State != null; }
      // Acts only when the request differs from the current presence. Setting true on an unset
      // field stores the getter's default (UnReceive), making it present. Setting false on a
      // present field nulls it. Setting true on an already present field changes nothing, so its
      // value is kept.
      set { if (value == (_State == null)) _State = value ? this.State : (ActivityState?)null; }
    }
    /// <summary>
    /// The serializer consults this to decide whether field 2 is written. ResetState clears it back
    /// to absent through the same Specified setter.
    /// </summary>
    private bool ShouldSerializeState() { return StateSpecified; }
    private void ResetState() { StateSpecified = false; }

    /// <summary>
    /// Holds any wire fields whose numbers match no member here, so they survive a decode and
    /// re-encode. It is created lazily, only when GetExtensionObject is asked with createIfMissing
    /// true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, ProtoBuf.ProtoContract(Name="ActForOtherServer")]
  public class ActForOtherServer : ProtoBuf.IExtensible
  {
    public ActForOtherServer() {}
    
    /// <summary>
    /// Unset reads as enmActForOtherServerType_Null through the getter below, though field 1 is
    /// still omitted from output until a value is assigned.
    /// </summary>
    private ActForOtherServerType? _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ActForOtherServerType type
    {
      get { return _type ?? ActForOtherServerType.enmActForOtherServerType_Null; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (ActForOtherServerType?)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }
  
    /// <summary>
    /// Unset reads as 0. Assigning 0 explicitly sets nStartTimeSpecified to true, and field 2 is
    /// then written with value 0.
    /// </summary>
    private int? _nStartTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nStartTime
    {
      get { return _nStartTime ?? default(int); }
      set { _nStartTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nStartTimeSpecified
    {
      get { return _nStartTime != null; }
      set { if (value == (_nStartTime == null)) _nStartTime = value ? this.nStartTime : (int?)null; }
    }
    private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
    private void ResetnStartTime() { nStartTimeSpecified = false; }
  
    /// <summary>
    /// Field 3 behaves the same way as nStartTime: null means absent and reads as 0. Nothing here
    /// checks it against nStartTime.
    /// </summary>
    private int? _nEndTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nEndTime
    {
      get { return _nEndTime ?? default(int); }
      set { _nEndTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nEndTimeSpecified
    {
      get { return _nEndTime != null; }
      set { if (value == (_nEndTime == null)) _nEndTime = value ? this.nEndTime : (int?)null; }
    }
    private bool ShouldSerializenEndTime() { return nEndTimeSpecified; }
    private void ResetnEndTime() { nEndTimeSpecified = false; }
  
    /// <summary>
    /// Field 4. TwosComplement encodes negative ints as full-width varints rather than zigzag, so
    /// negatives cost more bytes than small positives.
    /// </summary>
    private int? _nExperi;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nExperi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nExperi
    {
      get { return _nExperi ?? default(int); }
      set { _nExperi = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nExperiSpecified
    {
      get { return _nExperi != null; }
      set { if (value == (_nExperi == null)) _nExperi = value ? this.nExperi : (int?)null; }
    }
    private bool ShouldSerializenExperi() { return nExperiSpecified; }
    private void ResetnExperi() { nExperiSpecified = false; }
  
    /// <summary>
    /// Field 5 follows the same nullable-presence pattern as the fields above.
    /// </summary>
    private int? _nGCoin;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nGCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_nGCoin == null)) _nGCoin = value ? this.nGCoin : (int?)null; }
    }
    private bool ShouldSerializenGCoin() { return nGCoinSpecified; }
    private void ResetnGCoin() { nGCoinSpecified = false; }
  
    /// <summary>
    /// Field 6 follows the same pattern: reading gives 0 when absent, and the Specified property
    /// reveals real presence.
    /// </summary>
    private int? _nPrize;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nPrize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPrize
    {
      get { return _nPrize ?? default(int); }
      set { _nPrize = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPrizeSpecified
    {
      get { return _nPrize != null; }
      set { if (value == (_nPrize == null)) _nPrize = value ? this.nPrize : (int?)null; }
    }
    private bool ShouldSerializenPrize() { return nPrizeSpecified; }
    private void ResetnPrize() { nPrizeSpecified = false; }
  
    /// <summary>
    /// The three option fields, 7 to 9, are independent optional ints with the same presence rules.
    /// Any subset may be present on the wire.
    /// </summary>
    private int? _option_1;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"option_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int option_1
    {
      get { return _option_1 ?? default(int); }
      set { _option_1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool option_1Specified
    {
      get { return _option_1 != null; }
      set { if (value == (_option_1 == null)) _option_1 = value ? this.option_1 : (int?)null; }
    }
    private bool ShouldSerializeoption_1() { return option_1Specified; }
    private void Resetoption_1() { option_1Specified = false; }
  
    private int? _option_2;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"option_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int option_2
    {
      get { return _option_2 ?? default(int); }
      set { _option_2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool option_2Specified
    {
      get { return _option_2 != null; }
      set { if (value == (_option_2 == null)) _option_2 = value ? this.option_2 : (int?)null; }
    }
    private bool ShouldSerializeoption_2() { return option_2Specified; }
    private void Resetoption_2() { option_2Specified = false; }
  
    /// <summary>
    /// Field 9 is the highest member number, and anything above it ends up in extensionObject.
    /// </summary>
    private int? _option_3;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"option_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int option_3
    {
      get { return _option_3 ?? default(int); }
      set { _option_3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool option_3Specified
    {
      get { return _option_3 != null; }
      set { if (value == (_option_3 == null)) _option_3 = value ? this.option_3 : (int?)null; }
    }
    private bool ShouldSerializeoption_3() { return option_3Specified; }
    private void Resetoption_3() { option_3Specified = false; }

    /// <summary>
    /// This is separate from TotalLoginInfo's extension store, so unknown fields are kept per
    /// message instance.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion
