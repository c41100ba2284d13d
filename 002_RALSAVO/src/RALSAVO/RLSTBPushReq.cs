/*
 * Requests bottle pushes with an empty message body. Only fields unknown to this type, kept in
 * extensionObject, can travel with it.
 */
namespace RALSAVO
{
	/// <summary>
	/// Asks for bottle pushes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSTBPushReq")]
	public class RLSTBPushReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSTBPushReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
