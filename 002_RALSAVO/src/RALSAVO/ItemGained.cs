/*
 * Wraps a repeated list of ItemBase entries under tag 1, with unknown fields kept in the extension
 * object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;
namespace RALSAVO {
  [global::System.Serializable, ProtoContract(Name=@"ItemGained")]
  public class ItemGained : IExtensible
  {
    /// <summary>
    /// The list is readonly and never null, so callers and protobuf-net add to this one list. An
    /// empty list writes nothing.
    /// </summary>
    private readonly List<ItemBase> _arrItemBase = new List<ItemBase>();
    [ProtoMember(1, Name=@"arrItemBase", DataFormat = DataFormat.Default)]
    public List<ItemBase> arrItemBase
    {
      get { return _arrItemBase; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
