/*
 * Defines a one-field protobuf request naming a room by index. The index is optional, reads as 0
 * when absent, and is left out of the output unless it was assigned or decoded.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
  [Serializable, ProtoContract(Name=@"GASGetRoomTipsReq")]
  public class GASGetRoomTipsReq : IExtensible, IReq
  {
    public GASGetRoomTipsReq() {}
    
    private int? _nRoomIndex;
    [ProtoMember(1, IsRequired = false, Name=@"nRoomIndex", DataFormat = DataFormat.TwosComplement)]
    public int nRoomIndex
    {
      get { return _nRoomIndex ?? default(int); }
      set { _nRoomIndex = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool nRoomIndexSpecified
    {
      get { return _nRoomIndex != null; }
      // Marking an unset index as specified stores 0, and unmarking clears it.
      set { if (value == (_nRoomIndex == null)) _nRoomIndex = value ? this.nRoomIndex : (int?)null; }
    }
    private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
    private void ResetnRoomIndex() { nRoomIndexSpecified = false; }
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
