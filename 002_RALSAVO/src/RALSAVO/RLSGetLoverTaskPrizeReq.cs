/*
 * Request sending one task ID as optional field 1. The nullable backing field separates an ID that
 * was never set from one set to 0, which the getter alone cannot show.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSGetLoverTaskPrizeReq")]
	public class RLSGetLoverTaskPrizeReq : IExtensible, IReq
	{
		private int? _nTaskID;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="nTaskID", DataFormat=DataFormat.TwosComplement)]
		public int nTaskID
		{
			get
			{
				return this._nTaskID ?? 0;
			}
			set
			{
				this._nTaskID = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool nTaskIDSpecified
		{
			get
			{
				return this._nTaskID != null;
			}
			set
			{
				if (value == (this._nTaskID == null))
				{
					this._nTaskID = (value ? this.nTaskID : default(int?));
				}
			}
		}

		/// <summary>
		/// protobuf-net calls this by name before writing field 1 and skips the field when it
		/// returns false.
		/// </summary>
		private bool ShouldSerializenTaskID()
		{
			return this.nTaskIDSpecified;
		}

		private void ResetnTaskID()
		{
			this.nTaskIDSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
