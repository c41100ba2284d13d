/*
 * Carries the result of a donate call as a protobuf-net message with an error code, a wealth value
 * and a donate type. Each value sits in a nullable backing field, so an unset field can be told
 * apart from one set to its default. Getters turn null into 0 or enmGuildDonateType_commom. The
 * Specified properties report and switch presence, and the ShouldSerialize and Reset pairs let
 * protobuf-net skip or clear absent fields. Unknown fields read from the wire are kept in
 * extensionObject through the IExtensible hook.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSDonateResp")]
	public class RLSDonateResp : IExtensible, IResp
	{
		/// <summary>
		/// Null means the field was not set or not received; the getter reads it as 0.
		/// </summary>
		private int? _nErrorCode;

		private int? _nWealth;

		private GuildDoanteType? _Type;

		private IExtension extensionObject;

		/// <summary>
		/// ZigZag encoding keeps negative codes short on the wire: -1 is written as varint 1, and 1
		/// as 2.
		/// </summary>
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
				// Acts only when the requested state differs from the current one. Turning
				// presence on for a null field stores the getter's 0, and turning it off for a set
				// field stores null. A repeat call does nothing.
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
		/// TwosComplement writes a negative value as a ten-byte varint, unlike the ZigZag error
		/// code.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="nWealth", DataFormat=DataFormat.TwosComplement)]
		public int nWealth
		{
			get
			{
				return (!this._nWealth.HasValue) ? 0 : this._nWealth.Value;
			}
			set
			{
				this._nWealth = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nWealthSpecified
		{
			get
			{
				return this._nWealth != null;
			}
			set
			{
				bool flag = value;
				bool flag2 = this._nWealth == null;
				if (flag == flag2)
				{
					this._nWealth = (value ? new int?(this.nWealth) : default(int?));
				}
			}
		}

		private bool ShouldSerializenWealth()
		{
			return this.nWealthSpecified;
		}

		private void ResetnWealth()
		{
			this.nWealthSpecified = false;
		}

		[ProtoMember(3, IsRequired=false, Name="Type", DataFormat=DataFormat.TwosComplement)]
		public GuildDoanteType Type
		{
			get
			{
				return (!this._Type.HasValue) ? GuildDoanteType.enmGuildDonateType_commom : this._Type.Value;
			}
			set
			{
				this._Type = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TypeSpecified
		{
			get
			{
				return this._Type != null;
			}
			set
			{
				bool flag = value;
				bool flag2 = this._Type == null;
				if (flag == flag2)
				{
					this._Type = (value ? new GuildDoanteType?(this.Type) : default(GuildDoanteType?));
				}
			}
		}

		private bool ShouldSerializeType()
		{
			return this.TypeSpecified;
		}

		private void ResetType()
		{
			this.TypeSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
