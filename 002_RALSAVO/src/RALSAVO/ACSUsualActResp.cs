/*
 * Defines the response as an optional error code plus three repeated lists: frames, details and
 * prizes. Each list is read-only and created with the object, so none is ever null.
 */
namespace RALSAVO
{
	/// <summary>
	/// The usual activities: their frames (one per type), the details of the queried type, and the prizes of a received reward.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSUsualActResp")]
	public class ACSUsualActResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public ACSUsualActResp() {}

		private int? _nErrorCode;
		/// <summary>
		/// ZigZag keeps negative error codes to a few bytes, with -1 taking one byte. Unset reads
		/// as 0, and nErrorCodeSpecified shows whether it was sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }

		/// <summary>
		/// Lists have no setter; protobuf-net fills them by appending. An empty list writes no
		/// field at all, so an empty list and an omitted one read back the same.
		/// </summary>
		private readonly global::System.Collections.Generic.List<UsualActFrameInfo> _actFrameInfoList = new global::System.Collections.Generic.List<UsualActFrameInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"actFrameInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<UsualActFrameInfo> actFrameInfoList
		{
			get { return _actFrameInfoList; }
		}

		private readonly global::System.Collections.Generic.List<UsualActDetailInfo> _actDetailInfoList = new global::System.Collections.Generic.List<UsualActDetailInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"actDetailInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<UsualActDetailInfo> actDetailInfoList
		{
			get { return _actDetailInfoList; }
		}

		/// <summary>
		/// Prizes use the same ItemBase type as the raffle response's prize list. Reading into a
		/// reused response would add these after any items left from before.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ItemBase> _prizes = new global::System.Collections.Generic.List<ItemBase>();
		[global::ProtoBuf.ProtoMember(4, Name=@"prizes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemBase> prizes
		{
			get { return _prizes; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
