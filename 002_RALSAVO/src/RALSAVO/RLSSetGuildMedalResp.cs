/*
 * Response message with an optional error code and an optional new medal ID, as fields 1 and 2,
 * both ZigZag-encoded ints in nullable backing fields. Getters read absent values as 0, and the
 * Specified properties expose and switch presence. protobuf-net consults the ShouldSerialize
 * methods, so only present fields are written. Unknown fields are kept in extensionObject.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSSetGuildMedalResp")]
	public class RLSSetGuildMedalResp : IExtensible, IResp
	{
		private int? _nErrorCode;

		private int? _nNewMedalID;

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

		/// <summary>
		/// Unlike nMedalID in the request, which uses plain varint, this is ZigZag-encoded, so a
		/// value of -1 takes one byte instead of ten.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="nNewMedalID", DataFormat=DataFormat.ZigZag)]
		public int nNewMedalID
		{
			get
			{
				return (!this._nNewMedalID.HasValue) ? 0 : this._nNewMedalID.Value;
			}
			set
			{
				this._nNewMedalID = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nNewMedalIDSpecified
		{
			get
			{
				return this._nNewMedalID != null;
			}
			set
			{
				bool flag = value;
				bool flag2 = this._nNewMedalID == null;
				if (flag == flag2)
				{
					this._nNewMedalID = (value ? new int?(this.nNewMedalID) : default(int?));
				}
			}
		}

		private bool ShouldSerializenNewMedalID()
		{
			return this.nNewMedalIDSpecified;
		}

		private void ResetnNewMedalID()
		{
			// Clearing through the flag sets the backing field to null, so the ID is no longer
			// written and reads as 0.
			this.nNewMedalIDSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
