/*
 * Describes a login request as seven optional protobuf fields with tags 1 to 7: account, zone,
 * source, signature, anonymous flag, version string and time tick. Every field uses the same
 * presence scheme. A nullable backing field marks whether the value is set. The getter substitutes
 * empty string or 0. The Specified, ShouldSerialize and Reset members report or clear presence so
 * unset fields stay off the wire. Unrecognised wire fields are kept in the extension object.
 */
using System.Xml.Serialization;
using ProtoBuf;
using System.ComponentModel;
using System;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name = @"COSLoginReq")]
	public class COSLoginReq : IExtensible, IReq
	{
		/// <summary>
		/// Each nullable field below stands for presence. Null is left off the wire, and any
		/// non-null value, including zero or an empty string, is written.
		/// </summary>
		private string _szAccountID;
		private int? _nZoneID;
		private int? _nSource;
		private string _szPlayerSignature;
		private int? _nAnonymous;
		private string _szVersion;
		private int? _nTimeTick;
		private IExtension extensionObject;

		public COSLoginReq()
{
}

		[ProtoMember(1, IsRequired = false, Name = @"szAccountID", DataFormat = DataFormat.Default)]
		public string szAccountID
		{
			get { return _szAccountID ?? string.Empty;}
			set { _szAccountID = value;}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool szAccountIDSpecified
		{
			get { return this._szAccountID != null; }
			set
			{
				// Example: with _szAccountID null, setting szAccountIDSpecified to true stores an
				// empty string, which is then serialized. Setting it to true again does nothing,
				// since the state already matches.
				if (value == (this._szAccountID == null))
					this._szAccountID = value ? this.szAccountID : (string) null;
			}
		}

		/// <summary>
		/// Serializers that follow the ShouldSerialize naming pattern call this by reflection to
		/// skip absent fields.
		/// </summary>
		private bool ShouldSerializeszAccountID()
		{
			return this.szAccountIDSpecified;
		}
		/// <summary>
		/// Reset clears presence by going through the Specified setter, which sets the backing
		/// field to null.
		/// </summary>
		private void ResetszAccountID()
		{
			this.szAccountIDSpecified = false;
		}

		[ProtoMember(2, IsRequired = false, Name = @"nZoneID", DataFormat = DataFormat.TwosComplement)]
		public int nZoneID
		{
			get { return _nZoneID ?? default(int); }
			set { _nZoneID = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nZoneIDSpecified
		{
			get { return this._nZoneID != null; }
			set
			{
				if (value == (this._nZoneID == null))
					this._nZoneID = value ? this.nZoneID : (int?) null;
			}
		}

		private bool ShouldSerializenZoneID()
		{
			return this.nZoneIDSpecified;
		}
		private void ResetnZoneID()
		{
			this.nZoneIDSpecified = false;
		}

		[ProtoMember(3, IsRequired = false, Name = @"nSource", DataFormat = DataFormat.TwosComplement)]
		public int nSource
		{
			get { return _nSource ?? default(int); }
			set { _nSource = value; }
		}

		/// <summary>
		/// XmlIgnoreAttribute is the same attribute as XmlIgnore elsewhere, so this presence flag
		/// also stays out of XML output.
		/// </summary>
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nSourceSpecified
		{
			get { return this._nSource != null; }
			set
			{
				if (value == (this._nSource == null))
					this._nSource = value ? this.nSource : (int?) null;
			}
		}

		private bool ShouldSerializenSource()
		{
			return this.nSourceSpecified;
		}
		private void ResetnSource()
		{
			this.nSourceSpecified = false;
		}

		[ProtoMember(4, IsRequired = false, Name = @"szPlayerSignature", DataFormat = DataFormat.Default)]
		public string szPlayerSignature
		{
			get { return _szPlayerSignature ?? string.Empty;}
			set { _szPlayerSignature = value;}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool szPlayerSignatureSpecified
		{
			get { return this._szPlayerSignature != null; }
			set
			{
				if (value == (this._szPlayerSignature == null))
					this._szPlayerSignature = value ? this.szPlayerSignature : (string) null;
			}
		}

		private bool ShouldSerializeszPlayerSignature()
		{
			return this.szPlayerSignatureSpecified;
		}
		private void ResetszPlayerSignature()
		{
			this.szPlayerSignatureSpecified = false;
		}

		/// <summary>
		/// nAnonymous travels as an int, not a bool. An absent value reads as 0.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name = @"nAnonymous", DataFormat = DataFormat.TwosComplement)]
		public int nAnonymous
		{
			get { return _nAnonymous ?? default(int); }
			set { _nAnonymous = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nAnonymousSpecified
		{
			get { return this._nAnonymous != null; }
			set
			{
				if (value == (this._nAnonymous == null))
					this._nAnonymous = value ? this.nAnonymous : (int?) null;
			}
		}

		private bool ShouldSerializenAnonymous()
		{
			return this.nAnonymousSpecified;
		}
		private void ResetnAnonymous()
		{
			this.nAnonymousSpecified = false;
		}

		/// <summary>
		/// An absent version reads as an empty string, the same as an explicitly empty one. Check
		/// szVersionSpecified to tell them apart.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name = @"szVersion", DataFormat = DataFormat.Default)]
		public string szVersion
		{
			get { return _szVersion ?? string.Empty;}
			set { _szVersion = value;}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool szVersionSpecified
		{
			get { return this._szVersion != null; }
			set
			{
				if (value == (this._szVersion == null))
					this._szVersion = value ? this.szVersion : (string) null;
			}
		}

		private bool ShouldSerializeszVersion()
		{
			return this.szVersionSpecified;
		}
		private void ResetszVersion()
		{
			this.szVersionSpecified = false;
		}

		[ProtoMember(7, IsRequired = false, Name = @"nTimeTick", DataFormat = DataFormat.TwosComplement)]
		public int nTimeTick
		{
			// An absent tick reads as 0, the same as an explicit 0. Use nTimeTickSpecified to
			// distinguish the two.
			get { return _nTimeTick ?? default(int); }
			set { _nTimeTick = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nTimeTickSpecified
		{
			get { return this._nTimeTick != null; }
			set
			{
				if (value == (this._nTimeTick == null))
					this._nTimeTick = value ? this.nTimeTick : (int?) null;
			}
		}

		private bool ShouldSerializenTimeTick()
		{
			return this.nTimeTickSpecified;
		}
		private void ResetnTimeTick()
		{
			this.nTimeTickSpecified = false;
		}

		/// <summary>
		/// Unknown fields are kept here so re-serializing the request does not drop them. The store
		/// is created lazily when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
