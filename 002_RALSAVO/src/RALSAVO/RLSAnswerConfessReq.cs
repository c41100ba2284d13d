/*
 * Holds the fields of an answer to a confession (the two role IDs, the answer result and a card
 * ID) as a protobuf-net contract. Each field lives in a nullable backing field, so a value that
 * was never set or received is told apart from one set to zero. Every property pairs with a
 * Specified flag and with ShouldSerialize and Reset methods that protobuf-net finds by name, so
 * only present fields are written. Fields the contract does not declare are kept in the extension
 * object.
 */
namespace RALSAVO
{
	using global::System;
	using global::ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSAnswerConfessReq")]
	public class RLSAnswerConfessReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
	{


		/// <summary>
		/// A null backing field means absent, and the getter then returns 0. The setter always
		/// marks the field present, even when given 0.
		/// </summary>
		private long? _confesseeID;
		private long? _confesserID;
		private AnswerResultType? _confessResult;
		private int? _confessIDCard;


		// 被告白者角色ID
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"confesseeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			// This acts only when the flag changes. Setting true on an absent field stores the
			// getter's 0, so the field is then sent as 0. Setting false clears it, and setting
			// true on a present field keeps its value.
			set { if (value == (_confesseeID == null)) _confesseeID = value ? this.confesseeID : (long?)null; }
		}
		private bool ShouldSerializeconfesseeID() { return confesseeIDSpecified; }
		private void ResetconfesseeID() { confesseeIDSpecified = false; }

		// 告白者角色ID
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

		// 回答类型
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"confessResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public RALSAVO.AnswerResultType confessResult
		{
			// When absent, the result reads as enmAnswerResultType_None. Use
			// confessResultSpecified to tell that apart from a None that was actually sent.
			get { return _confessResult ?? RALSAVO.AnswerResultType.enmAnswerResultType_None; }
			set { _confessResult = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool confessResultSpecified
		{
			get { return _confessResult != null; }
			set { if (value == (_confessResult == null)) _confessResult = value ? this.confessResult : (RALSAVO.AnswerResultType?)null; }
		}
		private bool ShouldSerializeconfessResult() { return confessResultSpecified; }
		private void ResetconfessResult() { confessResultSpecified = false; }

		// 告白纸片ID
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"confessIDCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int confessIDCard
		{
			get { return _confessIDCard ?? default(int); }
			set { _confessIDCard = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool confessIDCardSpecified
		{
			get { return _confessIDCard != null; }
			set { if (value == (_confessIDCard == null)) _confessIDCard = value ? this.confessIDCard : (int?)null; }
		}
		private bool ShouldSerializeconfessIDCard() { return confessIDCardSpecified; }
		private void ResetconfessIDCard() { confessIDCardSpecified = false; }



        /// <summary>
        /// GetExtensionObject creates this on demand. It holds wire fields this contract does not
        /// declare, so they survive a read followed by a rewrite.
        /// </summary>
        global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
