/*
 * Carries the reply to an item-use request as a protobuf-net message, with an error code, role and
 * target ids, a source channel, two item lists, a transaction string and a price. Each optional
 * scalar sits in a nullable backing field, so "never set" stays distinct from "set to the
 * default". The public property reads a default when the field is unset. The matching Specified
 * property reports or toggles presence, and the ShouldSerialize and Reset methods let the
 * serializer skip or clear unset fields.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace RALSAVO
{
  [global::System.Serializable, ProtoContract(Name = @"PDBUseItemResp")]
  public class PDBUseItemResp : IExtensible, IResp
  {
    public PDBUseItemResp() {}
    
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag keeps negative codes short on the wire: -1 encodes as the varint 1 rather than ten
    /// bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // Acts only when the requested presence differs from the current one. Setting true on an
      // unset field stores the default 0 and makes it present. Setting false nulls it. Setting
      // true on a present field keeps its value.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this by name. An unset field is left out, while an explicit 0 is still
    /// written.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    private long? _nRoleID;
    [ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private SourceChannel? _source;
    [ProtoMember(3, IsRequired = false, Name = @"source", DataFormat = DataFormat.TwosComplement)]
    public SourceChannel source
    {
      // An unset source reads as enmSourceChannel_None, but sourceSpecified stays false, so
      // reading it does not mark it present.
      get { return _source ?? SourceChannel.enmSourceChannel_None; }
      set { _source = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [Browsable(false)]
    public bool sourceSpecified
    {
      get { return _source != null; }
      set { if (value == (_source == null)) _source = value ? this.source : (SourceChannel?)null; }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    private long? _nTargetID;
    [ProtoMember(4, IsRequired = false, Name = @"nTargetID", DataFormat = DataFormat.TwosComplement)]
    public long nTargetID
    {
      get { return _nTargetID ?? default(long); }
      set { _nTargetID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [Browsable(false)]
    public bool nTargetIDSpecified
    {
      get { return _nTargetID != null; }
      set { if (value == (_nTargetID == null)) _nTargetID = value ? this.nTargetID : (long?)null; }
    }
    private bool ShouldSerializenTargetID() { return nTargetIDSpecified; }
    private void ResetnTargetID() { nTargetIDSpecified = false; }

    /// <summary>
    /// The list has no setter and is created once, so it is never null, and callers and the
    /// deserializer add to this same instance.
    /// </summary>
    private readonly List<OperateItemInfo> _arrOperateItemInfo = new List<OperateItemInfo>();
		[ProtoMember(5, Name=@"arrOperateItemInfo", DataFormat = DataFormat.Default)]
		public List<OperateItemInfo> arrOperateItemInfo
		{
			get { return _arrOperateItemInfo; }
		}

    private readonly List<ItemBase> _arrAddedItemBase = new List<ItemBase>();
		[ProtoMember(6, Name=@"arrAddedItemBase", DataFormat = DataFormat.Default)]
		public List<ItemBase> arrAddedItemBase
		{
			get { return _arrAddedItemBase; }
		}

    private string _szTransID;
    [ProtoMember(7, IsRequired = false, Name = @"szTransID", DataFormat = DataFormat.Default)]
    public string szTransID
    {
      // An unset value reads as an empty string. Assigning null makes it unset again, while
      // assigning "" makes it present.
      get { return _szTransID ?? string.Empty; }
      set { _szTransID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [Browsable(false)]
    public bool szTransIDSpecified
    {
      get { return _szTransID != null; }
      set { if (value == (_szTransID == null)) _szTransID = value ? this.szTransID : (string)null; }
    }
    private bool ShouldSerializeszTransID() { return szTransIDSpecified; }
    private void ResetszTransID() { szTransIDSpecified = false; }

    private int? _nPrice;
    /// <summary>
    /// Unlike nErrorCode, this uses two's complement, so a negative price takes ten bytes as a
    /// varint.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name = @"nPrice", DataFormat = DataFormat.TwosComplement)]
    public int nPrice
    {
      get { return _nPrice ?? default(int); }
      set { _nPrice = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [Browsable(false)]
    public bool nPriceSpecified
    {
      get { return _nPrice != null; }
      set { if (value == (_nPrice == null)) _nPrice = value ? this.nPrice : (int?)null; }
    }
    private bool ShouldSerializenPrice() { return nPriceSpecified; }
    private void ResetnPrice() { nPriceSpecified = false; }

    /// <summary>
    /// Holds fields with numbers not declared here. Extensible creates it only when createIfMissing
    /// is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
