/*
 * Defines a notification with two independent repeated lists, anchor infos and anchor likes, each
 * under its own field number.
 */
namespace RALSAVO
{
	/// <summary>
	/// Pushed with the anchors now broadcasting and their likes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHSAnchorInfoNoti")]
	public class CHSAnchorInfoNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public CHSAnchorInfoNoti() {}

		/// <summary>
		/// Nothing in this class ties an entry of infos to an entry of likes, and their counts may
		/// differ.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AnchorInfo> _infos = new global::System.Collections.Generic.List<AnchorInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AnchorInfo> infos
		{
			get { return _infos; }
		}

		/// <summary>
		/// Like infos, this list is read-only and filled by appending during decode; an absent
		/// field leaves it empty, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AnchorLike> _likes = new global::System.Collections.Generic.List<AnchorLike>();
		[global::ProtoBuf.ProtoMember(2, Name=@"likes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AnchorLike> likes
		{
			get { return _likes; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
