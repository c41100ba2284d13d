/*
 * Response with three optional integers at field numbers 1 to 3: an error code, a current count
 * and a total count. Each has its own nullable backing field, Specified flag, ShouldSerialize and
 * Reset method, so any subset can be sent and the rest read as 0. Only the error code uses zigzag
 * encoding; the two counts use plain varints.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSGetTodayLoverTaskCountResp")]
	public class RLSGetTodayLoverTaskCountResp : IExtensible, IResp
	{
		private int? _nErrorCode;

		/// <summary>
		/// Kept separate from _nTotalCount, and nothing here relates the two, so a receiver gets
		/// both exactly as sent.
		/// </summary>
		private int? _nCurCount;

		private int? _nTotalCount;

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
		/// Non-negative values up to 127 cost one byte in this plain varint form, while a negative
		/// count would cost ten bytes.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="nCurCount", DataFormat=DataFormat.TwosComplement)]
		public int nCurCount
		{
			get
			{
				return this._nCurCount ?? 0;
			}
			set
			{
				this._nCurCount = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool nCurCountSpecified
		{
			get
			{
				return this._nCurCount != null;
			}
			set
			{
				// Follows the same toggle rule as the other flags: true on an absent value stores
				// 0, and false on a present value clears it. It touches only _nCurCount.
				if (value == (this._nCurCount == null))
				{
					this._nCurCount = (value ? this.nCurCount : default(int?));
				}
			}
		}

		private bool ShouldSerializenCurCount()
		{
			return this.nCurCountSpecified;
		}

		private void ResetnCurCount()
		{
			this.nCurCountSpecified = false;
		}

		[ProtoMember(3, IsRequired=false, Name="nTotalCount", DataFormat=DataFormat.TwosComplement)]
		public int nTotalCount
		{
			get
			{
				return this._nTotalCount ?? 0;
			}
			set
			{
				this._nTotalCount = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool nTotalCountSpecified
		{
			get
			{
				return this._nTotalCount != null;
			}
			set
			{
				if (value == (this._nTotalCount == null))
				{
					this._nTotalCount = (value ? this.nTotalCount : default(int?));
				}
			}
		}

		private bool ShouldSerializenTotalCount()
		{
			return this.nTotalCountSpecified;
		}

		private void ResetnTotalCount()
		{
			this.nTotalCountSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
