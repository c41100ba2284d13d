/*
 * Defines the protobuf reply to a team change, carrying the role ID and team at tags 2 and 3 after
 * an error code at tag 1. Each value is optional, kept in a nullable field, and omitted from
 * output until it is assigned or decoded.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name=@"GASSetTeamResp")]
  public class GASSetTeamResp : IExtensible, IResp
  {
    public GASSetTeamResp() {}
    
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag keeps negative codes to a byte or two; for example, -3 encodes as 5.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
    public int nErrorCode
    {
      get { return _nErrorCode ?? default(int); }
      set { _nErrorCode = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
      get { return _nErrorCode != null; }
      set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }
    
    private long? _nRoleID;
    [ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
    public long nRoleID
    {
      get { return _nRoleID ?? default(long); }
      set { _nRoleID = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
      get { return _nRoleID != null; }
      set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }
    
    private Team? _team;
    /// <summary>
    /// The team is tag 3 here but tag 2 in the request, so the two contracts must not be swapped
    /// when decoding.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"team", DataFormat = DataFormat.TwosComplement)]
    public Team team
    {
      // Falls back to Red when absent. Test teamSpecified to tell a missing team from an explicit
      // Red.
      get { return _team ?? Team.enmTeam_Red; }
      set { _team = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool teamSpecified
    {
      get { return _team != null; }
      set { if (value == (_team == null)) _team = value ? this.team : (Team?)null; }
    }
    private bool ShouldSerializeteam() { return teamSpecified; }
    private void Resetteam() { teamSpecified = false; }
    
    /// <summary>
    /// Holds unrecognized wire fields so they are written back out when this reply is serialized
    /// again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
