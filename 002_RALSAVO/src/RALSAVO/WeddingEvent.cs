/*
 * Describes one wedding event as a protobuf-net message: a room info sub-message in field 1 and
 * two repeated WeddingPlayer lists in fields 2 and 3. Unlike the scalar events here it has no
 * Specified members, because a null reference or an empty list already means absent.
 */
namespace RALSAVO {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeddingEvent")]
  public class WeddingEvent : global::ProtoBuf.IExtensible {
    private RoomGeneralInfo _stRoomGeneralInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stRoomGeneralInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RoomGeneralInfo stRoomGeneralInfo {
      get { return _stRoomGeneralInfo; }
      set { _stRoomGeneralInfo = value; }
    }

    private readonly global::System.Collections.Generic.List<WeddingPlayer> _arrWeddingPlayer = new global::System.Collections.Generic.List<WeddingPlayer>();
    [global::ProtoBuf.ProtoMember(2, Name=@"arrWeddingPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WeddingPlayer> arrWeddingPlayer {
      get { return _arrWeddingPlayer; }
    }

    /// <summary>
    /// Has the same element type as arrWeddingPlayer but its own field number, so the two lists
    /// stay distinct on the wire; swapping the numbers would swap the lists for any peer.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WeddingPlayer> _arrWeddingObserver = new global::System.Collections.Generic.List<WeddingPlayer>();
    [global::ProtoBuf.ProtoMember(3, Name=@"arrWeddingObserver", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WeddingPlayer> arrWeddingObserver {
      get { return _arrWeddingObserver; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
