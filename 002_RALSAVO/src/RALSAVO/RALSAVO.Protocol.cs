/*
 * Declares data-only message classes that protobuf-net encodes to and decodes from protocol-buffer
 * bytes; none holds logic beyond storing fields. Every response class here puts a zigzag-encoded
 * error code at tag 1, followed in some cases by a list or counts. Each request except
 * RLSGetGuildInfoListByIDReq carries one optional scalar, either a task ID or a role ID. Optional
 * scalars share one pattern: a nullable backing field, a property that reads 0 when unset, and a
 * Specified flag with ShouldSerialize/Reset hooks that protobuf-net consults, so an unset field is
 * left off the wire. Fields with tags a class does not declare are kept in a per-instance
 * extension store, so they survive a decode-then-encode round trip.
 */
namespace RALSAVO
{
  /// <summary>
  /// The contract name is used for schema export only; the wire bytes carry tag numbers, not names,
  /// so the tags below must stay unchanged for a peer to decode them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetGuildTaskResp")]
  public class RLSGetGuildTaskResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    /// <summary>
    /// Null means the field was never set or never received, which is what lets an absent error
    /// code be told apart from an explicit 0.
    /// </summary>
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag maps signed values to small unsigned varints (0→0, -1→1, 1→2, -2→3), so small
    /// negative codes take one byte instead of the ten a plain varint needs. Changing the format
    /// breaks decoding for a peer that still uses ZigZag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
      // Reads 0 when unset, so this getter alone cannot show whether a code was sent;
      // nErrorCodeSpecified can.
      get { return _nErrorCode ?? default(int); }
      // Any assignment, including 0, marks the field present, so it will be written.
      set { _nErrorCode = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this control flag out of XML output and property grids.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      // Acts only when the flag would change. Setting it true while the field is null stores the
      // getter's value, 0, so the field becomes present as 0. Setting it false while a value is
      // held clears it to null. Any other call leaves the field untouched.
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this by name and skips writing the member when it returns false.
    /// </summary>
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    /// <summary>
    /// Matching Reset hook; it returns the field to the unset state through the flag setter.
    /// </summary>
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// Readonly and getter-only, so protobuf-net adds decoded elements to this existing list.
    /// Merging into an instance that is already filled appends to the old entries. An empty list
    /// writes nothing for tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildMemberTask> _arrTaskInfo = new global::System.Collections.Generic.List<GuildMemberTask>();
    /// <summary>
    /// Each GuildMemberTask is written as its own length-delimited sub-message, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"arrTaskInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildMemberTask> arrTaskInfo
    {
      get { return _arrTaskInfo; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so they can be written back out when
    /// the message is re-encoded.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this through IExtensible. Passing createIfMissing false lets a read
    /// return null without allocating; passing true creates the store the first time it is needed.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// The task ID at tag 1 is the only payload; the drop, force-complete and prize requests below
  /// repeat this layout.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSReceiveGuildTaskReq")]
  public class RLSReceiveGuildTaskReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private int? _nTaskID;
    /// <summary>
    /// TwosComplement writes a plain varint: IDs 0 to 127 take one byte, but a negative ID is
    /// sign-extended and takes ten. Both sides must agree on this format for tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nTaskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTaskID
    {
      get { return _nTaskID ?? default(int); }
      set { _nTaskID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTaskIDSpecified
    {
      get { return _nTaskID != null; }
      // If nTaskID is never assigned, it is not sent, and the decoded object reads task 0 unless
      // presence is checked.
      set { if (value == (_nTaskID == null)) _nTaskID = value ? this.nTaskID : (int?)null; }
    }
    private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
    private void ResetnTaskID() { nTaskIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// If nErrorCode is never set, an instance of this class serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSReceiveGuildTaskResp")]
  public class RLSReceiveGuildTaskResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Keyed by role, not by task; the ID is 64-bit.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSRefreshGuildTaskReq")]
  public class RLSRefreshGuildTaskReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _nRoleID;
    /// <summary>
    /// As a plain varint, a positive 64-bit ID takes at most nine bytes and a negative one takes
    /// ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Same tags and types as RLSGetGuildTaskResp, so the same bytes decode the same way into either
  /// class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSRefreshGuildTaskResp")]
  public class RLSRefreshGuildTaskResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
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
    /// Nothing ties this list to the error code; a message can hold a nonzero code and tasks at
    /// once, so readers decide which one to act on.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildMemberTask> _arrTaskInfo = new global::System.Collections.Generic.List<GuildMemberTask>();
    [global::ProtoBuf.ProtoMember(2, Name=@"arrTaskInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildMemberTask> arrTaskInfo
    {
      get { return _arrTaskInfo; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Byte-for-byte the same as the receive request for the same ID; nothing in the bytes tells the
  /// two apart.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSDropGuildTaskReq")]
  public class RLSDropGuildTaskReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private int? _nTaskID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nTaskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTaskID
    {
      get { return _nTaskID ?? default(int); }
      set { _nTaskID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTaskIDSpecified
    {
      get { return _nTaskID != null; }
      set { if (value == (_nTaskID == null)) _nTaskID = value ? this.nTaskID : (int?)null; }
    }
    private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
    private void ResetnTaskID() { nTaskIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// After decoding, an omitted code and a written 0 both read 0 through nErrorCode; only
  /// nErrorCodeSpecified differs.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSDropGuildTaskResp")]
  public class RLSDropGuildTaskResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Task ID 5 encodes as 0x08 0x05: the key for tag 1 as a varint (1&lt;&lt;3 with wire type 0),
  /// then the value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSForceCompleteGuildTaskReq")]
  public class RLSForceCompleteGuildTaskReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private int? _nTaskID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nTaskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTaskID
    {
      get { return _nTaskID ?? default(int); }
      set { _nTaskID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTaskIDSpecified
    {
      get { return _nTaskID != null; }
      set { if (value == (_nTaskID == null)) _nTaskID = value ? this.nTaskID : (int?)null; }
    }
    private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
    private void ResetnTaskID() { nTaskIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// A code of -1 serializes as 0x08 0x01: the tag-1 key, then the zigzag value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSForceCompleteGuildTaskResp")]
  public class RLSForceCompleteGuildTaskResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// An unset ID sends an empty message, not task 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGuildTaskGetPrizeReq")]
  public class RLSGuildTaskGetPrizeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private int? _nTaskID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nTaskID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int nTaskID
    {
      get { return _nTaskID ?? default(int); }
      set { _nTaskID = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTaskIDSpecified
    {
      get { return _nTaskID != null; }
      set { if (value == (_nTaskID == null)) _nTaskID = value ? this.nTaskID : (int?)null; }
    }
    private bool ShouldSerializenTaskID() { return nTaskIDSpecified; }
    private void ResetnTaskID() { nTaskIDSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGuildTaskGetPrizeResp")]
  public class RLSGuildTaskGetPrizeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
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
    /// Decoded ItemBase entries are appended in wire order. After decoding, an empty list cannot be
    /// told apart from an omitted one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemBase> _arrPrizeList = new global::System.Collections.Generic.List<ItemBase>();
    [global::ProtoBuf.ProtoMember(2, Name=@"arrPrizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemBase> arrPrizeList
    {
      get { return _arrPrizeList; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Implements INoti rather than IReq or IResp, and carries a single optional task record.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSCompleteTaskNoti")]
  public class RLSCompleteTaskNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    /// <summary>
    /// Null means absent and is not written, so there is no Specified flag. If tag 1 is missing,
    /// the property stays null after decoding, so readers must check for null.
    /// </summary>
    private GuildMemberTask _stTaskInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stTaskInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GuildMemberTask stTaskInfo
    {
      get { return _stTaskInfo; }
      set { _stTaskInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Same layout as RLSCompleteTaskNoti, so bytes from one decode into the other; only the contract
  /// name separates them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSRefreshSingleGuildTaskNoti")]
  public class RLSRefreshSingleGuildTaskNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    private GuildMemberTask _stTaskInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stTaskInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public GuildMemberTask stTaskInfo
    {
      get { return _stTaskInfo; }
      set { _stTaskInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Same tag and 64-bit encoding as the refresh request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetGuildThemeMusicReq")]
  public class RLSGetGuildThemeMusicReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetGuildThemeMusicResp")]
  public class RLSGetGuildThemeMusicResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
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
    /// A list, not a single object: each tag-2 sub-message read from the wire adds one entry, so it
    /// may hold zero, one or many.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildThemeMusic> _stThemeMusic = new global::System.Collections.Generic.List<GuildThemeMusic>();
    [global::ProtoBuf.ProtoMember(2, Name=@"stThemeMusic", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildThemeMusic> stThemeMusic
    {
      get { return _stThemeMusic; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Leaving nRoleID unset sends an empty message rather than role 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetTodayGuildTaskCountReq")]
  public class RLSGetTodayGuildTaskCountReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Three zigzag ints (error code, then two counts at tags 2 and 3), each with its own presence
  /// flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetTodayGuildTaskCountResp")]
  public class RLSGetTodayGuildTaskCountResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
  {
    private int? _nErrorCode;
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
    /// Absent and 0 read the same here; nCurCountSpecified tells a sent 0 from a missing field.
    /// </summary>
    private int? _nCurCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nCurCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nCurCount
    {
      get { return _nCurCount ?? default(int); }
      set { _nCurCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nCurCountSpecified
    {
      get { return _nCurCount != null; }
      set { if (value == (_nCurCount == null)) _nCurCount = value ? this.nCurCount : (int?)null; }
    }
    private bool ShouldSerializenCurCount() { return nCurCountSpecified; }
    private void ResetnCurCount() { nCurCountSpecified = false; }

    /// <summary>
    /// Independent of nCurCount: nothing keeps nCurCount at or below nTotalCount, and either can be
    /// present without the other.
    /// </summary>
    private int? _nTotalCount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nTotalCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nTotalCount
    {
      get { return _nTotalCount ?? default(int); }
      set { _nTotalCount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nTotalCountSpecified
    {
      get { return _nTotalCount != null; }
      set { if (value == (_nTotalCount == null)) _nTotalCount = value ? this.nTotalCount : (int?)null; }
    }
    private bool ShouldSerializenTotalCount() { return nTotalCountSpecified; }
    private void ResetnTotalCount() { nTotalCountSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetGuildInfoListByIDReq")]
  public class RLSGetGuildInfoListByIDReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
  {
    /// <summary>
    /// Order and duplicates are kept exactly as added; an empty list sends an empty message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _arrGuildID = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Without IsPacked, each ID gets its own tag-1 key plus a varint, so IDs 3 and 7 become 0x08
    /// 0x03 0x08 0x07. A negative ID takes ten bytes under TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"arrGuildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> arrGuildID
    {
      get { return _arrGuildID; }
    }
    /// <summary>
    /// Allocated lazily; it stays null for an instance that never meets an unknown field, so no
    /// extra storage is used.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
