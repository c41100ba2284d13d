/*
 * Carries one player entered in a vote activity as a protobuf-net message. It holds a role id
 * under tag 1 and a like count under tag 2, each nullable behind a getter that reads 0 when the
 * field was not sent.
 */
namespace RALSAVO
{
	/// <summary>
	/// A player entered in a vote activity, and the likes the player has.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VotePlayerProfile")]
	public class VotePlayerProfile : global::ProtoBuf.IExtensible
	{
		public VotePlayerProfile() {}

		private long? _roleID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleID
		{
			get { return _roleID ?? default(long); }
			set { _roleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool roleIDSpecified
		{
			get { return _roleID != null; }
			set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
		}
		private bool ShouldSerializeroleID() { return roleIDSpecified; }
		private void ResetroleID() { roleIDSpecified = false; }

		private int? _likes;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"likes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int likes
		{
			// likes is a signed int with no lower bound here; an unsent count and a count of 0
			// both read 0, and likesSpecified tells them apart.
			get { return _likes ?? default(int); }
			set { _likes = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool likesSpecified
		{
			get { return _likes != null; }
			set { if (value == (_likes == null)) _likes = value ? this.likes : (int?)null; }
		}
		private bool ShouldSerializelikes() { return likesSpecified; }
		private void Resetlikes() { likesSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
