/*
 * Describes one role for a rank row as seven optional scalar fields, numbered 1 to 7. Each sits in
 * a nullable backing store with a Specified flag plus ShouldSerialize and Reset hooks, so a sender
 * can fill only the fields a given rank needs and the rest stay off the wire. Absent fields read
 * back as 0, an empty string or enmGender_Unknown.
 */
namespace RALSAVO
{
	/// <summary>
	/// A role shown in a rank row: id, name, gender, VIP level, head (guild badge for guild ranks), zone and level.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankRoleUnit")]
	public class RankRoleUnit : global::ProtoBuf.IExtensible
	{
		public RankRoleUnit() {}

		/// <summary>
		/// entityID is a signed 64-bit value sent as a plain varint, and it reads 0 when field 1 is
		/// absent.
		/// </summary>
		private long? _entityID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long entityID
		{
			get { return _entityID ?? default(long); }
			set { _entityID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool entityIDSpecified
		{
			get { return _entityID != null; }
			set { if (value == (_entityID == null)) _entityID = value ? this.entityID : (long?)null; }
		}
		private bool ShouldSerializeentityID() { return entityIDSpecified; }
		private void ResetentityID() { entityIDSpecified = false; }

		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			// Never returns null: an absent name reads as an empty string, so nameSpecified is the
			// only sign that a name came through.
			get { return _name ?? ""; }
			set { _name = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nameSpecified
		{
			get { return _name != null; }
			// No cast is needed here because a string field can hold null directly. Setting true
			// on an absent name stores the empty string.
			set { if (value == (_name == null)) _name = value ? this.name : null; }
		}
		private bool ShouldSerializename() { return nameSpecified; }
		private void Resetname() { nameSpecified = false; }

		/// <summary>
		/// Sent as the enum's integer value. An absent gender reads as enmGender_Unknown, chosen by
		/// the getter rather than by default(Gender).
		/// </summary>
		private Gender? _gender;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Gender gender
		{
			get { return _gender ?? Gender.enmGender_Unknown; }
			set { _gender = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool genderSpecified
		{
			get { return _gender != null; }
			set { if (value == (_gender == null)) _gender = value ? this.gender : (Gender?)null; }
		}
		private bool ShouldSerializegender() { return genderSpecified; }
		private void Resetgender() { genderSpecified = false; }

		private int? _vipLevel;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int vipLevel
		{
			get { return _vipLevel ?? default(int); }
			set { _vipLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool vipLevelSpecified
		{
			get { return _vipLevel != null; }
			set { if (value == (_vipLevel == null)) _vipLevel = value ? this.vipLevel : (int?)null; }
		}
		private bool ShouldSerializevipLevel() { return vipLevelSpecified; }
		private void ResetvipLevel() { vipLevelSpecified = false; }

		/// <summary>
		/// One int field serves both role heads and guild badges, and nothing in this type records
		/// which kind a row holds. The reader must know the rank type to interpret it.
		/// </summary>
		private int? _headID;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"headID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int headID
		{
			get { return _headID ?? default(int); }
			set { _headID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool headIDSpecified
		{
			get { return _headID != null; }
			set { if (value == (_headID == null)) _headID = value ? this.headID : (int?)null; }
		}
		private bool ShouldSerializeheadID() { return headIDSpecified; }
		private void ResetheadID() { headIDSpecified = false; }

		/// <summary>
		/// zoneID is unsigned, so it ranges from 0 to 4294967295, and an absent zone reads 0.
		/// </summary>
		private uint? _zoneID;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"zoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint zoneID
		{
			get { return _zoneID ?? default(uint); }
			set { _zoneID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool zoneIDSpecified
		{
			get { return _zoneID != null; }
			set { if (value == (_zoneID == null)) _zoneID = value ? this.zoneID : (uint?)null; }
		}
		private bool ShouldSerializezoneID() { return zoneIDSpecified; }
		private void ResetzoneID() { zoneIDSpecified = false; }

		/// <summary>
		/// level and vipLevel are signed ints sent as plain varints, so a negative value would take
		/// ten bytes on the wire.
		/// </summary>
		private int? _level;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level ?? default(int); }
			set { _level = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool levelSpecified
		{
			get { return _level != null; }
			set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
		}
		private bool ShouldSerializelevel() { return levelSpecified; }
		private void Resetlevel() { levelSpecified = false; }

		/// <summary>
		/// Keeps unknown fields so that a RankRoleUnit read and written again loses none of them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
