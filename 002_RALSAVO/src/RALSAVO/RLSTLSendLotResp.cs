/*
 * Carries the answer to sending a lot: an optional error code in field 1 and an extension store
 * for undeclared fields.
 */
namespace RALSAVO
{
	/// <summary>
	/// Answers a new fate lot.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSTLSendLotResp")]
	public class RLSTLSendLotResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public RLSTLSendLotResp() {}

		private int? _nErrorCode;
		/// <summary>
		/// ZigZag keeps small negative codes small: -2 is written as 3 and 2 as 4.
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
			// True exactly when field 1 was read or assigned, even if its value is 0.
			get { return _nErrorCode != null; }
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
