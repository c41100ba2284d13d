/*
 * Holds the reply to a commit request: an error code and a role id, mapped by protobuf-net to
 * fields 1 and 2. Both use nullable backing fields, so a reply whose error code was never set
 * omits field 1, and the receiving getter returns 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[global::System.Serializable]
	[ProtoContract(Name="GASCommitOperationResp")]
	public class GASCommitOperationResp : IExtensible, IResp
	{
		private int? _nErrorCode;

		private long? _nRoleID;

		private IExtension extensionObject;

		public GASCommitOperationResp()
		{
		}

		/// <summary>
		/// ZigZag keeps negative codes short: -1 encodes as 1 and -2 as 3, one byte each, where
		/// plain twos-complement would spend ten bytes on any negative value.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
		public int nErrorCode
		{
			get
			{
				int? num = this._nErrorCode;
				return (!num.HasValue) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nErrorCode = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get
			{
				return this._nErrorCode != null;
			}
			set
			{
				// This branch runs only on a change of state; setting Specified to true on an
				// absent code stores 0 explicitly.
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

		[ProtoMember(2, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? num = this._nRoleID;
				return (!num.HasValue) ? 0L : num.GetValueOrDefault();
			}
			set
			{
				this._nRoleID = new long?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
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
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
