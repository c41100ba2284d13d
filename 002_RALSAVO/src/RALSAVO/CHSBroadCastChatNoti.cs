namespace RALSAVO
{
	/// <summary>
	/// Pushed with a horn chat.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHSBroadCastChatNoti")]
	public class CHSBroadCastChatNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public CHSBroadCastChatNoti() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
