/*
 * Sends three optional scalars as a protobuf-net request: an int nType (tag 1), a uint nDay (tag
 * 2) and an int nUseCard (tag 3). Each has a nullable backing field that marks presence, with a
 * Specified property and a ShouldSerialize method built on it. Only fields that were assigned or
 * switched on go on the wire, and any absent field reads as 0.
 */
using ProtoBuf;
using System;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSSignReq")]
	public class ACSSignReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public ACSSignReq() {}
		
		private int? _nType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nType
		{
			get { return _nType ?? default(int); }
			set { _nType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.ComponentModel.Browsable(false)]
		public bool nTypeSpecified
		{
			get { return _nType != null; }
			set { if (value == (_nType == null)) _nType = value ? nType : (int?)null; }
		}
		private bool ShouldSerializenType() { return nTypeSpecified; }
		private void ResetnType() { nTypeSpecified = false; }
		
		private uint? _nDay;
		/// <summary>
		/// As a uint, nDay is sent as an unsigned varint: values up to 127 fit in one byte, and 128
		/// takes two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nDay
		{
			get { return _nDay ?? default(uint); }
			set { _nDay = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.ComponentModel.Browsable(false)]
		public bool nDaySpecified
		{
			get { return _nDay != null; }
			// Turning presence on for an absent day stores 0 and makes it present; turning it off
			// clears it.
			set { if (value == (_nDay == null)) _nDay = value ? nDay : (uint?)null; }
		}
		private bool ShouldSerializenDay() { return nDaySpecified; }
		private void ResetnDay() { nDaySpecified = false; }
		
		private int? _nUseCard;
		/// <summary>
		/// Plain varint like nType, so a negative nUseCard costs ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nUseCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nUseCard
		{
			get { return _nUseCard ?? default(int); }
			set { _nUseCard = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.ComponentModel.Browsable(false)]
		public bool nUseCardSpecified
		{
			get { return _nUseCard != null; }
			set { if (value == (_nUseCard == null)) _nUseCard = value ? nUseCard : (int?)null; }
		}
		private bool ShouldSerializenUseCard() { return nUseCardSpecified; }
		private void ResetnUseCard() { nUseCardSpecified = false; }
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}
