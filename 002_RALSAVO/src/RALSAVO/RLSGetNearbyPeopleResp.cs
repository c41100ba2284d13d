/*
 * Response carrying an error code and a list of NearbyPeopleInfo entries. The list has no setter
 * and starts empty for each instance. Decoding appends to it, and building a reply means adding to
 * the list the getter returns.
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
	[ProtoContract(Name="RLSGetNearbyPeopleResp")]
	public class RLSGetNearbyPeopleResp : IExtensible, IResp
	{
		private int? _nErrorCode;

		/// <summary>
		/// Readonly, so the list reference never changes. An empty list encodes no field 2 at all,
		/// which a receiver decodes as an empty list again.
		/// </summary>
		private readonly List<NearbyPeopleInfo> _arrPeopleInfo = new List<NearbyPeopleInfo>();

		private IExtension extensionObject;

		/// <summary>
		/// The zigzag form keeps error codes cheap to encode even when they are negative.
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

		[ProtoMember(2, Name="arrPeopleInfo", DataFormat=DataFormat.Default)]
		public List<NearbyPeopleInfo> arrPeopleInfo
		{
			get
			{
				return this._arrPeopleInfo;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
