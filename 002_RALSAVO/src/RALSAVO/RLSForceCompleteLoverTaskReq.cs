/*
 * Request holding a single task ID as optional field 1. A nullable backing field keeps an unset ID
 * off the wire, while the getter reports it as 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSForceCompleteLoverTaskReq")]
	public class RLSForceCompleteLoverTaskReq : IExtensible, IReq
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
					// Setting true on an absent ID stores 0 and makes it present; setting false
					// clears it, so ShouldSerializenTaskID stops writing it.
					this._nTaskID = (value ? this.nTaskID : default(int?));
				}
			}
		}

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
