/*
 * Notification message carrying a repeated list of ItemBase entries as field 1, with unknown wire
 * fields kept in the extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSGuildItemUpdateNoti")]
	public class RLSGuildItemUpdateNoti : IExtensible, INoti
	{
		/// <summary>
		/// Readonly and assigned at construction, so an empty notification yields an empty list
		/// rather than null.
		/// </summary>
		private readonly List<ItemBase> _arrItem = new List<ItemBase>();

		private IExtension extensionObject;

		[ProtoMember(1, Name="arrItem", DataFormat=DataFormat.Default)]
		public List<ItemBase> arrItem
		{
			get
			{
				return this._arrItem;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
