/*
 * Notification wrapping one LoverTask message as field 1; the reference stays null when no task
 * was sent, so readers must check it before use.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSCompleteLoverTaskNoti")]
	public class RLSCompleteLoverTaskNoti : IExtensible, INoti
	{
		private LoverTask _stLoverTask;

		private IExtension extensionObject;

		/// <summary>
		/// With a null default, the nested message is written only when a task object is assigned.
		/// </summary>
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
