/*
 * Protocol buffer message describing a role's guild: unsigned guild ID, guild name, guild level
 * and guild mall level as fields 1 to 4. Each value sits in a nullable field so that absence is
 * kept apart from a default value. The getters hide this, and the Specified and ShouldSerialize
 * members let callers and the serializer see it and act on it. Unknown fields end up in the
 * extension object.
 */
using System;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="RoleGuildInfo")]
	[global::System.Serializable]
    public class RoleGuildInfo : global::ProtoBuf.IExtensible
    {
		
		/// <summary>
		/// Unsigned, so IDs above int.MaxValue fit. An unset ID reads as 0.
		/// </summary>
		private uint? _nGuildID;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="nGuildID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nGuildID
		{
			get { return _nGuildID ?? default(uint); }
			set { _nGuildID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nGuildIDSpecified
		{
			get { return _nGuildID != null; }
			set
			{
				bool bVal = value; if (bVal == (_nGuildID == null)) _nGuildID = bVal ? this.nGuildID : (uint?)null;
			}
		}

		private bool ShouldSerializenGuildID() { return nGuildIDSpecified; }
		private void ResetnGuildID() { nGuildIDSpecified = false; }

		/// <summary>
		/// Plain string with null as the unset marker. The getter returns an empty string instead,
		/// so callers never see null but must use szGuildNameSpecified to tell an empty name from a
		/// missing one.
		/// </summary>
		private string _szGuildName;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="szGuildName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public string szGuildName
		{
			get { return _szGuildName ?? string.Empty; }
			set { _szGuildName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szGuildNameSpecified
		{
			get { return _szGuildName != null; }
			set
			{
				// Setting true on a null name stores string.Empty through the getter, so an empty
				// string is then written as field 2. Setting false drops any name.
				bool bVal = value; if (bVal == (_szGuildName == null)) _szGuildName = bVal ? this.szGuildName : (string)null;
			}
		}

		private bool ShouldSerializeszGuildName() { return szGuildNameSpecified; }
		private void ResetszGuildName() { szGuildNameSpecified = false; }

		private int? _nGuildLevel;

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="nGuildLevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nGuildLevel
		{
			get { return _nGuildLevel ?? default(int); }
			set { _nGuildLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nGuildLevelSpecified
		{
			get { return _nGuildLevel != null; }
			set
			{
				bool bVal = value; if (bVal == (_nGuildLevel == null)) _nGuildLevel = bVal ? this.nGuildLevel : (int?)null;
			}
		}

		private bool ShouldSerializenGuildLevel() { return nGuildLevelSpecified; }
		private void ResetnGuildLevel() { nGuildLevelSpecified = false; }

		private int? _nGuildMallLevel;

		/// <summary>
		/// Follows the same optional-int pattern as nGuildLevel. ResetnGuildMallLevel returns it to
		/// unset so that it is left out on write.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="nGuildMallLevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nGuildMallLevel
		{
			get { return _nGuildMallLevel ?? default(int); }
			set { _nGuildMallLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nGuildMallLevelSpecified
		{
			get { return _nGuildMallLevel != null; }
			set
			{
				bool bVal = value; if (bVal == (_nGuildMallLevel == null)) _nGuildMallLevel = bVal ? this.nGuildMallLevel : (int?)null;
			}
		}

		private bool ShouldSerializenGuildMallLevel() { return nGuildMallLevelSpecified; }
		private void ResetnGuildMallLevel() { nGuildMallLevelSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
