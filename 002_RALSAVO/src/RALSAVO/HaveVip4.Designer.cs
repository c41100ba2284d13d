using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="WeddingArrange")]
  public class WeddingArrange : global::ProtoBuf.IExtensible
  {
    private int? _nPlaceID;
    private ItemBase _stItemBase;
    private readonly System.Collections.Generic.List<string> _arrTalk = new System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="nPlaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPlaceID
    {
      get { return _nPlaceID ?? default(int); }
      set { _nPlaceID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPlaceIDSpecified
    {
      get { return _nPlaceID != null; }
      set { if (value == (_nPlaceID == null)) _nPlaceID = value ? this.nPlaceID : (int?)null; }
    }
    private bool ShouldSerializenPlaceID() { return nPlaceIDSpecified; }
    private void ResetnPlaceID() { nPlaceIDSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(2, Name="arrTalk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<string> arrTalk
    {
      get { return _arrTalk; }
    }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="stItemBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((string) null)]
    public ItemBase stItemBase
    {
      get { return _stItemBase; }
      set { _stItemBase = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PlayerVideo")]
  public class PlayerVideo : global::ProtoBuf.IExtensible
  {
    private long? _nRoleID;
    private string _szRoleName;
    private Gender? _gender;
    private VIPLevel? _vipLevel;
    private int? _nLevel;
    private int? _nPlaceID;
    private readonly System.Collections.Generic.List<int> _arrAvatarID = new System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="szRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szRoleName
    {
      get { return _szRoleName ?? ""; }
      set { _szRoleName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szRoleNameSpecified
    {
      get { return _szRoleName != null; }
      set { if (value == (_szRoleName == null)) _szRoleName = value ? this.szRoleName : null; }
    }
    private bool ShouldSerializeszRoleName() { return szRoleNameSpecified; }
    private void ResetszRoleName() { szRoleNameSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Gender gender
    {
      get { return _gender ?? Gender.enmGender_Unknown; }
      set { _gender = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool genderSpecified
    {
      get { return _gender != null; }
      set { if (value == (_gender == null)) _gender = value ? this.gender : (Gender?)null; }
    }
    private bool ShouldSerializegender() { return genderSpecified; }
    private void Resetgender() { genderSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public VIPLevel vipLevel
    {
      get { return _vipLevel ?? VIPLevel.enmVIPLevel_Null; }
      set { _vipLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vipLevelSpecified
    {
      get { return _vipLevel != null; }
      set { if (value == (_vipLevel == null)) _vipLevel = value ? this.vipLevel : (VIPLevel?)null; }
    }
    private bool ShouldSerializevipLevel() { return vipLevelSpecified; }
    private void ResetvipLevel() { vipLevelSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nLevel
    {
      get { return _nLevel ?? default(int); }
      set { _nLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nLevelSpecified
    {
      get { return _nLevel != null; }
      set { if (value == (_nLevel == null)) _nLevel = value ? this.nLevel : (int?)null; }
    }
    private bool ShouldSerializenLevel() { return nLevelSpecified; }
    private void ResetnLevel() { nLevelSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="nPlaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nPlaceID
    {
      get { return _nPlaceID ?? default(int); }
      set { _nPlaceID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nPlaceIDSpecified
    {
      get { return _nPlaceID != null; }
      set { if (value == (_nPlaceID == null)) _nPlaceID = value ? this.nPlaceID : (int?)null; }
    }
    private bool ShouldSerializenPlaceID() { return nPlaceIDSpecified; }
    private void ResetnPlaceID() { nPlaceIDSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(7, Name="arrAvatarID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> arrAvatarID
    {
      get { return _arrAvatarID; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BarrageInfo")]
  public class BarrageInfo : global::ProtoBuf.IExtensible
  {
    private int? _nColor;
    private int? _nID;
    private string _szContent;
    private int? _nTimeTick;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="nColor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nColor
    {
      get { return _nColor ?? default(int); }
      set { _nColor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nColorSpecified
    {
      get { return _nColor != null; }
      set { if (value == (_nColor == null)) _nColor = value ? this.nColor : (int?)null; }
    }
    private bool ShouldSerializenColor() { return nColorSpecified; }
    private void ResetnColor() { nColorSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="nID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nID
    {
      get { return _nID ?? -1; }
      set { _nID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nIDSpecified
    {
      get { return _nID != null; }
      set { if (value == (_nID == null)) _nID = value ? this.nID : (int?)null; }
    }
    private bool ShouldSerializenID() { return nIDSpecified; }
    private void ResetnID() { nIDSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="szContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string szContent
    {
      get { return _szContent ?? ""; }
      set { _szContent = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool szContentSpecified
    {
      get { return _szContent != null; }
      set { if (value == (_szContent == null)) _szContent = value ? this.szContent : null; }
    }
    private bool ShouldSerializeszContent() { return szContentSpecified; }
    private void ResetszContent() { szContentSpecified = false; }
  
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="nTimeTick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTimeTick
    {
      get { return _nTimeTick ?? default(int); }
      set { _nTimeTick = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTimeTickSpecified
    {
      get { return _nTimeTick != null; }
      set { if (value == (_nTimeTick == null)) _nTimeTick = value ? this.nTimeTick : (int?)null; }
    }
    private bool ShouldSerializenTimeTick() { return nTimeTickSpecified; }
    private void ResetnTimeTick() { nTimeTickSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="WeddingVideo")]
  public class WeddingVideo : global::ProtoBuf.IExtensible
  {
    private int? _nTime;
    private readonly System.Collections.Generic.List<PlayerVideo> _arrPlayer = new System.Collections.Generic.List<PlayerVideo>();
    private readonly System.Collections.Generic.List<int> _arrWeddingItem = new System.Collections.Generic.List<int>();
    private readonly System.Collections.Generic.List<BarrageInfo> _arrBarrage = new System.Collections.Generic.List<BarrageInfo>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="nTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTime
    {
      get { return _nTime ?? default(int); }
      set { _nTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTimeSpecified
    {
      get { return _nTime != null; }
      set { if (value == (_nTime == null)) _nTime = value ? this.nTime : (int?)null; }
    }
    private bool ShouldSerializenTime() { return nTimeSpecified; }
    private void ResetnTime() { nTimeSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(2, Name="arrPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PlayerVideo> arrPlayer
    {
      get { return _arrPlayer; }
    }
  
    [global::ProtoBuf.ProtoMember(3, Name="arrWeddingItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> arrWeddingItem
    {
      get { return _arrWeddingItem; }
    }
  
    [global::ProtoBuf.ProtoMember(4, Name="arrBarrage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<BarrageInfo> arrBarrage
    {
      get { return _arrBarrage; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
}
