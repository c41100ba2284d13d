/*
 * Defines a request with no fields; protobuf-net writes it as an empty message, adding only
 * unknown fields that its extension object has kept from an earlier read.
 */
namespace RALSAVO
{
	/// <summary>
	/// Sets the role's shown achievement.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSSetAchievementReq")]
	public class ACSSetAchievementReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public ACSSetAchievementReq() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
