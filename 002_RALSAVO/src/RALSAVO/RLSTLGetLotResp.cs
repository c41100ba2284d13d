/*
 * Returns the lots to show: an error code in field 1, the lot list in field 2 and a request count
 * in field 3. The scalars are nullable so each can be absent, while the list always exists and is
 * simply empty when nothing arrived.
 */
namespace RALSAVO
{
	/// <summary>
	/// The fate lots to show and how many times they were asked for.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSTLGetLotResp")]
	public class RLSTLGetLotResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public RLSTLGetLotResp() {}

		private int? _nErrorCode;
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
		/// Readonly and created up front, so infos is never null. protobuf-net appends decoded
		/// entries to it, and callers fill it through the getter because there is no setter.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TLInfo> _infos = new global::System.Collections.Generic.List<TLInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TLInfo> infos
		{
			get { return _infos; }
		}

		private int? _reqTimes;
		/// <summary>
		/// This field is a plain varint rather than ZigZag like the error code, so a negative count
		/// would cost ten bytes. reqTimes reads 0 when field 3 is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reqTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reqTimes
		{
			get { return _reqTimes ?? default(int); }
			set { _reqTimes = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool reqTimesSpecified
		{
			get { return _reqTimes != null; }
			set { if (value == (_reqTimes == null)) _reqTimes = value ? this.reqTimes : (int?)null; }
		}
		private bool ShouldSerializereqTimes() { return reqTimesSpecified; }
		private void ResetreqTimes() { reqTimesSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
