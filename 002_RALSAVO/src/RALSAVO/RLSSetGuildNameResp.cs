/*
 * Response message returning a ZigZag-encoded error code and a guild name as optional fields 1 and
 * 2. Absent values read as 0 and string.Empty. The Specified properties and ShouldSerialize
 * methods let protobuf-net write only the fields that hold a value. Unknown wire fields are kept
 * through the IExtensible hook.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="RLSSetGuildNameResp")]
	public class RLSSetGuildNameResp : IExtensible, IResp
	{
		private int? _nErrorCode;

		/// <summary>
		/// Null marks the name as unset; assigning null through the setter clears it as well.
		/// </summary>
		private string _szGuildName;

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

		[ProtoMember(2, IsRequired=false, Name="szGuildName", DataFormat=DataFormat.Default)]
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
				// For a null name, setting the flag true stores string.Empty, so an empty name is
				// then serialized; setting it false on a set name removes it.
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
