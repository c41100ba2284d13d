/*
 * Request message with one optional guild name as field 1. A null backing string means unset, and
 * the getter returns string.Empty in that case. protobuf-net writes the field only when
 * szGuildNameSpecified is true.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSSetGuildNameReq")]
	public class RLSSetGuildNameReq : IExtensible, IReq
	{
		private string _szGuildName;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="szGuildName", DataFormat=DataFormat.Default)]
		public string szGuildName
		{
			get
			{
				return (this._szGuildName != null) ? this._szGuildName : string.Empty;
			}
			set
			{
				this._szGuildName = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szGuildNameSpecified
		{
			get
			{
				return this._szGuildName != null;
			}
			set
			{
				// Acts only on a change of presence: on stores string.Empty, and off stores null.
				if (value == (this._szGuildName == null))
				{
					this._szGuildName = (value ? this.szGuildName : null);
				}
			}
		}

		private bool ShouldSerializeszGuildName()
		{
			return this.szGuildNameSpecified;
		}

		private void ResetszGuildName()
		{
			this.szGuildNameSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
