/*
 * Returns an int error code (tag 1) and an optional ActValueInfo (tag 2) as a protobuf-net
 * response. The error code's presence is kept in a nullable field and it is written only when set,
 * while actValueInfo is written only when not null. Fields this class does not declare are kept in
 * extensionObject, so they survive a read followed by a write.
 */
using ProtoBuf;
using System;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSActDataResp")]
	public class ACSActDataResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public ACSActDataResp() {}
		
		private int? _nErrorCode;
		/// <summary>
		/// ZigZag keeps small negative codes short: -1 is sent as 1 and 1 as 2, each in one byte,
		/// whereas a plain varint would spend ten bytes on -1.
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
		
		private RALSAVO.ActValueInfo _actValueInfo = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actValueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ActValueInfo actValueInfo
		{
			get { return _actValueInfo; }
			set { _actValueInfo = value; }
		}
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}
