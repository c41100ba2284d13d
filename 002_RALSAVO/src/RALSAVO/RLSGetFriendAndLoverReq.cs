/*
 * Sends a request that declares no fields, so it encodes to an empty body. Only fields held in its
 * extension object, which is created on demand, can travel with it.
 */
namespace RALSAVO
{
	/// <summary>
	/// Asks for the role's friends and lover.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGetFriendAndLoverReq")]
	public class RLSGetFriendAndLoverReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSGetFriendAndLoverReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
