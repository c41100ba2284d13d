/*
 * Notification message for protobuf-net with three repeated fields: 64-bit role IDs, 32-bit prices
 * and nested ItemGained messages, plus a holder for unknown fields.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace RALSAVO
{
  [Serializable, ProtoContract(Name="GASChestResultNoti")]
  public class GASChestResultNoti : IExtensible, INoti
  {
    /// <summary>
    /// Created only when GetExtensionObject asks for it; it keeps wire fields that match no
    /// ProtoMember, so they survive a read followed by a rewrite.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Readonly with a getter only, so deserialization adds entries to this same list; an empty
    /// list writes nothing for field 1.
    /// </summary>
    private readonly List<long> _arrRoleID = new List<long>();

    [ProtoMember(1, Name="arrRoleID", DataFormat=DataFormat.TwosComplement)]
    public List<long> arrRoleID
    {
      get { return this._arrRoleID; }
    }

    private readonly List<int> _arrPrice = new List<int>();

    [ProtoMember(2, Name="arrPrice", DataFormat=DataFormat.TwosComplement)]
    public List<int> arrPrice
    {
      get { return this._arrPrice; }
    }

    private readonly List<ItemGained> _arrItemGained = new List<ItemGained>();

    [ProtoMember(3, Name="arrItemGained", DataFormat=DataFormat.Default)]
    public List<ItemGained> arrItemGained
    {
      get { return this._arrItemGained; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }
}
