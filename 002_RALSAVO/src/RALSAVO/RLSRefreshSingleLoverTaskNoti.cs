/*
 * Notification carrying a single LoverTask as optional field 1, held by reference and null when
 * none was sent.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSRefreshSingleLoverTaskNoti")]
	public class RLSRefreshSingleLoverTaskNoti : IExtensible, INoti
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

		/// <summary>
		/// Lets protobuf-net keep fields this class does not declare, so they survive decoding and
		/// re-encoding.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
