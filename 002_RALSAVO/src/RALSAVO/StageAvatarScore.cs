/*
 * Encodes one stage scoring rule as a protobuf-net message: a StageCondition, an integer label, a
 * list of integer item IDs, an item type and a score. Each scalar member keeps presence in a
 * nullable backing field, which its Specified property exposes and its ShouldSerialize method
 * consults. arrItemID is a fixed list instance that is filled in place.
 */
namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageAvatarScore")]
	public class StageAvatarScore : global::ProtoBuf.IExtensible
	{
		public StageAvatarScore() {}
		
		private StageCondition? _condition;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public StageCondition condition
		{
			// With nothing set, condition reads enmStageCon_None and conditionSpecified is false,
			// so the field is skipped on output.
			get { return _condition ?? StageCondition.enmStageCon_None; }
			set { _condition = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool conditionSpecified
		{
			get { return _condition != null; }
			set {
				bool useValue = value;
				// Example: with _condition null, setting conditionSpecified to true stores
				// enmStageCon_None. A second true does nothing, and false resets the field to
				// null.
				if ((useValue == (_condition == null)))
				{
					_condition = useValue ? condition : (StageCondition?) null;
				}
			}
		}
		private bool ShouldSerializecondition() { return conditionSpecified; }
		private void Resetcondition() { conditionSpecified = false; }
		
		private int? _nLabel;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nLabel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nLabel
		{
			get { return _nLabel ?? default(int); }
			set { _nLabel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nLabelSpecified
		{
			get { return _nLabel != null; }
			set {
				bool useValue = value;
				if ((useValue == (_nLabel == null)))
				{
					_nLabel = useValue ? nLabel : (int?) null;
				}
			}
		}
		private bool ShouldSerializenLabel() { return nLabelSpecified; }
		private void ResetnLabel() { nLabelSpecified = false; }
		
		/// <summary>
		/// Repeated int field 3. TwosComplement makes a value such as -1 cost ten bytes each time
		/// it appears, and entries decoded into a reused object are added after the existing ones.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _arrItemID = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"arrItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> arrItemID
		{
			get { return _arrItemID; }
		}

		private int? _nItemType;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nItemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nItemType
		{
			get { return _nItemType ?? default(int); }
			set { _nItemType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nItemTypeSpecified
		{
			get { return _nItemType != null; }
			set {
				bool useValue = value;
				if ((useValue == (_nItemType == null)))
				{
					_nItemType = useValue ? nItemType : (int?) null;
				}
			}
		}
		private bool ShouldSerializenItemType() { return nItemTypeSpecified; }
		private void ResetnItemType() { nItemTypeSpecified = false; }
		
		private int? _nScore;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
					// ResetnScore calls this setter with false, which nulls the field so it reads
					// 0 and is not written.
					_nScore = useValue ? nScore : (int?) null;
				}
			}
		}
		private bool ShouldSerializenScore() { return nScoreSpecified; }
		private void ResetnScore() { nScoreSpecified = false; }
		/// <summary>
		/// Holds incoming fields numbered other than 1 to 5 so they are written back out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
