/*
 * Response pairing an error code with a list of ItemBase entries. The error code is optional and
 * reads as 0 when absent. The list is created once per instance and filled in place when decoding.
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
	[ProtoContract(Name="RLSForceCompleteLoverTaskResp")]
	public class RLSForceCompleteLoverTaskResp : IExtensible, IResp
	{
		private int? _nErrorCode;

		private readonly List<ItemBase> _arrItem = new List<ItemBase>();

		private IExtension extensionObject;

		/// <summary>
		/// ZigZag encoding keeps negative codes small: -1 maps to 1 and fits in one byte, where a
		/// two's-complement varint of -1 takes ten.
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

		private void ResetnErrorCode()
		{
			this.nErrorCodeSpecified = false;
		}

		/// <summary>
		/// The property has no setter, so protobuf-net adds decoded items to the existing list; an
		/// empty list writes nothing.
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
