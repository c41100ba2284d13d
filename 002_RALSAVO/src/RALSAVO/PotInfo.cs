namespace RALSAVO
{
	/// <summary>
	/// One pot of a garden. The client reads no field of it; it only carries the list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PotInfo")]
	public class PotInfo : global::ProtoBuf.IExtensible
	{
		public PotInfo() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
