/*
 * Returns two optional ints as a protobuf-net response: an error code under tag 1 and nActiveValue
 * under tag 2. Each keeps presence in its own nullable field, is written only when set, and reads
 * as 0 when absent. A receiver must therefore check the Specified properties to tell an unsent
 * value from a real zero.
 */
using ProtoBuf;
using System;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetActiveValueResp")]
	public class ACSGetActiveValueResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public ACSGetActiveValueResp() {}
		
		private int? _nErrorCode;
		/// <summary>
		/// ZigZag here but plain varint for nActiveValue: a code of -1 goes out as one byte, while
		/// a negative nActiveValue would take ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
		private int? _nActiveValue;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nActiveValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nActiveValue
		{
			get { return _nActiveValue ?? default(int); }
			set { _nActiveValue = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.ComponentModel.Browsable(false)]
		public bool nActiveValueSpecified
		{
			get { return _nActiveValue != null; }
			// true on an absent value stores 0 and marks it present; false clears it so it is left
			// off the wire.
			set { if (value == (_nActiveValue == null)) _nActiveValue = value ? nActiveValue : (int?)null; }
		}
		private bool ShouldSerializenActiveValue() { return nActiveValueSpecified; }
		private void ResetnActiveValue() { nActiveValueSpecified = false; }
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}
