/*
 * Defines a protobuf notification carrying two repeated lists, role IDs at tag 1 and teams at tag
 * 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name=@"GASTeamUpdatedNoti")]
  public class GASTeamUpdatedNoti : IExtensible, INoti
  {
    public GASTeamUpdatedNoti() {}
    
    /// <summary>
    /// A list with no setter and no presence flag. Decoding appends each received ID, and since the
    /// list is not packed, each value gets its own tag.
    /// </summary>
    private readonly List<long> _arrRoleID = new List<long>();
    [ProtoMember(1, Name=@"arrRoleID", DataFormat = DataFormat.TwosComplement)]
    public List<long> arrRoleID
    {
      get { return _arrRoleID; }
    }

    /// <summary>
    /// Nothing here ties this list's length to arrRoleID. Any pairing by position is kept by the
    /// code that fills both.
    /// </summary>
    private readonly List<Team> _arrTeam = new List<Team>();
    [ProtoMember(2, Name=@"arrTeam", DataFormat = DataFormat.TwosComplement)]
    public List<Team> arrTeam
    {
      get { return _arrTeam; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
