/*
 * Carries the reply to an answered confession: an error code, where 0 means normal per the field
 * comment, and the confesser's role ID. Each is kept in a nullable backing field that records
 * whether it was set, and its Specified flag is read by the ShouldSerialize method before
 * protobuf-net writes the field.
 */
namespace RALSAVO
{
	using global::System;
	using global::ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSAnswerConfessResp")]
	public class RLSAnswerConfessResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
	{


		private int? _nErrorCode;
		private long? _confesserID;


		// 错误码 0: 正常  其他: 错误
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			// ZigZag encoding keeps negative codes short: -1 is written as varint 1, one byte,
			// where two's complement would take ten. An absent code also reads as 0, the success
			// value, so check nErrorCodeSpecified to tell the two apart.
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }

		// 告白者ID
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"confesserID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long confesserID
		{
			get { return _confesserID ?? default(long); }
			set { _confesserID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool confesserIDSpecified
		{
			get { return _confesserID != null; }
			set { if (value == (_confesserID == null)) _confesserID = value ? this.confesserID : (long?)null; }
		}
		private bool ShouldSerializeconfesserID() { return confesserIDSpecified; }
		private void ResetconfesserID() { confesserIDSpecified = false; }



        global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
