/*
 * Defines the protobuf request to put a role on a team, with an optional role ID at tag 1 and an
 * optional team at tag 2. Both values live in nullable fields, and each is written only once it
 * has been assigned or decoded.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name=@"GASSetTeamReq")]
  public class GASSetTeamReq : IExtensible, IReq
  {
    public GASSetTeamReq() {}
    
    private long? _nRoleID;
    [ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = DataFormat.TwosComplement)]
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
    [ProtoMember(2, IsRequired = false, Name=@"team", DataFormat = DataFormat.TwosComplement)]
    public Team team
    {
      // An unset team reads as enmTeam_Red. A request built without assigning team still returns
      // Red here, but the encoded message holds no tag 2.
      get { return _team ?? Team.enmTeam_Red; }
      set { _team = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool teamSpecified
    {
      get { return _team != null; }
      // Only a change of state acts: true on an unset team stores Red, and false clears it.
      set { if (value == (_team == null)) _team = value ? this.team : (Team?)null; }
    }
    private bool ShouldSerializeteam() { return teamSpecified; }
    private void Resetteam() { teamSpecified = false; }
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
