/*
 * Request message with one optional guild ID, kept as a nullable int so that protobuf-net writes
 * field 1 only when it was set; an unset ID reads back as 0.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSGetGuildMedalListReq")]
	public class RLSGetGuildMedalListReq : IExtensible, IReq
	{
		private int? _nGuildID;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="nGuildID", DataFormat=DataFormat.TwosComplement)]
		public int nGuildID
		{
			get
			{
				return (!this._nGuildID.HasValue) ? 0 : this._nGuildID.Value;
			}
			set
			{
				this._nGuildID = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nGuildIDSpecified
		{
			get
			{
				return this._nGuildID != null;
			}
			set
			{
				bool flag = value;
				bool flag2 = this._nGuildID == null;
				// Switching presence on keeps 0 as an explicit value, so it is then sent even
				// though it equals the default.
				if (flag == flag2)
				{
					this._nGuildID = (value ? new int?(this.nGuildID) : default(int?));
				}
			}
		}

		private bool ShouldSerializenGuildID()
		{
			return this.nGuildIDSpecified;
		}

		private void ResetnGuildID()
		{
			this.nGuildIDSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
