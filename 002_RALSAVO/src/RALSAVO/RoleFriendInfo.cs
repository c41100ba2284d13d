/*
 * Protocol buffer message for one friend entry, with the friend's ID, level, social level and
 * friend type as fields 1 to 4. Every field follows the same optional pattern: a nullable backing
 * field, a property that reads 0 when unset, and a Specified flag. The ShouldSerialize methods
 * consult that flag, so only fields that were assigned or read from the wire are written.
 */
using System;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="RoleFriendInfo")]
	[global::System.Serializable]
    public class RoleFriendInfo : global::ProtoBuf.IExtensible
    {
		
		/// <summary>
		/// Stays null until assigned or deserialized. Assigning 0 still marks the field present, so
		/// a friend ID of 0 is sent while an untouched one is not.
		/// </summary>
		private long? _nFriendID;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="nFriendID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public long nFriendID
		{
			get { return _nFriendID ?? default(long); }
			set { _nFriendID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nFriendIDSpecified
		{
			get { return _nFriendID != null; }
			set
			{
				// Setting true while unset stores this.nFriendID, which is 0 at that point.
				// Setting false clears the value, so a later read returns 0 and nothing is
				// serialized.
				bool bVal = value; if (bVal == (_nFriendID == null)) _nFriendID = bVal ? this.nFriendID : (long?)null;
			}
		}

		/// <summary>
		/// Named to match the property so the serializer can find them by convention. Reset clears
		/// the field back to unset rather than writing 0.
		/// </summary>
		private bool ShouldSerializenFriendID() { return nFriendIDSpecified; }
		private void ResetnFriendID() { nFriendIDSpecified = false; }

		private int? _nLevel;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="nLevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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

		private int? _nSocialLevel;

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="nSocialLevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nSocialLevel
		{
			get { return _nSocialLevel ?? default(int); }
			set { _nSocialLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nSocialLevelSpecified
		{
			get { return _nSocialLevel != null; }
			set
			{
				bool bVal = value; if (bVal == (_nSocialLevel == null)) _nSocialLevel = bVal ? this.nSocialLevel : (int?)null;
			}
		}

		private bool ShouldSerializenSocialLevel() { return nSocialLevelSpecified; }
		private void ResetnSocialLevel() { nSocialLevelSpecified = false; }

		/// <summary>
		/// Plain int with no enum attached. TwosComplement keeps the plain varint encoding, so a
		/// negative value costs ten bytes on the wire.
		/// </summary>
		private int? _nFriendType;

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="nFriendType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
		
}
