namespace RALSAVO
{
	/// <summary>
	/// One stored chat message. The client reads no field of it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatMsgInfo")]
	public class ChatMsgInfo : global::ProtoBuf.IExtensible
	{
		public ChatMsgInfo() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
