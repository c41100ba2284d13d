/*
 * Protobuf-net message contracts for a world-prize query: an empty request and a response carrying
 * an optional error code plus two repeated lists of prize and build records. Each class keeps its
 * own extension object so that unknown fields survive a read-then-write round trip.
 */
namespace RALSAVO
{
	/// <summary>
	/// ~PDBGetWorldPrize:请求获取获奖记录（世界排行榜需要）
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetWorldPrizeReq")]
	public class PDBGetWorldPrizeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public PDBGetWorldPrizeReq() {}
		/// <summary>
		/// Stays null until GetExtensionObject is called with createIfMissing true; it then holds
		/// fields this contract does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

  	/// <summary>
	/// ~PDBGetWorldPrizeReq:获取获奖记录回复
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBGetWorldPrizeResp")]
	public class PDBGetWorldPrizeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public PDBGetWorldPrizeResp() {}
		
		/// <summary>
		/// Null means the field is absent; the getter then reports 0, so use nErrorCodeSpecified to
		/// tell absence from a real 0.
		/// </summary>
		private int? _nErrorCode = default(int?);
		/// <summary>
		/// ZigZag keeps negative codes short on the wire, for example -1 encodes as 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			// Acts only on a state change: setting true while null stores the current value, 0;
			// setting false clears it.
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? (int?)nErrorCode : (int?)null; }
		}
		/// <summary>
		/// protobuf-net calls these by naming convention, so nErrorCode is written only when
		/// specified.
		/// </summary>
		private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
		private void ResetnErrorCode() => nErrorCodeSpecified = false;
		
		/// <summary>
		/// Get-only and readonly, so deserialization adds field 2 entries into this existing list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<WorldPrize> _arrPrizeInfo = new global::System.Collections.Generic.List<WorldPrize>();
		[global::ProtoBuf.ProtoMember(2, Name=@"arrPrizeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<WorldPrize> arrPrizeInfo
		{
			get => _arrPrizeInfo;
		}

		private readonly global::System.Collections.Generic.List<BuildInfo> _arrBuildInfo = new global::System.Collections.Generic.List<BuildInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"arrBuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BuildInfo> arrBuildInfo
		{
			get => _arrBuildInfo;
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
