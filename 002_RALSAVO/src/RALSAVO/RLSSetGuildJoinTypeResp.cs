/*
 * Response message returning an error code and a new join type, both optional ZigZag-encoded ints
 * held in nullable fields. Each getter maps an absent value to 0, so only nNewJoinTypeSpecified
 * tells a missing value from a join type of 0. protobuf-net finds the ShouldSerialize and Reset
 * methods by their names, which ties serialization to those presence flags.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSSetGuildJoinTypeResp")]
	public class RLSSetGuildJoinTypeResp : IExtensible, IResp
	{
		private int? _nErrorCode;

		/// <summary>
		/// Field 2; null until set or received.
		/// </summary>
		private int? _nNewJoinType;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=DataFormat.ZigZag)]
		public int nErrorCode
		{
			get
			{
				return (!this._nErrorCode.HasValue) ? 0 : this._nErrorCode.Value;
			}
			set
			{
				this._nErrorCode = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get
			{
				return this._nErrorCode != null;
			}
			set
			{
				bool flag = value;
				bool flag2 = this._nErrorCode == null;
				if (flag == flag2)
				{
					this._nErrorCode = (value ? new int?(this.nErrorCode) : default(int?));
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

		[ProtoMember(2, IsRequired=false, Name="nNewJoinType", DataFormat=DataFormat.ZigZag)]
		public int nNewJoinType
		{
			get
			{
				return (!this._nNewJoinType.HasValue) ? 0 : this._nNewJoinType.Value;
			}
			set
			{
				this._nNewJoinType = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nNewJoinTypeSpecified
		{
			get
			{
				return this._nNewJoinType != null;
			}
			set
			{
				bool flag = value;
				bool flag2 = this._nNewJoinType == null;
				// For example, with the field null, setting the flag true stores 0. With it
				// holding 2, setting false clears it, and setting true again then stores 0, not 2.
				if (flag == flag2)
				{
					this._nNewJoinType = (value ? new int?(this.nNewJoinType) : default(int?));
				}
			}
		}

		private bool ShouldSerializenNewJoinType()
		{
			return this.nNewJoinTypeSpecified;
		}

		private void ResetnNewJoinType()
		{
			this.nNewJoinTypeSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
