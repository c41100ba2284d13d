/*
 * Carries one pushed notice that holds a single nested sprite property, which protobuf-net reads
 * and writes as field 1.
 */
namespace RALSAVO
{
	/// <summary>
	/// Pushed when a pet seen in the scene changes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESSpriteInfoChangeInSceneNoti")]
	public class PESSpriteInfoChangeInSceneNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public PESSpriteInfoChangeInSceneNoti() {}

		/// <summary>
		/// Starts null, and field 1 is not written while it is null. A decoded notice that lacks
		/// the field leaves this null, so readers must check it before use.
		/// </summary>
		private SpriteProperty _stSpriteProperty = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stSpriteProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SpriteProperty stSpriteProperty
		{
			get { return _stSpriteProperty; }
			set { _stSpriteProperty = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
