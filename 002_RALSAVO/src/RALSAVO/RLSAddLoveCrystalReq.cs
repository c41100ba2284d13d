/*
 * Carries a role ID (field 1) and a love crystal count (field 2) as a protobuf-net message. Each
 * value is held in a nullable field, so the message can tell "never set" apart from "set to zero".
 * The getter turns an absent value into 0. The matching Specified flag and ShouldSerialize method
 * report whether the value is present, and only present values are written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSAddLoveCrystalReq")]
	public class RLSAddLoveCrystalReq : IExtensible, IReq
	{
		private long? _nRoleID;

		private int? _nLoveCrystalCnt;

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
				// Acts only when the request would change presence. Setting true on an absent
				// value stores the getter's 0, so the field becomes present as zero. Setting false
				// on a present value clears it. Repeating the current state does nothing.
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

		[ProtoMember(2, IsRequired=false, Name="nLoveCrystalCnt", DataFormat=DataFormat.TwosComplement)]
		public int nLoveCrystalCnt
		{
			get
			{
				return this._nLoveCrystalCnt ?? 0;
			}
			set
			{
				this._nLoveCrystalCnt = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool nLoveCrystalCntSpecified
		{
			get
			{
				return this._nLoveCrystalCnt != null;
			}
			set
			{
				if (value == (this._nLoveCrystalCnt == null))
				{
					this._nLoveCrystalCnt = (value ? this.nLoveCrystalCnt : default(int?));
				}
			}
		}

		private bool ShouldSerializenLoveCrystalCnt()
		{
			return this.nLoveCrystalCntSpecified;
		}

		private void ResetnLoveCrystalCnt()
		{
			this.nLoveCrystalCntSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
