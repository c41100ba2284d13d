/*
 * Notification message carrying a new and a previous guild name as optional strings, fields 1 and
 * 2. Null backing strings mark a name as unset, and the getters return string.Empty instead. Only
 * the Specified properties therefore show whether a name was actually sent or was sent empty.
 * protobuf-net calls the ShouldSerialize methods by name to skip unset names.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSSetGuildNameNoti")]
	public class RLSSetGuildNameNoti : IExtensible, INoti
	{
		private string _szNewGuildName;

		private string _szLastGuildName;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="szNewGuildName", DataFormat=DataFormat.Default)]
		public string szNewGuildName
		{
			get
			{
				return (this._szNewGuildName != null) ? this._szNewGuildName : string.Empty;
			}
			set
			{
				this._szNewGuildName = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szNewGuildNameSpecified
		{
			get
			{
				return this._szNewGuildName != null;
			}
			set
			{
				// On a null name, turning presence on stores string.Empty, so an empty name is
				// then sent; on a set name, turning it off drops the text.
				if (value == (this._szNewGuildName == null))
				{
					this._szNewGuildName = (value ? this.szNewGuildName : null);
				}
			}
		}

		private bool ShouldSerializeszNewGuildName()
		{
			return this.szNewGuildNameSpecified;
		}

		private void ResetszNewGuildName()
		{
			this.szNewGuildNameSpecified = false;
		}

		[ProtoMember(2, IsRequired=false, Name="szLastGuildName", DataFormat=DataFormat.Default)]
		public string szLastGuildName
		{
			get
			{
				return (this._szLastGuildName != null) ? this._szLastGuildName : string.Empty;
			}
			set
			{
				this._szLastGuildName = value;
			}
		}

		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szLastGuildNameSpecified
		{
			get
			{
				return this._szLastGuildName != null;
			}
			set
			{
				// Follows the same presence rule as the new name.
				if (value == (this._szLastGuildName == null))
				{
					this._szLastGuildName = (value ? this.szLastGuildName : null);
				}
			}
		}

		private bool ShouldSerializeszLastGuildName()
		{
			return this.szLastGuildNameSpecified;
		}

		private void ResetszLastGuildName()
		{
			this.szLastGuildNameSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
