/*
 * Defines a notification with no fields, so a received one carries nothing beyond its type, plus
 * any unknown fields protobuf-net keeps in the extension object.
 */
namespace RALSAVO
{
	/// <summary>
	/// Pushed when the N-yuan pay activity changes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSNYuanPayNoti")]
	public class ACSNYuanPayNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public ACSNYuanPayNoti() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
