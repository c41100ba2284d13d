/*
 * Carries the reply to a confession request: an error code, with 0 meaning normal per its comment,
 * and the target's role ID. Each is kept in a nullable backing field, so protobuf-net writes it
 * only when its ShouldSerialize method reports it set.
 */
namespace RALSAVO
{
	using global::System;
	using global::ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSConfessResp")]
	public class RLSConfessResp : global::ProtoBuf.IExtensible, ProtoBuf.IResp
	{


		private int? _nErrorCode;
		private long? _confesseeID;


		// 错误码 0: 正常  其他: 错误
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			// An unsent code reads as 0, the success value, so a reply missing the field looks
			// successful unless nErrorCodeSpecified is checked. ZigZag makes a negative code such
			// as -2 a one-byte varint 3.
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

		// 被告白者ID
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"confesseeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long confesseeID
		{
			get { return _confesseeID ?? default(long); }
			set { _confesseeID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool confesseeIDSpecified
		{
			get { return _confesseeID != null; }
			// Setting true on an absent ID stores 0 and marks it present, setting false removes
			// it, and setting the flag to its current state changes nothing.
			set { if (value == (_confesseeID == null)) _confesseeID = value ? this.confesseeID : (long?)null; }
		}
		private bool ShouldSerializeconfesseeID() { return confesseeIDSpecified; }
		private void ResetconfesseeID() { confesseeIDSpecified = false; }



        global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
