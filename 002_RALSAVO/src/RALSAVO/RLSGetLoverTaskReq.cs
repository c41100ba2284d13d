/*
 * Request with one optional integer, nNeedRefresh, as field 1. It is an int rather than a bool, so
 * any value can be sent; an absent value reads as 0 and is not written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSGetLoverTaskReq")]
	public class RLSGetLoverTaskReq : IExtensible, IReq
	{
		private int? _nNeedRefresh;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="nNeedRefresh", DataFormat=DataFormat.TwosComplement)]
		public int nNeedRefresh
		{
			get
			{
				return this._nNeedRefresh ?? 0;
			}
			set
			{
				this._nNeedRefresh = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool nNeedRefreshSpecified
		{
			get
			{
				return this._nNeedRefresh != null;
			}
			set
			{
				// Example: with the field absent, setting the flag to true stores 0 (the getter's
				// default). With it present as 1, setting true again changes nothing.
				if (value == (this._nNeedRefresh == null))
				{
					this._nNeedRefresh = (value ? this.nNeedRefresh : default(int?));
				}
			}
		}

		private bool ShouldSerializenNeedRefresh()
		{
			return this.nNeedRefreshSpecified;
		}

		private void ResetnNeedRefresh()
		{
			this.nNeedRefreshSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
