/*
 * Holds a reply with an error code and a role id, mapped by protobuf-net to fields 1 and 2. It
 * uses the same nullable-plus-Specified form as the commit reply, so only assigned fields are
 * written. Unknown fields are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[global::System.Serializable]
	[ProtoContract(Name="GASLoadPercentResp")]
	public class GASLoadPercentResp : IExtensible, IResp
	{
		private int? _nErrorCode;

		private long? _nRoleID;

		private IExtension extensionObject;

		public GASLoadPercentResp()
		{
		}

		/// <summary>
		/// Written with ZigZag, so small negative codes such as -1 take one byte on the wire.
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
				// Reaching this branch means the state changes; an absent role id becomes an
				// explicit 0.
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

		/// <summary>
		/// With createIfMissing false, this returns null when no unknown fields were read. With
		/// true, protobuf-net allocates the storage on first use.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
