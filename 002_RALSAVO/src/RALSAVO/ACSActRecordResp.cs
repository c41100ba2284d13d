/*
 * Returns a ZigZag-encoded error code under tag 1 and a repeated RoleActRecord list under tag 2 as
 * a protobuf-net response. The code is written only when its nullable backing field holds a value.
 * The list is allocated with the object, has no setter, and is filled in place by callers or by
 * protobuf-net while reading.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSActRecordResp")]
	public class ACSActRecordResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public ACSActRecordResp() {}
		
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
			// false clears the stored code so ShouldSerializenErrorCode skips it; true on an
			// absent code stores 0, so a zero code is still sent.
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
		private readonly global::System.Collections.Generic.List<RALSAVO.RoleActRecord> _RoleActRecordList = new global::System.Collections.Generic.List<RALSAVO.RoleActRecord>();
		[global::ProtoBuf.ProtoMember(2, Name=@"RoleActRecordList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RoleActRecord> RoleActRecordList
		{
			get { return _RoleActRecordList; }
		}
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}
