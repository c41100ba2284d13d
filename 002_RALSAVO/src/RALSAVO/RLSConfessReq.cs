/*
 * Carries a request to confess to another role: the target's role ID, a card ID and a message, as
 * a protobuf-net contract whose fields record presence through nullable backing fields. A field is
 * written only when its ShouldSerialize method, found by name, reports it present. A request built
 * by setting just confesseeID therefore sends one field.
 */
namespace RALSAVO
{
	using global::System;
	using global::ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSConfessReq")]
	public class RLSConfessReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
	{


		private long? _confesseeID;
		private uint? _confessIDCard;
		private string _msg;


		// 被告白者角色ID
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"confesseeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long confesseeID
		{
			// An absent ID reads as 0, and confesseeIDSpecified is the only way to tell it apart
			// from an ID sent as 0.
			get { return _confesseeID ?? default(long); }
			set { _confesseeID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool confesseeIDSpecified
		{
			get { return _confesseeID != null; }
			set { if (value == (_confesseeID == null)) _confesseeID = value ? this.confesseeID : (long?)null; }
		}
		private bool ShouldSerializeconfesseeID() { return confesseeIDSpecified; }
		private void ResetconfesseeID() { confesseeIDSpecified = false; }

		// 告白用的随机卡ID
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"confessIDCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint confessIDCard
		{
			get { return _confessIDCard ?? default(uint); }
			set { _confessIDCard = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool confessIDCardSpecified
		{
			get { return _confessIDCard != null; }
			set { if (value == (_confessIDCard == null)) _confessIDCard = value ? this.confessIDCard : (uint?)null; }
		}
		private bool ShouldSerializeconfessIDCard() { return confessIDCardSpecified; }
		private void ResetconfessIDCard() { confessIDCardSpecified = false; }

		// 告白传的消息
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string msg
		{
			get { return _msg ?? ""; }
			set { _msg = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool msgSpecified
		{
			get { return _msg != null; }
			// Setting the flag true on a message that was never set stores an empty string.
			// Setting it false drops the message even if text was assigned.
			set { if (value == (_msg == null)) _msg = value ? this.msg : (string)null; }
		}
		private bool ShouldSerializemsg() { return msgSpecified; }
		private void Resetmsg() { msgSpecified = false; }



        /// <summary>
        /// This store for unrecognised fields is created lazily and kept so those fields survive a
        /// read and rewrite.
        /// </summary>
        global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
