/*
 * Asks for the fate lots to show with an empty body. Any undeclared fields received are kept in
 * extensionObject and written back unchanged.
 */
namespace RALSAVO
{
	/// <summary>
	/// Asks for the fate lots to show.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSTLGetLotReq")]
	public class RLSTLGetLotReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSTLGetLotReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
