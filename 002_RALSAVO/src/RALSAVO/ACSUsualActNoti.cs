/*
 * Defines a notification holding a repeated list of usual-activity details and nothing else.
 */
namespace RALSAVO
{
	/// <summary>
	/// Pushed when the progress of usual activities changes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSUsualActNoti")]
	public class ACSUsualActNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
	{
		public ACSUsualActNoti() {}

		/// <summary>
		/// Read-only and filled by protobuf-net on decode, so handlers always get a list, empty
		/// when the push carried no details. Entries are appended in wire order, never replaced.
		/// </summary>
		private readonly global::System.Collections.Generic.List<UsualActDetailInfo> _actDetailInfoList = new global::System.Collections.Generic.List<UsualActDetailInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"actDetailInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<UsualActDetailInfo> actDetailInfoList
		{
			get { return _actDetailInfoList; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
