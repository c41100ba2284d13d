/*
 * Defines the skill-cast request message with five optional scalar fields. It uses the same
 * nullable backing fields, default-reading getters and Specified flags as the notification. It
 * carries no level, result or target list, so castType takes tag 5 here, not 6 as in the
 * notification. Fields read from the wire that this contract does not declare are kept in the
 * extension slot.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GASCastSkillReq")]
	public class GASCastSkillReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		
		/// <summary>
		/// Null marks the field absent; the getter turns that into 0, and only nRoleIDSpecified
		/// shows whether 0 was actually sent.
		/// </summary>
		private long? _nRoleID = null;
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
			// Example: while _nRoleID is null, setting true stores 0 and setting false does
			// nothing. Once it holds 42, setting true keeps 42 and setting false drops it to null.
			set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
		}
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }
		
		private long? _nTargetID = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nTargetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long nTargetID
		{
			get { return _nTargetID ?? default(long); }
			set { _nTargetID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nTargetIDSpecified
		{
			get { return _nTargetID != null; }
			set { if (value == (_nTargetID == null)) _nTargetID = value ? this.nTargetID : (long?)null; }
		}
		private bool ShouldSerializenTargetID() { return nTargetIDSpecified; }
		private void ResetnTargetID() { nTargetIDSpecified = false; }
		
		private int? _nRoomIndex = null;
		/// <summary>
		/// Tags 1 to 3 match the notification and response, but the shared names in the response
		/// sit one tag higher, so each contract must be encoded and decoded with its own class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nRoomIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nRoomIndex
		{
			get { return _nRoomIndex ?? default(int); }
			set { _nRoomIndex = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nRoomIndexSpecified
		{
			get { return _nRoomIndex != null; }
			set { if (value == (_nRoomIndex == null)) _nRoomIndex = value ? this.nRoomIndex : (int?)null; }
		}
		private bool ShouldSerializenRoomIndex() { return nRoomIndexSpecified; }
		private void ResetnRoomIndex() { nRoomIndexSpecified = false; }
		
		private GameSkillID? _gameSkillID = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gameSkillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GameSkillID gameSkillID
		{
			// Reading an unset skill ID gives enmSkillID_None, not whatever the enum's zero value
			// is.
			get { return _gameSkillID ?? GameSkillID.enmSkillID_None; }
			set { _gameSkillID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gameSkillIDSpecified
		{
			get { return _gameSkillID != null; }
			set { if (value == (_gameSkillID == null)) _gameSkillID = value ? this.gameSkillID : (GameSkillID?)null; }
		}
		private bool ShouldSerializegameSkillID() { return gameSkillIDSpecified; }
		private void ResetgameSkillID() { gameSkillIDSpecified = false; }
		
		private CastType? _castType = null;
		/// <summary>
		/// Enums go on the wire as their integer values, so renumbering CastType members changes
		/// what older messages decode to.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"castType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public CastType castType
		{
			// An absent cast type reads as enmCastType_All; check castTypeSpecified before
			// treating All as requested.
			get { return _castType ?? CastType.enmCastType_All; }
			set { _castType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool castTypeSpecified
		{
			get { return _castType != null; }
			set { if (value == (_castType == null)) _castType = value ? this.castType : (CastType?)null; }
		}
		private bool ShouldSerializecastType() { return castTypeSpecified; }
		private void ResetcastType() { castTypeSpecified = false; }
		
		/// <summary>
		/// Keeps undeclared fields from decoded messages so they are written back out when the
		/// request is re-encoded.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
