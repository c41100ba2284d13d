/*
 * Sends a request with no declared fields, so its body is empty. The extension object, made only
 * when asked for with createIfMissing true, holds any extra fields.
 */
namespace RALSAVO
{
	/// <summary>
	/// Asks for the role's bottle (drift bottle) information.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSTBBaseInfoReq")]
	public class RLSTBBaseInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSTBBaseInfoReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
