/*
 * Response carrying an error code and a list of LoverTask messages. The list field is readonly and
 * never null, so a caller can iterate it without a null check even when the message held no tasks.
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
	[ProtoContract(Name="RLSGetLoverTaskInfoResp")]
	public class RLSGetLoverTaskInfoResp : IExtensible, IResp
	{
		private int? _nErrorCode;

		/// <summary>
		/// Each decoded element of field 2 is appended here, so merging another message into the
		/// same instance adds to the existing entries rather than replacing them.
		/// </summary>
		private readonly List<LoverTask> _arrLoverTaskInfo = new List<LoverTask>();

		private IExtension extensionObject;

		/// <summary>
		/// An absent code and an explicit 0 both read as 0; nErrorCodeSpecified tells them apart.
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

		[ProtoMember(2, Name="arrLoverTaskInfo", DataFormat=DataFormat.Default)]
		public List<LoverTask> arrLoverTaskInfo
		{
			get
			{
				return this._arrLoverTaskInfo;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
