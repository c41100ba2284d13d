/*
 * Wraps one pushed chat line in a single optional message field, with unknown fields kept in the
 * extension object.
 */
namespace RALSAVO
{
	/// <summary>
	/// Pushed with a chat line of a channel or a private chat.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHSChatNoti")]
	public class CHSChatNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public CHSChatNoti() {}

		/// <summary>
		/// Stays null when the notice arrives without a message, and nothing is written while it is
		/// null, so readers must check it before use.
		/// </summary>
		private ChatMsgInfo _chatMsgInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chatMsgInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ChatMsgInfo chatMsgInfo
		{
			get { return _chatMsgInfo; }
			set { _chatMsgInfo = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
