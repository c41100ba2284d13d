/*
 * Notification carrying one integer, nSEID, tracked as present or absent through a nullable field;
 * while absent it reads as 0 and nothing is written for it.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSChooseKeepsakeSENoti")]
	public class RLSChooseKeepsakeSENoti : IExtensible, INoti
	{
		private int? _nSEID;

		private IExtension extensionObject;

		/// <summary>
		/// The value goes on the wire under field number 2, not 1, so the other side must use the
		/// same number or the value lands in extension data instead.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="nSEID", DataFormat=DataFormat.TwosComplement)]
		public int nSEID
		{
			get
			{
				return this._nSEID ?? 0;
			}
			set
			{
				this._nSEID = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool nSEIDSpecified
		{
			get
			{
				return this._nSEID != null;
			}
			set
			{
				if (value == (this._nSEID == null))
				{
					this._nSEID = (value ? this.nSEID : default(int?));
				}
			}
		}

		private bool ShouldSerializenSEID()
		{
			return this.nSEIDSpecified;
		}

		private void ResetnSEID()
		{
			this.nSEIDSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
