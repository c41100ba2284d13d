/*
 * Declares a field-less notification message; protobuf-net keeps any fields it does not know in an
 * extension object.
 */
namespace RALSAVO
{
	/// <summary>
	/// Pushed with a text sent to the anchor.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHSAnchorTextNoti")]
	public class CHSAnchorTextNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public CHSAnchorTextNoti() {}

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The extension object is created on demand when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
