/*
 * Response returning an error code and at most one LoverTask. Both fields are optional: the code
 * falls back to 0 when absent, and the task stays null when absent. Callers reading the task must
 * therefore test stLoverTask for null.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSGetLoverTaskResp")]
	public class RLSGetLoverTaskResp : IExtensible, IResp
	{
		private int? _nErrorCode;

		private LoverTask _stLoverTask;

		private IExtension extensionObject;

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
		/// Field 2 is a nested message; leaving it null removes it from the encoded output.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="stLoverTask", DataFormat=DataFormat.Default)]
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
