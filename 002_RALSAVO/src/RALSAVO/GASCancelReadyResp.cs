/*
 * Protobuf message with an optional error code at tag 1 and a role id at tag 2. Both use nullable
 * backing fields, so presence is tracked apart from value and getters give 0 when a field is
 * absent. The Specified flags and protobuf-net's name-matched ShouldSerialize/Reset methods decide
 * which fields are written. Unknown fields survive a round trip through the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[global::ProtoBuf.ProtoContract(Name="GASCancelReadyResp")]
	[Serializable]
	public class GASCancelReadyResp : global::ProtoBuf.IExtensible, IResp
	{
		private int? _nErrorCode;
		private long? _nRoleID;
		private IExtension extensionObject;
		
		/// <summary>
		/// ZigZag keeps negative codes short on the wire: -1 encodes as 1 in one byte, instead of
		/// ten bytes under two's complement.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			get
			{
				int? nErrorCode = _nErrorCode;
				// A reply without tag 1 reads as 0 here, the same as an explicit 0; check
				// nErrorCodeSpecified to tell them apart.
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
