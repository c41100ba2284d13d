namespace RALSAVO
{
	/// <summary>
	/// Speeds up a guild building.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSSpeedUpGuildBuildReq")]
	public class RLSSpeedUpGuildBuildReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSSpeedUpGuildBuildReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
