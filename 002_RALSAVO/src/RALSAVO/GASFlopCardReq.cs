/*
 * Defines the request to flip a card. It has two optional fields, a role ID at tag 1 and a card ID
 * at tag 2. Each uses a nullable backing field, a getter that reads 0 when unset, and a Specified
 * flag with a ShouldSerialize/Reset pair that the serializer uses to decide whether to write the
 * tag.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GASFlopCardReq")]
	public class GASFlopCardReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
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
			set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
		}
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }
		
		/// <summary>
		/// Null means no card ID was given; the getter still reports 0, so card 0 and no card look
		/// the same without nCardIDSpecified.
		/// </summary>
		private int? _nCardID = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nCardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nCardID
		{
			get { return _nCardID ?? default(int); }
			set { _nCardID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nCardIDSpecified
		{
			get { return _nCardID != null; }
			// Setting true while null stores 0, so the request then sends card 0 explicitly;
			// setting false removes tag 2 from the output.
			set { if (value == (_nCardID == null)) _nCardID = value ? this.nCardID : (int?)null; }
		}
		private bool ShouldSerializenCardID() { return nCardIDSpecified; }
		private void ResetnCardID() { nCardIDSpecified = false; }
		
		/// <summary>
		/// Holds fields this contract does not declare so they are written back on re-encoding.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
