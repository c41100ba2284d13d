/*
 * Holds one consume-rank row for the ProtoBuf serializer: a nested role record at tag 1 and two
 * optional integers at tags 2 and 3. Each integer keeps a nullable backing field so that an unset
 * value and a sent zero stay apart. The getter reports zero for both, while the Specified,
 * ShouldSerialize and Reset members all read or clear that same field. Tags this class does not
 * know, read from the wire, are kept in extensionObject.
 */
namespace RALSAVO
{
	/// <summary>
	/// One row of the consume rank: the role and what it spent, in money and in score.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsumeRankInfo")]
	public class ConsumeRankInfo : global::ProtoBuf.IExtensible
	{
		public ConsumeRankInfo() {}

		/// <summary>
		/// Null means absent, and the serializer writes nothing for a null reference, so a reader
		/// gets null here rather than an empty role record.
		/// </summary>
		private RoleSimpleInfo _roleInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RoleSimpleInfo roleInfo
		{
			get { return _roleInfo; }
			set { _roleInfo = value; }
		}

		private int? _nConsumeMoney;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nConsumeMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nConsumeMoney
		{
			get { return _nConsumeMoney ?? default(int); }
			set { _nConsumeMoney = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nConsumeMoneySpecified
		{
			get { return _nConsumeMoney != null; }
			// Acts only when the flag actually changes: setting true on an unset field stores 0 so
			// that it gets written, and setting false drops a stored value. For example, setting
			// true on a stored 5 leaves the 5 in place.
			set { if (value == (_nConsumeMoney == null)) _nConsumeMoney = value ? this.nConsumeMoney : (int?)null; }
		}
		private bool ShouldSerializenConsumeMoney() { return nConsumeMoneySpecified; }
		private void ResetnConsumeMoney() { nConsumeMoneySpecified = false; }

		private int? _nConsumeScore;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nConsumeScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nConsumeScore
		{
			get { return _nConsumeScore ?? default(int); }
			set { _nConsumeScore = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nConsumeScoreSpecified
		{
			get { return _nConsumeScore != null; }
			set { if (value == (_nConsumeScore == null)) _nConsumeScore = value ? this.nConsumeScore : (int?)null; }
		}
		private bool ShouldSerializenConsumeScore() { return nConsumeScoreSpecified; }
		private void ResetnConsumeScore() { nConsumeScoreSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
