/*
 * Response message pairing an optional ZigZag-encoded error code with a repeated list of
 * GuildMedal entries. The error code follows the nullable-presence pattern and reads as 0 when
 * absent. The list has no presence flag and is simply empty when no medals were sent.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSGetGuildMedalListResp")]
	public class RLSGetGuildMedalListResp : IExtensible, IResp
	{
		private int? _nErrorCode;

		private IExtension extensionObject;

		/// <summary>
		/// Created once and never replaced. With no setter, protobuf-net adds decoded entries to
		/// this instance, and callers fill it through the getter.
		/// </summary>
		private readonly List<GuildMedal> _arrGuildMedal = new List<GuildMedal>();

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

		[ProtoMember(2, Name="arrGuildMedal", DataFormat=DataFormat.Default)]
		public List<GuildMedal> arrGuildMedal
		{
			get
			{
				return this._arrGuildMedal;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
