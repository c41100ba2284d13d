namespace RALSAVO
{
	/// <summary>
	/// Asks for the interaction events of the role's garden.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSGardenInterEventReq")]
	public class RLSGardenInterEventReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSGardenInterEventReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
