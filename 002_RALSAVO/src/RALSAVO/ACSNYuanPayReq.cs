/*
 * Defines a request with no fields; it serializes as an empty protobuf message unless unknown
 * fields read earlier are kept in its extension object.
 */
namespace RALSAVO
{
	/// <summary>
	/// Asks for the N-yuan pay activity.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSNYuanPayReq")]
	public class ACSNYuanPayReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public ACSNYuanPayReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
