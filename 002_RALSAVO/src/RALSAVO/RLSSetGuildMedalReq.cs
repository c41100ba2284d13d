/*
 * Request message naming one medal ID as optional field 1. It is written with plain varint
 * encoding only when the nullable backing field is set, and an unset ID reads as 0.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSSetGuildMedalReq")]
	public class RLSSetGuildMedalReq : IExtensible, IReq
	{
		private int? _nMedalID;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="nMedalID", DataFormat=DataFormat.TwosComplement)]
		public int nMedalID
		{
			get
			{
				return (!this._nMedalID.HasValue) ? 0 : this._nMedalID.Value;
			}
			set
			{
				this._nMedalID = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nMedalIDSpecified
		{
			get
			{
				return this._nMedalID != null;
			}
			set
			{
				bool flag = value;
				bool flag2 = this._nMedalID == null;
				// Presence changes only when the flag differs from it; turning it on keeps 0 as an
				// explicit ID.
				if (flag == flag2)
				{
					this._nMedalID = (value ? new int?(this.nMedalID) : default(int?));
				}
			}
		}

		private bool ShouldSerializenMedalID()
		{
			return this.nMedalIDSpecified;
		}

		private void ResetnMedalID()
		{
			this.nMedalIDSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
