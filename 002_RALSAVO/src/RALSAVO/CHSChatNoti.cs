namespace RALSAVO
{
	/// <summary>
	/// Pushed with a chat.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHSChatNoti")]
	public class CHSChatNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public CHSChatNoti() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
