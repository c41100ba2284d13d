/*
 * Describes one avatar record as a protobuf-net message: a long id, an AvatarType, a list of
 * AvatarItem messages, a score, an AvatarGrade and a bool. Scalar and enum members use nullable
 * backing fields with Specified, ShouldSerialize and Reset companions, so an unset member is left
 * out of the output and reads as its fallback. The list has no presence flag and is written only
 * as its elements.
 */
namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AvatarInfo")]
	public class AvatarInfo : global::ProtoBuf.IExtensible
	{
		public AvatarInfo() {}
		
		private long? _nRoleID;
		/// <summary>
		/// Field numbers 1 through 6 fix the wire layout; reusing or renumbering one makes old and
		/// new encodings misread each other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long nRoleID
		{
			get { return _nRoleID ?? default(long); }
			set { _nRoleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nRoleIDSpecified
		{
			get { return _nRoleID != null; }
			set
			{
				bool useValue = value;
				if ((useValue == (_nRoleID == null)))
				{
					_nRoleID = useValue ? nRoleID : (long?) null;
				}
			}
		}
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }
		
		private AvatarType? _avatarType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"avatarType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public AvatarType avatarType
		{
			// An absent avatarType reads as enmAvatarType_Normal, yet avatarTypeSpecified stays
			// false, so reading the property does not make it serialized; only assigning it does.
			get { return _avatarType ?? AvatarType.enmAvatarType_Normal; }
			set { _avatarType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool avatarTypeSpecified
		{
			get { return _avatarType != null; }
			set
			{
				bool useValue = value;
				if ((useValue == (_avatarType == null)))
				{
					// Setting avatarTypeSpecified to true on an absent field stores
					// enmAvatarType_Normal from the getter, and that value then goes on the wire.
					_avatarType = useValue ? avatarType : (AvatarType?) null;
				}
			}
		}
		private bool ShouldSerializeavatarType() { return avatarTypeSpecified; }
		private void ResetavatarType() { avatarTypeSpecified = false; }
		
		/// <summary>
		/// The list is created with the object and has no setter, so callers and the deserializer
		/// add to this same instance. Decoding into an object that already holds items appends to
		/// them rather than replacing them. An empty list writes nothing for field 3.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AvatarItem> _arrAvatarItem = new global::System.Collections.Generic.List<AvatarItem>();
		[global::ProtoBuf.ProtoMember(3, Name=@"arrAvatarItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AvatarItem> arrAvatarItem
		{
			get { return _arrAvatarItem; }
		}

		private int? _nScore;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		
		private AvatarGrade? _grade;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public AvatarGrade grade
		{
			// An absent grade reads as enmAvatarGrade_F; only gradeSpecified tells an explicit
			// enmAvatarGrade_F from a missing one.
			get { return _grade ?? AvatarGrade.enmAvatarGrade_F; }
			set { _grade = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gradeSpecified
		{
			get { return _grade != null; }
			set {
				bool useValue = value;
				if ((useValue == (_grade == null)))
				{
					_grade = useValue ? grade : (AvatarGrade?) null;
				}
			}
		}
		private bool ShouldSerializegrade() { return gradeSpecified; }
		private void Resetgrade() { gradeSpecified = false; }
		
		private bool? _bRent;
		/// <summary>
		/// The bool is encoded as a varint 0 or 1. An explicitly set false is still written,
		/// because presence, not value, drives ShouldSerializebRent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bRent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool bRent
		{
			get { return _bRent ?? default(bool); }
			set { _bRent = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bRentSpecified
		{
			get { return _bRent != null; }
			set {
				bool useValue = value;
				if ((useValue == (_bRent == null)))
				{
					_bRent = useValue ? bRent : (bool?) null;
				}
			}
		}
		private bool ShouldSerializebRent() { return bRentSpecified; }
		private void ResetbRent() { bRentSpecified = false; }
		/// <summary>
		/// protobuf-net parks fields whose numbers this class lacks here, so passing the object on
		/// does not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
