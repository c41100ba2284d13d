/*
 * Defines the answer to a lucky-score exchange: an optional error code, an optional remaining
 * score, and a repeated list of prize items.
 */
namespace RALSAVO
{
	/// <summary>
	/// The lucky score left after the exchange and the prizes given.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSRaffleLuckyScoreResp")]
	public class ACSRaffleLuckyScoreResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public ACSRaffleLuckyScoreResp() {}

		private int? _nErrorCode;
		/// <summary>
		/// ZigZag encodes signed codes compactly, so -1 takes one byte rather than ten. An unset
		/// code reads as 0, and nErrorCodeSpecified tells that apart from a sent 0.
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
		/// remainedScore uses TwosComplement, so a negative score would take ten bytes on the wire;
		/// unset reads as 0.
		/// </summary>
		private int? _remainedScore;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remainedScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainedScore
		{
			get { return _remainedScore ?? default(int); }
			set { _remainedScore = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool remainedScoreSpecified
		{
			get { return _remainedScore != null; }
			set { if (value == (_remainedScore == null)) _remainedScore = value ? this.remainedScore : (int?)null; }
		}
		private bool ShouldSerializeremainedScore() { return remainedScoreSpecified; }
		private void ResetremainedScore() { remainedScoreSpecified = false; }

		/// <summary>
		/// The list is created once and has no setter, and protobuf-net appends items into it when
		/// reading. It is never null, an empty list writes nothing, and reading into a used
		/// instance adds to what is already there.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ItemBase> _prizeList = new global::System.Collections.Generic.List<ItemBase>();
		[global::ProtoBuf.ProtoMember(3, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemBase> prizeList
		{
			get { return _prizeList; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
