namespace RALSAVO
{
	/// <summary>
	/// Asks for the reap events of the role's garden.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGardenReapEventReq")]
	public class RLSGardenReapEventReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSGardenReapEventReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
