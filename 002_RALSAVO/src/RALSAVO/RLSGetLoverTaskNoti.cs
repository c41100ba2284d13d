/*
 * Notification carrying one LoverTask as optional field 1. The property holds whatever reference
 * was assigned or decoded, and null means no task was included.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSGetLoverTaskNoti")]
	public class RLSGetLoverTaskNoti : IExtensible, INoti
	{
		private LoverTask _stLoverTask;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="stLoverTask", DataFormat=DataFormat.Default)]
		[DefaultValue(null)]
		public LoverTask stLoverTask
		{
			get
			{
				return this._stLoverTask;
			}
			set
			{
				this._stLoverTask = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
