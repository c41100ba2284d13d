/*
 * Protocol buffer message for a role's lover entry, carrying the lover's ID, name, level, gender,
 * love level, friend type and two keepsake values in fields 1 to 8. Each field tracks its own
 * presence: a nullable backing field stays null until assigned or read from the wire, and the
 * property returns a default while it is null. A Specified flag reports and toggles that presence.
 * The private ShouldSerialize and Reset methods tie the flag to the serializer, so only present
 * fields are written and a reset field disappears from the output.
 */
using System;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="RoleLoverInfo")]
	[global::System.Serializable]
    public class RoleLoverInfo : global::ProtoBuf.IExtensible
    {
		
		/// <summary>
		/// Null marks an absent ID. A present 0 and an absent ID both read as 0 through nLoverID.
		/// </summary>
		private long? _nLoverID;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="nLoverID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public long nLoverID
		{
			get { return _nLoverID ?? default(long); }
			set { _nLoverID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nLoverIDSpecified
		{
			get { return _nLoverID != null; }
			set
			{
				// Changes state only on a real switch. True from unset copies the getter's 0 into
				// the field, false from set nulls it, and true when already set keeps the stored
				// ID.
				bool bVal = value; if (bVal == (_nLoverID == null)) _nLoverID = bVal ? this.nLoverID : (long?)null;
			}
		}

		private bool ShouldSerializenLoverID() { return nLoverIDSpecified; }
		private void ResetnLoverID() { nLoverIDSpecified = false; }

		private string _szRoleName;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="szRoleName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public string szRoleName
		{
			// Never returns null to callers, so an absent name and an empty one look the same
			// here.
			get { return _szRoleName ?? string.Empty; }
			set { _szRoleName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szRoleNameSpecified
		{
			get { return _szRoleName != null; }
			set
			{
				bool bVal = value; if (bVal == (_szRoleName == null)) _szRoleName = bVal ? this.szRoleName : (string)null;
			}
		}

		private bool ShouldSerializeszRoleName() { return szRoleNameSpecified; }
		private void ResetszRoleName() { szRoleNameSpecified = false; }

		private int? _nLevel;

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="nLevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nLevel
		{
			get { return _nLevel ?? default(int); }
			set { _nLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nLevelSpecified
		{
			get { return _nLevel != null; }
			set
			{
				bool bVal = value; if (bVal == (_nLevel == null)) _nLevel = bVal ? this.nLevel : (int?)null;
			}
		}

		private bool ShouldSerializenLevel() { return nLevelSpecified; }
		private void ResetnLevel() { nLevelSpecified = false; }

		/// <summary>
		/// The enum is kept nullable so that enmGender_Unknown can serve both as the fallback for
		/// an absent field and as a value that is explicitly sent.
		/// </summary>
		private Gender? _gender;

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="gender", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public Gender gender
		{
			get { return _gender ?? Gender.enmGender_Unknown; }
			set { _gender = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool genderSpecified
		{
			get { return _gender != null; }
			set
			{
				// Setting true on an unset gender stores enmGender_Unknown, so that value is then
				// written as field 4.
				bool bVal = value; if (bVal == (_gender == null)) _gender = bVal ? this.gender : (Gender?)null;
			}
		}

		/// <summary>
		/// Called by name during serialization. It returns false while gender is unset, so field 4
		/// is left out.
		/// </summary>
		private bool ShouldSerializegender() { return genderSpecified; }
		private void Resetgender() { genderSpecified = false; }

		private int? _nLoveLevel;

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="nLoveLevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nLoveLevel
		{
			get { return _nLoveLevel ?? default(int); }
			set { _nLoveLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nLoveLevelSpecified
		{
			get { return _nLoveLevel != null; }
			set
			{
				bool bVal = value; if (bVal == (_nLoveLevel == null)) _nLoveLevel = bVal ? this.nLoveLevel : (int?)null;
			}
		}

		private bool ShouldSerializenLoveLevel() { return nLoveLevelSpecified; }
		private void ResetnLoveLevel() { nLoveLevelSpecified = false; }

		private int? _nFriendType;

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="nFriendType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nFriendType
		{
			get { return _nFriendType ?? default(int); }
			set { _nFriendType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nFriendTypeSpecified
		{
			get { return _nFriendType != null; }
			set
			{
				bool bVal = value; if (bVal == (_nFriendType == null)) _nFriendType = bVal ? this.nFriendType : (int?)null;
			}
		}

		private bool ShouldSerializenFriendType() { return nFriendTypeSpecified; }
		private void ResetnFriendType() { nFriendTypeSpecified = false; }

		/// <summary>
		/// The two keepsake fields are independent: setting one leaves the other unset and unsent.
		/// </summary>
		private int? _nKeepsakeLevel;

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="nKeepsakeLevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nKeepsakeLevel
		{
			get { return _nKeepsakeLevel ?? default(int); }
			set { _nKeepsakeLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nKeepsakeLevelSpecified
		{
			get { return _nKeepsakeLevel != null; }
			set
			{
				bool bVal = value; if (bVal == (_nKeepsakeLevel == null)) _nKeepsakeLevel = bVal ? this.nKeepsakeLevel : (int?)null;
			}
		}

		private bool ShouldSerializenKeepsakeLevel() { return nKeepsakeLevelSpecified; }
		private void ResetnKeepsakeLevel() { nKeepsakeLevelSpecified = false; }

		/// <summary>
		/// Reads as 0 when absent, so a stored 0 can only be told apart through
		/// nKeepsakeSEIDSpecified.
		/// </summary>
		private int? _nKeepsakeSEID;

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="nKeepsakeSEID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nKeepsakeSEID
		{
			get { return _nKeepsakeSEID ?? default(int); }
			set { _nKeepsakeSEID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nKeepsakeSEIDSpecified
		{
			get { return _nKeepsakeSEID != null; }
			set
			{
				bool bVal = value; if (bVal == (_nKeepsakeSEID == null)) _nKeepsakeSEID = bVal ? this.nKeepsakeSEID : (int?)null;
			}
		}

		private bool ShouldSerializenKeepsakeSEID() { return nKeepsakeSEIDSpecified; }
		private void ResetnKeepsakeSEID() { nKeepsakeSEIDSpecified = false; }

		/// <summary>
		/// Created on demand to hold fields with numbers other than 1 to 8, so they are written
		/// back when the object is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
