/*
 * Holds a protobuf-net message of two optional integers on wire fields 1 and 2. Each value sits in
 * a nullable field where null means absent. An absent value reads as 0 through its property, and
 * the matching ShouldSerialize method keeps it off the wire.
 */
namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AvatarGain")]
	public class AvatarGain : global::ProtoBuf.IExtensible
	{
		public AvatarGain() {}
		
		private int? _nItemID;
		/// <summary>
		/// Tag 1 is the wire identity, so changing it breaks data already encoded, while the
		/// property name can change freely. TwosComplement writes plain varints, so a negative
		/// value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nItemID
		{
			get { return _nItemID ?? default(int); }
			set { _nItemID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nItemIDSpecified
		{
			get { return _nItemID != null; }
			set {
				bool useValue = value;
				// State changes only when the flag flips. True on a null field stores the current
				// read value, so an unset nItemID becomes a present 0. False on a set field drops
				// the value.
				if ((useValue == (_nItemID == null)))
				{
					_nItemID = useValue ? nItemID : (int?) null;
				}
			}
		}
		private bool ShouldSerializenItemID() { return nItemIDSpecified; }
		private void ResetnItemID() { nItemIDSpecified = false; }
		
		private int? _nScore;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nScore
		{
			get { return _nScore ?? default(int); }
			set { _nScore = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nScoreSpecified
		{
			get { return _nScore != null; }
			set {
				bool useValue = value;
				if ((useValue == (_nScore == null)))
				{
					_nScore = useValue ? nScore : (int?) null;
				}
			}
		}
		private bool ShouldSerializenScore() { return nScoreSpecified; }
		private void ResetnScore() { nScoreSpecified = false; }
		/// <summary>
		/// Holds fields from the wire whose numbers this class does not declare, created on demand
		/// through GetExtensionObject, so they are kept when the message is written again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
