/*
 * Answers a listen request with a result code, a list of idol entries, a start time and a listener
 * count. The scalars live in nullable fields, so each may be absent and then reads as 0. The idol
 * list is always present and starts empty. Its Specified, ShouldSerialize and Reset members share
 * each backing field, and unknown fields stay in the extension object.
 */
namespace RALSAVO
{
	/// <summary>
	/// The role's idols, the start time of the anchor prize pool and the listener count.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CHSListenAnchorResp")]
	public class CHSListenAnchorResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public CHSListenAnchorResp() {}

		private int? _nErrorCode;
		/// <summary>
		/// ZigZag keeps a negative error code to a few bytes instead of the ten that TwosComplement
		/// would need.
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
		/// Created once and never replaced, so it is never null. The reader appends each decoded
		/// IdolInfo to this same list, and an empty list puts nothing on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<IdolInfo> _arrIdols = new global::System.Collections.Generic.List<IdolInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"arrIdols", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<IdolInfo> arrIdols
		{
			get { return _arrIdols; }
		}

		/// <summary>
		/// A 32-bit int with no unit shown here. Unset, it reads as 0, so check nStartTimeSpecified
		/// before treating 0 as a time.
		/// </summary>
		private int? _nStartTime;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nStartTime
		{
			get { return _nStartTime ?? default(int); }
			set { _nStartTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nStartTimeSpecified
		{
			get { return _nStartTime != null; }
			set { if (value == (_nStartTime == null)) _nStartTime = value ? this.nStartTime : (int?)null; }
		}
		private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
		private void ResetnStartTime() { nStartTimeSpecified = false; }

		/// <summary>
		/// Field 4 here, while the listener-count notice uses field 1; the two messages share no
		/// layout.
		/// </summary>
		private int? _nListenerCnt;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nListenerCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nListenerCnt
		{
			get { return _nListenerCnt ?? default(int); }
			set { _nListenerCnt = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nListenerCntSpecified
		{
			get { return _nListenerCnt != null; }
			set { if (value == (_nListenerCnt == null)) _nListenerCnt = value ? this.nListenerCnt : (int?)null; }
		}
		private bool ShouldSerializenListenerCnt() { return nListenerCntSpecified; }
		private void ResetnListenerCnt() { nListenerCntSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
