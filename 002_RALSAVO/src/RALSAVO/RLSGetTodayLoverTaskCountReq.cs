/*
 * Request sending one role ID as optional 64-bit field 1; leaving it unset keeps it off the wire,
 * while the getter reports 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSGetTodayLoverTaskCountReq")]
	public class RLSGetTodayLoverTaskCountReq : IExtensible, IReq
	{
		private long? _nRoleID;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				return this._nRoleID ?? 0L;
			}
			set
			{
				this._nRoleID = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool nRoleIDSpecified
		{
			get
			{
				return this._nRoleID != null;
			}
			set
			{
				// Changes state only when the flag differs from current presence: true on an
				// absent value stores 0L, and false on a present value stores null. Setting the
				// same value twice does nothing.
				if (value == (this._nRoleID == null))
				{
					this._nRoleID = (value ? this.nRoleID : default(long?));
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
