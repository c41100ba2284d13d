/*
 * Reports a change in intimacy between a role and a friend as a protobuf-net contract. It carries
 * both IDs, the new intimacy value, a title string, a level and a change type. Each field keeps a
 * nullable backing value whose null means absent, and in that case the property returns 0 or an
 * empty string. The Specified flag, ShouldSerialize and Reset methods, found by name, let a sender
 * write only the fields it set. Undeclared wire fields are kept in the extension object.
 */
namespace RALSAVO
{
	using global::System;
	using global::ProtoBuf;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSUpdateFriendIntimacyNoti")]
	public class RLSUpdateFriendIntimacyNoti : global::ProtoBuf.IExtensible, ProtoBuf.INoti
	{


		private long? _roleID;
		private long? _friendID;
		/// <summary>
		/// Signed ints in TwosComplement format take ten bytes on the wire when negative, for
		/// example an intimacy of -1, while 100 takes one byte.
		/// </summary>
		private int? _currentIntimacy;
		private string _szFriendTitle;
		private int? _nFriendLevel;
		private int? _type;


		// 角色ID
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleID
		{
			get { return _roleID ?? default(long); }
			set { _roleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool roleIDSpecified
		{
			get { return _roleID != null; }
			set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
		}
		private bool ShouldSerializeroleID() { return roleIDSpecified; }
		private void ResetroleID() { roleIDSpecified = false; }

		// 好友ID
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long friendID
		{
			get { return _friendID ?? default(long); }
			set { _friendID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool friendIDSpecified
		{
			get { return _friendID != null; }
			set { if (value == (_friendID == null)) _friendID = value ? this.friendID : (long?)null; }
		}
		private bool ShouldSerializefriendID() { return friendIDSpecified; }
		private void ResetfriendID() { friendIDSpecified = false; }

		// 当前的亲密度
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currentIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentIntimacy
		{
			// An absent intimacy reads as 0, so a receiver should check currentIntimacySpecified
			// before treating 0 as the new value.
			get { return _currentIntimacy ?? default(int); }
			set { _currentIntimacy = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool currentIntimacySpecified
		{
			get { return _currentIntimacy != null; }
			set { if (value == (_currentIntimacy == null)) _currentIntimacy = value ? this.currentIntimacy : (int?)null; }
		}
		private bool ShouldSerializecurrentIntimacy() { return currentIntimacySpecified; }
		private void ResetcurrentIntimacy() { currentIntimacySpecified = false; }

		// 入圈称号
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"szFriendTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string szFriendTitle
		{
			// A missing title reads as an empty string. Assigning null makes it absent again,
			// since presence here is just a non-null field.
			get { return _szFriendTitle ?? ""; }
			set { _szFriendTitle = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szFriendTitleSpecified
		{
			get { return _szFriendTitle != null; }
			set { if (value == (_szFriendTitle == null)) _szFriendTitle = value ? this.szFriendTitle : (string)null; }
		}
		private bool ShouldSerializeszFriendTitle() { return szFriendTitleSpecified; }
		private void ResetszFriendTitle() { szFriendTitleSpecified = false; }

		// 与对方的等级
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nFriendLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nFriendLevel
		{
			get { return _nFriendLevel ?? default(int); }
			set { _nFriendLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nFriendLevelSpecified
		{
			get { return _nFriendLevel != null; }
			set { if (value == (_nFriendLevel == null)) _nFriendLevel = value ? this.nFriendLevel : (int?)null; }
		}
		private bool ShouldSerializenFriendLevel() { return nFriendLevelSpecified; }
		private void ResetnFriendLevel() { nFriendLevelSpecified = false; }

		// 和好友的亲密度变化类型
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			// The change type is a plain int, not an enum, and it reads as 0 when absent.
			get { return _type ?? default(int); }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			// Setting true when absent writes 0 as an explicit value, and setting false on a
			// present type removes it. Repeated sets of the same flag change nothing.
			set { if (value == (_type == null)) _type = value ? this.type : (int?)null; }
		}
		private bool ShouldSerializetype() { return typeSpecified; }
		private void Resettype() { typeSpecified = false; }



        /// <summary>
        /// This is created on the first call with createIfMissing set. It holds fields not declared
        /// here so they are kept on a round trip.
        /// </summary>
        global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
