/*
 * Returns the outcome of a mount-state change: an optional error code at tag 1 and the pet's
 * SpriteProperty at tag 2. The pet record is a plain reference, so a reply without it leaves
 * spriteinfo null, and callers must check for null before use.
 */
namespace RALSAVO
{
	/// <summary>
	/// The pet after its mount state changed.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PESChangeHorseStatusResp")]
	public class PESChangeHorseStatusResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public PESChangeHorseStatusResp() {}

		private int? _nErrorCode;
		/// <summary>
		/// With ZigZag encoding, a code of -3 goes out as 5 in one byte, where a two's-complement
		/// varint would need ten.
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

		private SpriteProperty _spriteinfo = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"spriteinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SpriteProperty spriteinfo
		{
			get { return _spriteinfo; }
			set { _spriteinfo = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
