/*
 * Holds one garden board message: four optional numbers at tags 1 to 4 and an optional text at tag
 * 5. Presence lives in the nullable or reference backing fields. The property getters hide it by
 * returning zero or an empty text, so callers that care whether a value arrived must use the
 * Specified flags.
 */
namespace RALSAVO
{
	/// <summary>
	/// One message on a garden's board: its serial number, time, writer, addressee and text.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GardenMsgInfo")]
	public class GardenMsgInfo : global::ProtoBuf.IExtensible
	{
		public GardenMsgInfo() {}

		private int? _serialNum;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serialNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serialNum
		{
			get { return _serialNum ?? default(int); }
			set { _serialNum = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool serialNumSpecified
		{
			get { return _serialNum != null; }
			set { if (value == (_serialNum == null)) _serialNum = value ? this.serialNum : (int?)null; }
		}
		private bool ShouldSerializeserialNum() { return serialNumSpecified; }
		private void ResetserialNum() { serialNumSpecified = false; }

		/// <summary>
		/// A uint under TwosComplement is encoded as a plain varint of the value, so large times
		/// take up to five bytes.
		/// </summary>
		private uint? _time;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint time
		{
			get { return _time ?? default(uint); }
			set { _time = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool timeSpecified
		{
			get { return _time != null; }
			set { if (value == (_time == null)) _time = value ? this.time : (uint?)null; }
		}
		private bool ShouldSerializetime() { return timeSpecified; }
		private void Resettime() { timeSpecified = false; }

		private uint? _fromId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fromId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fromId
		{
			get { return _fromId ?? default(uint); }
			set { _fromId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool fromIdSpecified
		{
			get { return _fromId != null; }
			set { if (value == (_fromId == null)) _fromId = value ? this.fromId : (uint?)null; }
		}
		private bool ShouldSerializefromId() { return fromIdSpecified; }
		private void ResetfromId() { fromIdSpecified = false; }

		private uint? _toId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"toId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint toId
		{
			get { return _toId ?? default(uint); }
			set { _toId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool toIdSpecified
		{
			get { return _toId != null; }
			set { if (value == (_toId == null)) _toId = value ? this.toId : (uint?)null; }
		}
		private bool ShouldSerializetoId() { return toIdSpecified; }
		private void ResettoId() { toIdSpecified = false; }

		/// <summary>
		/// A null store marks the text as absent. Any assigned string, whatever its length, counts
		/// as present and is written at tag 5.
		/// </summary>
		private string _content;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			// Never returns null, so callers can read the text without a null check even when
			// contentSpecified is false.
			get { return _content ?? ""; }
			set { _content = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool contentSpecified
		{
			get { return _content != null; }
			// Turning the flag on while unset stores the getter's fallback text so that it is
			// written. Turning it off sets the store back to null.
			set { if (value == (_content == null)) _content = value ? this.content : null; }
		}
		private bool ShouldSerializecontent() { return contentSpecified; }
		/// <summary>
		/// Clears the text by going through the flag setter rather than touching _content, so it
		/// follows the same toggle rule.
		/// </summary>
		private void Resetcontent() { contentSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
