/*
 * Protobuf message with two optional fields: a role id at tag 1 and a PlayerRoomState at tag 2.
 * Each value sits in a nullable backing field. The getters turn absence into a default, and the
 * Specified flags report and toggle presence. The private ShouldSerialize/Reset methods, which
 * protobuf-net finds by name, ensure only present fields are written. Unknown fields read from the
 * wire are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="GASCancelReadyNoti")]
	[Serializable]
	public class GASCancelReadyNoti : global::ProtoBuf.IExtensible, INoti
	{
		/// <summary>
		/// Null means the id was never assigned or was not on the wire; assigning 0 through nRoleID
		/// still marks it present and gets it written.
		/// </summary>
		private long? _nRoleID;
		private PlayerRoomState? _playerRoomState;
		private IExtension extensionObject;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? nRoleID = _nRoleID;
				return (nRoleID == null) ? 0L : nRoleID.Value;
			}
			set
			{
				_nRoleID = value;
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nRoleIDSpecified
		{
			get
			{
				return this._nRoleID != null;
			}
			set
			{
				if (value == (this._nRoleID == null))
				{
					// True on an absent field stores the getter's 0, making it present; false on a
					// present field clears it; the other two cases change nothing.
					this._nRoleID = (value ? new long?(this.nRoleID) : null);
				}
			}
		}
		private bool ShouldSerializenRoleID()
		{
			return this.nRoleIDSpecified;
		}
		private void ResetnRoleID()
		{
			this.nRoleIDSpecified = false;
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="playerRoomState", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public PlayerRoomState playerRoomState
		{
			get
			{
				PlayerRoomState? playerRoomState = _playerRoomState;
				// An absent state reads as enmPlayerRoomState_None while playerRoomStateSpecified
				// stays false.
				return (playerRoomState == null) ? PlayerRoomState.enmPlayerRoomState_None : playerRoomState.Value;
			}
			set
			{
				_playerRoomState = value;
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool playerRoomStateSpecified
		{
			get
			{
				return this._playerRoomState != null;
			}
			set
			{
				if (value == (this._playerRoomState == null))
				{
					this._playerRoomState = (value ? new PlayerRoomState?(this.playerRoomState) : null);
				}
			}
		}
		private bool ShouldSerializeplayerRoomState()
		{
			return this.playerRoomStateSpecified;
		}
		private void ResetplayerRoomState()
		{
			this.playerRoomStateSpecified = false;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
