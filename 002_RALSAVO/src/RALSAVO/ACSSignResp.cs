/*
 * Returns only a ZigZag-encoded int error code under tag 1 as a protobuf-net response. A default
 * instance writes no declared fields and reads back with nErrorCode 0 and nErrorCodeSpecified
 * false.
 */
using ProtoBuf;
using System;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSSignResp")]
	public class ACSSignResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public ACSSignResp() {}
		
		private int? _nErrorCode;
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
		
	    /// <summary>
	    /// protobuf-net calls this explicit IExtensible member to store or fetch undeclared fields,
	    /// creating the storage when createIfMissing is true.
	    /// </summary>
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}
