/*
 * Returns a fresh set of lots: an error code in field 1, the lots in field 2 and the remaining
 * refresh count in field 3. The shapes match RLSTLPlayerBaseInfoResp, where refreshNum sits in
 * field 5 instead of 3, so the two field numbers must not be confused.
 */
namespace RALSAVO
{
	/// <summary>
	/// The new fate lots and the refreshes left.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSTLRefreshResp")]
	public class RLSTLRefreshResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public RLSTLRefreshResp() {}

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
		/// Never null and never replaced. Deserializing into an existing instance appends to this
		/// list rather than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TLInfo> _infos = new global::System.Collections.Generic.List<TLInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TLInfo> infos
		{
			get { return _infos; }
		}

		private uint? _refreshNum;
		/// <summary>
		/// An unsigned plain varint, so a count of 3 takes one byte on the wire. An absent count
		/// reads 0, which cannot be told from zero refreshes left unless refreshNumSpecified is
		/// checked.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint refreshNum
		{
			get { return _refreshNum ?? default(uint); }
			set { _refreshNum = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool refreshNumSpecified
		{
			get { return _refreshNum != null; }
			set { if (value == (_refreshNum == null)) _refreshNum = value ? this.refreshNum : (uint?)null; }
		}
		private bool ShouldSerializerefreshNum() { return refreshNumSpecified; }
		private void ResetrefreshNum() { refreshNumSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
