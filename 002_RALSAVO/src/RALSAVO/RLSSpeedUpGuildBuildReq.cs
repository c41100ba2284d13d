/*
 * Requests a guild building speed-up with a building type and an amount, both plain
 * auto-properties with no presence tracking.
 */
namespace RALSAVO
{
	/// <summary>
	/// Speeds up a guild building.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSSpeedUpGuildBuildReq")]
	public class RLSSpeedUpGuildBuildReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public RLSSpeedUpGuildBuildReq() {}
		/// <summary>
		/// Has no Specified flag, so after decoding, a zero type or amount cannot be told apart
		/// from an absent one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nBuildType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RALSAVO.GuildBuildType nBuildType { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nMoney { get; set; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
