using System;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="RoleChannelInfo")]
	[global::System.Serializable]
    public class RoleChannelInfo : global::ProtoBuf.IExtensible
    {
		
		/// <summary>
		/// Null means field 1 was neither assigned nor read. Under TwosComplement, a negative ID is
		/// written as a ten-byte varint.
		/// </summary>
		private long? _nRoleID;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="nRoleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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
				// Acts only when the request changes presence. Setting true on an unset field
				// stores the default, so nRoleIDSpecified = true on a fresh object makes nRoleID 0
				// and it is then written. Setting false on a set field drops the value, and any
				// other call leaves it untouched.
				bool bVal = value; if (bVal == (_nRoleID == null)) _nRoleID = bVal ? this.nRoleID : (long?)null;
			}
		}

		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }

		private int? _nChannelID;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="nChannelID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int nChannelID
		{
			get { return _nChannelID ?? default(int); }
			set { _nChannelID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nChannelIDSpecified
		{
			get { return _nChannelID != null; }
			set
			{
				bool bVal = value; if (bVal == (_nChannelID == null)) _nChannelID = bVal ? this.nChannelID : (int?)null;
			}
		}

		private bool ShouldSerializenChannelID() { return nChannelIDSpecified; }
		private void ResetnChannelID() { nChannelIDSpecified = false; }

		private PlayerChannelState? _playerChannelState;

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="playerChannelState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public PlayerChannelState playerChannelState
		{
			// An unset state reads as enmPlayerChannelState_None. It can only be told apart from
			// an explicitly set None through playerChannelStateSpecified.
			get { return _playerChannelState ?? PlayerChannelState.enmPlayerChannelState_None; }
			set { _playerChannelState = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool playerChannelStateSpecified
		{
			get { return _playerChannelState != null; }
			set
			{
				bool bVal = value; if (bVal == (_playerChannelState == null)) _playerChannelState = bVal ? this.playerChannelState : (PlayerChannelState?)null;
			}
		}

		private bool ShouldSerializeplayerChannelState() { return playerChannelStateSpecified; }
		private void ResetplayerChannelState() { playerChannelStateSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
