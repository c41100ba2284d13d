/*
 * Response with an optional error code and a list of ItemBase entries. Field 1 is a zigzag integer
 * and field 2 holds repeated nested messages.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSGetLoverTaskPrizeResp")]
	public class RLSGetLoverTaskPrizeResp : IExtensible, IResp
	{
		private int? _nErrorCode;

		private readonly List<ItemBase> _arrItem = new List<ItemBase>();

		private IExtension extensionObject;

		/// <summary>
		/// An absent code reads as 0, so success and a missing code look alike unless
		/// nErrorCodeSpecified is checked.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
		public int nErrorCode
		{
			get
			{
				return this._nErrorCode ?? 0;
			}
			set
			{
				this._nErrorCode = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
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
					this._nErrorCode = (value ? this.nErrorCode : default(int?));
				}
			}
		}

		private bool ShouldSerializenErrorCode()
		{
			return this.nErrorCodeSpecified;
		}

		/// <summary>
		/// protobuf-net calls this by name to clear the field, which sets the backing value back to
		/// null through the Specified setter.
		/// </summary>
		private void ResetnErrorCode()
		{
			this.nErrorCodeSpecified = false;
		}

		/// <summary>
		/// The list reference never changes; to build a reply, add items to the list this getter
		/// returns.
		/// </summary>
		[ProtoMember(2, Name="arrItem", DataFormat=DataFormat.Default)]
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
