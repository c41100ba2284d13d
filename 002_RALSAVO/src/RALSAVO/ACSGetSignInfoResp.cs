/*
 * Returns an error code (tag 1), a repeated SignData list (tag 2) and an int today (tag 3) as a
 * protobuf-net response. The two scalars use nullable backing fields, so they are written only
 * when set and read as 0 otherwise. The list is readonly, never null and filled in place.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using ComponentModel = System.ComponentModel;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACSGetSignInfoResp")]
	public class ACSGetSignInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
	{
		public ACSGetSignInfoResp() {}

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
		/// protobuf-net appends decoded SignData entries here one by one, so merging a second
		/// message into the same instance adds to the entries already present rather than replacing
		/// them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RALSAVO.SignData> _arrSignData = new global::System.Collections.Generic.List<RALSAVO.SignData>();
		[global::ProtoBuf.ProtoMember(2, Name=@"arrSignData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SignData> arrSignData
		{
			get { return _arrSignData; }
		}
		
		/// <summary>
		/// Plain varint, unlike the ZigZag error code; absent reads as 0, so todaySpecified is the
		/// only way to tell an unsent day from 0.
		/// </summary>
		private int? _today;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"today", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int today
		{
			get { return _today ?? default(int); }
			set { _today = value; }
		}
		[global::System.Xml.Serialization.XmlIgnoreAttribute, global::System.ComponentModel.Browsable(false)]
		public bool todaySpecified
		{
			get { return _today != null; }
			set { if (value == (_today == null)) _today = value ? today : (int?)null; }
		}
		private bool ShouldSerializetoday() { return todaySpecified; }
		private void Resettoday() { todaySpecified = false; }
		
	    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	         => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}
