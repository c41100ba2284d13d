/*
 * Defines the request to leave a game. Its single optional role ID uses a nullable backing field:
 * the getter reads 0 when unset, and the Specified flag and ShouldSerialize/Reset pair control
 * whether tag 1 is written.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GASExitGameReq")]
	public class GASExitGameReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
	{
		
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
			// Setting true while null stores 0; setting false clears the ID to null, so the
			// serializer writes no tag 1.
			set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
		}
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }
		
		/// <summary>
		/// Keeps undeclared wire fields so they survive a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
