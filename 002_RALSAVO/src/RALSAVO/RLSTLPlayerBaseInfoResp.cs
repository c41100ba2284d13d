/*
 * Carries ten numbered fields in one reply: an error code, four repeated lists and five uint
 * scalars. The lists are readonly, never null, and stay empty when absent. Each scalar sits in a
 * nullable field with a Specified flag plus ShouldSerialize and Reset hooks that protobuf-net
 * finds by name. Check the Specified flags before treating a 0 as a real count or cost.
 */
namespace RALSAVO
{
	/// <summary>
	/// The role's fate labels, bought lot times, refresh and read counts, their costs, its lots, and the seconds until a read is restored.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSTLPlayerBaseInfoResp")]
	public class RLSTLPlayerBaseInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public RLSTLPlayerBaseInfoResp() {}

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
		/// Labels are written as plain varints, one tag per element because the list is not packed.
		/// An empty list writes nothing and reads back empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _myLabels = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(2, Name=@"myLabels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> myLabels
		{
			get { return _myLabels; }
		}

		/// <summary>
		/// Filled independently of myLabels. This type enforces no length rule between the two
		/// lists, so an empty loverLabels next to a full myLabels is valid here.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _loverLabels = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(3, Name=@"loverLabels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> loverLabels
		{
			get { return _loverLabels; }
		}

		/// <summary>
		/// Each TLLotTime is written as its own nested message under field 4, one per element.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TLLotTime> _lotTimes = new global::System.Collections.Generic.List<TLLotTime>();
		[global::ProtoBuf.ProtoMember(4, Name=@"lotTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TLLotTime> lotTimes
		{
			get { return _lotTimes; }
		}

		/// <summary>
		/// A uint holds 0 to 4294967295 and travels as an unsigned varint. For example, 300 takes
		/// two bytes.
		/// </summary>
		private uint? _refreshNum;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"refreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

		/// <summary>
		/// readNum reads 0 both when the sender wrote 0 and when field 6 is absent.
		/// readNumSpecified tells the two cases apart.
		/// </summary>
		private uint? _readNum;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"readNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint readNum
		{
			get { return _readNum ?? default(uint); }
			set { _readNum = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool readNumSpecified
		{
			get { return _readNum != null; }
			set { if (value == (_readNum == null)) _readNum = value ? this.readNum : (uint?)null; }
		}
		private bool ShouldSerializereadNum() { return readNumSpecified; }
		private void ResetreadNum() { readNumSpecified = false; }

		/// <summary>
		/// featherConsume and ivoryConsume are independent optional fields. Either may arrive
		/// without the other, and each falls back to 0.
		/// </summary>
		private uint? _featherConsume;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"featherConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint featherConsume
		{
			get { return _featherConsume ?? default(uint); }
			set { _featherConsume = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool featherConsumeSpecified
		{
			get { return _featherConsume != null; }
			set { if (value == (_featherConsume == null)) _featherConsume = value ? this.featherConsume : (uint?)null; }
		}
		private bool ShouldSerializefeatherConsume() { return featherConsumeSpecified; }
		private void ResetfeatherConsume() { featherConsumeSpecified = false; }

		private uint? _ivoryConsume;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ivoryConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint ivoryConsume
		{
			get { return _ivoryConsume ?? default(uint); }
			set { _ivoryConsume = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool ivoryConsumeSpecified
		{
			get { return _ivoryConsume != null; }
			set { if (value == (_ivoryConsume == null)) _ivoryConsume = value ? this.ivoryConsume : (uint?)null; }
		}
		private bool ShouldSerializeivoryConsume() { return ivoryConsumeSpecified; }
		private void ResetivoryConsume() { ivoryConsumeSpecified = false; }

		/// <summary>
		/// Field 9 uses TLInfo, the same entry type that carries lots in the get, refresh and read
		/// replies of this document.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TLInfo> _infos = new global::System.Collections.Generic.List<TLInfo>();
		[global::ProtoBuf.ProtoMember(9, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TLInfo> infos
		{
			get { return _infos; }
		}

		private uint? _nextRefreshReadTime;
		/// <summary>
		/// Being a uint, this cannot be negative. An absent field reads 0, which a caller cannot
		/// tell from an actual 0 without nextRefreshReadTimeSpecified.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nextRefreshReadTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nextRefreshReadTime
		{
			get { return _nextRefreshReadTime ?? default(uint); }
			set { _nextRefreshReadTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nextRefreshReadTimeSpecified
		{
			get { return _nextRefreshReadTime != null; }
			// Setting true on an unset field stores 0, which then gets written. Setting false
			// clears the field so nothing is sent.
			set { if (value == (_nextRefreshReadTime == null)) _nextRefreshReadTime = value ? this.nextRefreshReadTime : (uint?)null; }
		}
		private bool ShouldSerializenextRefreshReadTime() { return nextRefreshReadTimeSpecified; }
		private void ResetnextRefreshReadTime() { nextRefreshReadTimeSpecified = false; }

		/// <summary>
		/// Null until needed. GetExtensionObject with createIfMissing true creates the store on
		/// first use and keeps it here through the ref parameter.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
