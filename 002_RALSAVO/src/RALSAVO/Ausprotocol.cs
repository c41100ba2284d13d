/*
 * Defines three protobuf-net message contracts: a request and a matching response that carry an
 * account ID, a zone number and paired length-and-bytes fields, plus a push request with the same
 * kinds of fields under different tag numbers. Every field has a nullable backing field, where
 * null means absent from the message. The public property hides that by returning a default, while
 * the paired Specified property reports and switches presence. protobuf-net calls the private
 * ShouldSerialize methods to decide which fields to write, so only assigned fields reach the wire.
 * Each class also keeps an extension object for fields it does not recognise when parsing.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AUSGetAuthInfoReq")]
	public partial class AUSGetAuthInfoReq : global::ProtoBuf.IExtensible , global::ProtoBuf.IReq
	{
		/// <summary>
		/// A new instance has every backing field null, so serializing it straight away writes no
		/// fields at all.
		/// </summary>
		public AUSGetAuthInfoReq() {}
		
		/// <summary>
		/// Null here means the field was never set or was read from a message that lacked tag 1; an
		/// empty string is a distinct, present value.
		/// </summary>
		private string _szAccountID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string szAccountID
		{
			// Returns "" when unset, so this getter alone cannot tell an absent ID from an empty
			// one; check szAccountIDSpecified for that.
			get { return _szAccountID ?? ""; }
			set { _szAccountID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szAccountIDSpecified
		{
			get { return _szAccountID != null; }
			set
			{
				// Acts only when the requested state differs from the current one: true on a null
				// field stores the getter's "" and so marks it present, false on a set field
				// clears it, and a matching request changes nothing.
				if (value == (_szAccountID == null)) _szAccountID = value ? this.szAccountID : (string)null;
			}
		}
		/// <summary>
		/// Found by name by protobuf-net; returning false keeps tag 1 out of the output entirely
		/// rather than writing an empty string.
		/// </summary>
		private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
		/// <summary>
		/// Clearing presence makes the field read back as its default and stop being serialized.
		/// </summary>
		private void ResetszAccountID() { szAccountIDSpecified = false; }

		private int? _nZoneID;
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative zone number costs ten bytes on the
		/// wire while small positive ones take one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nZoneID
		{
			get { return _nZoneID ?? default(int); }
			set { _nZoneID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nZoneIDSpecified
		{
			get { return _nZoneID != null; }
			set
			{
				// Switching presence on for an unset zone stores 0, so the field is then written
				// with the value 0.
				if (value == (_nZoneID == null)) _nZoneID = value ? this.nZoneID : (int?)null;
			}
		}
		private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
		private void ResetnZoneID() { nZoneIDSpecified = false; }

		private int? _nPlayerSignatureLen;
		/// <summary>
		/// Nothing in this class ties this count to szPlayerSignature.Length; whoever fills the
		/// message must set both, and a reader cannot rely on them agreeing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nPlayerSignatureLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nPlayerSignatureLen
		{
			get { return _nPlayerSignatureLen ?? default(int); }
			set { _nPlayerSignatureLen = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nPlayerSignatureLenSpecified
		{
			get { return _nPlayerSignatureLen != null; }
			set
			{
				if (value == (_nPlayerSignatureLen == null)) _nPlayerSignatureLen = value ? this.nPlayerSignatureLen : (int?)null;
			}
		}
		private bool ShouldSerializenPlayerSignatureLen() { return nPlayerSignatureLenSpecified; }
		private void ResetnPlayerSignatureLen() { nPlayerSignatureLenSpecified = false; }

		private byte[] _szPlayerSignature;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"szPlayerSignature", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] szPlayerSignature
		{
			// Unlike the string and int getters, this returns null when unset, and the array is
			// stored by reference, so later changes to the caller's array show up in the message.
			get { return _szPlayerSignature; }
			set { _szPlayerSignature = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szPlayerSignatureSpecified
		{
			get { return _szPlayerSignature != null; }
			set
			{
				if (value == (_szPlayerSignature == null)) _szPlayerSignature = value ? this.szPlayerSignature : (byte[])null;
			}
		}
		private bool ShouldSerializeszPlayerSignature() { return szPlayerSignatureSpecified; }
		private void ResetszPlayerSignature() { szPlayerSignatureSpecified = false; }

		/// <summary>
		/// Lazily created holder for unknown fields seen while parsing, so they survive a
		/// read-then-write round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// With createIfMissing false this can return null when no unknown fields were read; true
		/// creates and stores a holder in extensionObject.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AUSGetAuthInfoResp")]
	public partial class AUSGetAuthInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		/// <summary>
		/// Response to AUSGetAuthInfoReq; the account ID moves to tag 2 here because tag 1 carries
		/// the error code.
		/// </summary>
		public AUSGetAuthInfoResp() {}
		
		private int? _nErrorCode;
		/// <summary>
		/// ZigZag keeps small negative codes short: -1 maps to 1 and -2 to 3, each one byte, where
		/// TwosComplement would spend ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			// An absent error code reads as 0, so a response with tag 1 missing looks the same as
			// one that sent 0 unless nErrorCodeSpecified is checked.
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			set
			{
				if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null;
			}
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }

		private string _szAccountID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string szAccountID
		{
			get { return _szAccountID ?? ""; }
			set { _szAccountID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szAccountIDSpecified
		{
			get { return _szAccountID != null; }
			set
			{
				if (value == (_szAccountID == null)) _szAccountID = value ? this.szAccountID : (string)null;
			}
		}
		private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
		private void ResetszAccountID() { szAccountIDSpecified = false; }

		private int? _nOptionalLen;
		/// <summary>
		/// Same contract as the signature length in the request: it is not checked against
		/// szOptional, and unset reads as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nOptionalLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nOptionalLen
		{
			get { return _nOptionalLen ?? default(int); }
			set { _nOptionalLen = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nOptionalLenSpecified
		{
			get { return _nOptionalLen != null; }
			set
			{
				if (value == (_nOptionalLen == null)) _nOptionalLen = value ? this.nOptionalLen : (int?)null;
			}
		}
		private bool ShouldSerializenOptionalLen() { return nOptionalLenSpecified; }
		private void ResetnOptionalLen() { nOptionalLenSpecified = false; }

		private byte[] _szOptional;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"szOptional", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] szOptional
		{
			// Returns null when no optional payload was received, so callers must test for null or
			// use szOptionalSpecified before reading the bytes.
			get { return _szOptional; }
			set { _szOptional = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szOptionalSpecified
		{
			get { return _szOptional != null; }
			set
			{
				if (value == (_szOptional == null)) _szOptional = value ? this.szOptional : (byte[])null;
			}
		}
		private bool ShouldSerializeszOptional() { return szOptionalSpecified; }
		private void ResetszOptional() { szOptionalSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AUSPushAuthInfoReq")]
	public partial class AUSPushAuthInfoReq : global::ProtoBuf.IExtensible , global::ProtoBuf.IReq
	{
		/// <summary>
		/// Field tags here differ from AUSGetAuthInfoReq: the optional pair takes tags 2 and 3,
		/// pushing the signature pair to 4 and 5, so the two requests cannot be parsed as each
		/// other.
		/// </summary>
		public AUSPushAuthInfoReq() {}
		
		private string _szAccountID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string szAccountID
		{
			get { return _szAccountID ?? ""; }
			set { _szAccountID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szAccountIDSpecified
		{
			get { return _szAccountID != null; }
			set
			{
				if (value == (_szAccountID == null)) _szAccountID = value ? this.szAccountID : (string)null;
			}
		}
		private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
		private void ResetszAccountID() { szAccountIDSpecified = false; }

		private int? _nOptionalLen;
		/// <summary>
		/// Tag 2 here, while the same field sits at tag 3 in AUSGetAuthInfoResp; renumbering it
		/// would break peers already using this contract.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nOptionalLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nOptionalLen
		{
			get { return _nOptionalLen ?? default(int); }
			set { _nOptionalLen = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nOptionalLenSpecified
		{
			get { return _nOptionalLen != null; }
			set
			{
				if (value == (_nOptionalLen == null)) _nOptionalLen = value ? this.nOptionalLen : (int?)null;
			}
		}
		private bool ShouldSerializenOptionalLen() { return nOptionalLenSpecified; }
		private void ResetnOptionalLen() { nOptionalLenSpecified = false; }

		private byte[] _szOptional;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szOptional", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] szOptional
		{
			get { return _szOptional; }
			set { _szOptional = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szOptionalSpecified
		{
			get { return _szOptional != null; }
			set
			{
				if (value == (_szOptional == null)) _szOptional = value ? this.szOptional : (byte[])null;
			}
		}
		private bool ShouldSerializeszOptional() { return szOptionalSpecified; }
		private void ResetszOptional() { szOptionalSpecified = false; }

		private int? _nPlayerSignatureLen;
		/// <summary>
		/// Tag 4 in this message but tag 3 in AUSGetAuthInfoReq, so shared handling code must use
		/// the property, not the tag number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nPlayerSignatureLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nPlayerSignatureLen
		{
			get { return _nPlayerSignatureLen ?? default(int); }
			set { _nPlayerSignatureLen = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nPlayerSignatureLenSpecified
		{
			get { return _nPlayerSignatureLen != null; }
			set
			{
				if (value == (_nPlayerSignatureLen == null)) _nPlayerSignatureLen = value ? this.nPlayerSignatureLen : (int?)null;
			}
		}
		private bool ShouldSerializenPlayerSignatureLen() { return nPlayerSignatureLenSpecified; }
		private void ResetnPlayerSignatureLen() { nPlayerSignatureLenSpecified = false; }

		private byte[] _szPlayerSignature;
		/// <summary>
		/// Tag 5; like the other byte arrays it is omitted from output while null and carries no
		/// default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"szPlayerSignature", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] szPlayerSignature
		{
			get { return _szPlayerSignature; }
			set { _szPlayerSignature = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szPlayerSignatureSpecified
		{
			get { return _szPlayerSignature != null; }
			set
			{
				if (value == (_szPlayerSignature == null)) _szPlayerSignature = value ? this.szPlayerSignature : (byte[])null;
			}
		}
		private bool ShouldSerializeszPlayerSignature() { return szPlayerSignatureSpecified; }
		private void ResetszPlayerSignature() { szPlayerSignatureSpecified = false; }

		/// <summary>
		/// Separate from the other classes' holders; unknown fields read into one message type are
		/// not shared with another.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
