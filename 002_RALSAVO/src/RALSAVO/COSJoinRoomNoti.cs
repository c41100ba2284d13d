/*
 * Defines a protobuf-net message with nine optional fields: a role ID, a join-means enum and seven
 * nested sub-messages. The two value fields use nullable backing fields so that "never set" can be
 * told apart from the default value. Their Specified properties and ShouldSerialize/Reset methods
 * make protobuf-net write them only when set. Object fields are written only when non-null. Fields
 * read from the wire that this class does not declare are kept in an extension object, so they are
 * written back out when the message is serialized again.
 */
namespace RALSAVO
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSJoinRoomNoti")]
  public class COSJoinRoomNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
  {
    /// <summary>
    /// Null means the field was absent or cleared. The getter then returns 0, so reading nRoleID
    /// alone cannot tell an explicit 0 from a missing value.
    /// </summary>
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
      // Acts only when the flag would change. Setting true on a null field stores the getter's
      // current value, which is 0. Setting false clears the field. Setting true when the field
      // already holds a value, such as 42, leaves 42 unchanged.
      set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
    }
    /// <summary>
    /// protobuf-net finds these two methods by naming convention, so field 1 is written according
    /// to the Specified flag, not according to whether the value is 0.
    /// </summary>
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// A null value here means field 2 is left out when the message is written. The same holds for
    /// every object field below.
    /// </summary>
    private RolePublicInfo _stRolePublicInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stRolePublicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RolePublicInfo stRolePublicInfo
    {
      get { return _stRolePublicInfo; }
      set { _stRolePublicInfo = value; }
    }

    private RoleRoomDetailInfo _stRoleRoomDetailInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stRoleRoomDetailInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoleRoomDetailInfo stRoleRoomDetailInfo
    {
      get { return _stRoleRoomDetailInfo; }
      set { _stRoleRoomDetailInfo = value; }
    }

    private AvatarInfo _stAvatarInfo = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stAvatarInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AvatarInfo stAvatarInfo
    {
      get { return _stAvatarInfo; }
      set { _stAvatarInfo = value; }
    }

    private JoinMeans? _joinMeans;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"joinMeans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public JoinMeans joinMeans
    {
      // An absent value reads as enmJoinMeans_Normal. Setting joinMeansSpecified to true on an
      // unset field therefore stores enmJoinMeans_Normal.
      get { return _joinMeans ?? JoinMeans.enmJoinMeans_Normal; }
      set { _joinMeans = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool joinMeansSpecified
    {
      get { return _joinMeans != null; }
      set { if (value == (_joinMeans == null)) _joinMeans = value ? joinMeans : (JoinMeans?)null; }
    }
    private bool ShouldSerializejoinMeans() { return joinMeansSpecified; }
    private void ResetjoinMeans() { joinMeansSpecified = false; }

    private RoleGuildInfo _stRoleGuildInfo = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"stRoleGuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoleGuildInfo stRoleGuildInfo
    {
      get { return _stRoleGuildInfo; }
      set { _stRoleGuildInfo = value; }
    }

    private RoleLoverInfo _stRoleLoverInfo = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stRoleLoverInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoleLoverInfo stRoleLoverInfo
    {
      get { return _stRoleLoverInfo; }
      set { _stRoleLoverInfo = value; }
    }

    private RoleItemBuffer _stRoleItemBuffer = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"stRoleItemBuffer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoleItemBuffer stRoleItemBuffer
    {
      get { return _stRoleItemBuffer; }
      set { _stRoleItemBuffer = value; }
    }

    private SpriteProperty _stSpriteProperty = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"stSpriteProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SpriteProperty stSpriteProperty
    {
      get { return _stSpriteProperty; }
      set { _stSpriteProperty = value; }
    }

    /// <summary>
    /// Extensible.GetExtensionObject creates this lazily when createIfMissing is true. It holds
    /// wire data for field numbers this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
