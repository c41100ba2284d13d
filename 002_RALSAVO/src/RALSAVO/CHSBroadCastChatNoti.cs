/*
 * Defines a notification with a single optional message field carrying the chat line.
 */
namespace RALSAVO
{
	/// <summary>
	/// Pushed with a horn's line.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHSBroadCastChatNoti")]
	public class CHSBroadCastChatNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public CHSBroadCastChatNoti() {}

		/// <summary>
		/// A reference field with DefaultValue(null). Unlike the scalar fields elsewhere there is
		/// no default substitution, so a push without it reads as null and handlers must check.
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
