/*
 * Carries no fields of its own, so the message body is empty unless unknown fields kept in the
 * extension object are written back.
 */
namespace RALSAVO
{
	/// <summary>
	/// Marks the stored chat messages as read.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHSReadMsgReq")]
	public class CHSReadMsgReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public CHSReadMsgReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
