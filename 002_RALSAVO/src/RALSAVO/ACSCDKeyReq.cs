/*
 * Holds a string szCDKey (tag 1) and a CDKeyType (tag 2), both optional, as a protobuf-net
 * request. Each field stores null when absent, and its Specified property and ShouldSerialize
 * method read that null to decide whether the field is written. Assigning a value is therefore
 * what puts a field on the wire.
 */
using ProtoBuf;
using System;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSCDKeyReq")]
	public class ACSCDKeyReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		public ACSCDKeyReq() {}
		
		private string _szCDKey;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"szCDKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string szCDKey
		{
			// Absent reads as string.Empty, so the getter never returns null; assigning null
			// through the setter makes the field absent again.
			get { return _szCDKey ?? string.Empty; }
			set { _szCDKey = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.ComponentModel.Browsable(false)]
		public bool szCDKeySpecified
		{
			get { return _szCDKey != null; }
			set { if (value == (_szCDKey == null)) _szCDKey = value ? szCDKey : (string)null; }
		}
		private bool ShouldSerializeszCDKey() { return szCDKeySpecified; }
		private void ResetszCDKey() { szCDKeySpecified = false; }
		
		private RALSAVO.CDKeyType? _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public CDKeyType type
		{
			// Absent reads as enmCDKeyType_Normal; only typeSpecified shows whether that value was
			// sent or defaulted.
			get { return _type ?? CDKeyType.enmCDKeyType_Normal; }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			set { if (value == (_type == null)) _type = value ? type : (CDKeyType?)null; }
		}
		private bool ShouldSerializetype() { return typeSpecified; }
		private void Resettype() { typeSpecified = false; }
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}
