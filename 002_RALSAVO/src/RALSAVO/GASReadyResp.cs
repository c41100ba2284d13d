/*
 * Protobuf message with an optional error code at tag 1 and a role id at tag 2, laid out like
 * GASCancelReadyResp. Nullable backing fields hold presence, and getters return 0 for absent
 * fields. The Specified flags and the name-matched ShouldSerialize/Reset methods make protobuf-net
 * write only assigned fields, and unknown tags are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="GASReadyResp")]
	[Serializable]
	public class GASReadyResp : global::ProtoBuf.IExtensible, IResp
	{
		private int? _nErrorCode;
		private long? _nRoleID;
		private IExtension extensionObject;
		
		/// <summary>
		/// ZigZag maps signed values to small unsigned ones, such as -2 to 3 and 2 to 4, so
		/// negative codes take one byte rather than ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			get
			{
				int? nErrorCode = _nErrorCode;
				return (nErrorCode == null) ? 0 : nErrorCode.Value;
			}
			set
			{
				_nErrorCode = value;
			}
		}
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get
			{
				return this._nErrorCode != null;
			}
			set
			{
				if (value == (this._nErrorCode == null))
				{
					// Flag true on an absent code stores 0; flag false on a present one clears it.
					this._nErrorCode = (value ? new int?(this.nErrorCode) : null);
				}
			}
		}
		private bool ShouldSerializenErrorCode()
		{
			return this.nErrorCodeSpecified;
		}
		private void ResetnErrorCode()
		{
			this.nErrorCodeSpecified = false;
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="nRoleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
