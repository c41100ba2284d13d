namespace RALSAVO
{
	/// <summary>
	/// A prize of the vote rank. The client reads no field of it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VoteRankPrize")]
	public class VoteRankPrize : global::ProtoBuf.IExtensible
	{
		public VoteRankPrize() {}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
