/*
 * Returns an error code under tag 1 and a repeated ItemBase list, arrItem, under tag 2 as a
 * protobuf-net response. The code is ZigZag-encoded and written only when set, so an unset code
 * reads as 0 but is not sent. Fields this class does not declare survive a read and rewrite
 * through extensionObject.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSCDKeyResp")]
	public class ACSCDKeyResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public ACSCDKeyResp() {}
		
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
		/// Never null and has no setter: the list is made with the object, callers add items to it,
		/// protobuf-net appends each decoded ItemBase to it, and nothing is written when it is
		/// empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RALSAVO.ItemBase> _arrItem = new global::System.Collections.Generic.List<RALSAVO.ItemBase>();
		[global::ProtoBuf.ProtoMember(2, Name=@"arrItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ItemBase> arrItem
		{
			get { return _arrItem; }
		}
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}
