/*
 * Asks for a new set of lots with an empty body. Only undeclared fields kept in extensionObject
 * can travel with the request.
 */
namespace RALSAVO
{
	/// <summary>
	/// Asks for new fate lots to show.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSTLRefreshReq")]
	public class RLSTLRefreshReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSTLRefreshReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
