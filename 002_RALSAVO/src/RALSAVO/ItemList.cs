/*
 * Holds a protobuf-net message with one declared optional integer, nType, at field number 2. Its
 * presence lives in a nullable that nTypeSpecified and the ShouldSerialize and Reset methods
 * share.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable, ProtoContract(Name="ItemList")]
	public class ItemList : IExtensible
	{
		private int? _nType;
		/// <summary>
		/// No field 1 is declared, so a field numbered 1 arriving on the wire maps to no property
		/// and is kept in the extension object.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="nType", DataFormat=DataFormat.TwosComplement)]
		public int nType
		{
			get
			{
				// Absent reads as 0 here as well; nTypeSpecified tells them apart.
				return this._nType ?? 0;
			}
			set
			{
				this._nType = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nTypeSpecified
		{
			get
			{
				return this._nType.HasValue;
			}
			set
			{
				if (value == !this._nType.HasValue)
				{
					this._nType = (value ? new int?(this.nType) : default(int?));
				}
			}
		}
		private bool ShouldSerializenType()
		{
			return this.nTypeSpecified;
		}
		private void ResetnType()
		{
			this.nTypeSpecified = false;
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
