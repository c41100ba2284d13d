/*
 * Defines a protocol-buffer message that carries a role's id as a 64-bit value (tag 1) and eleven
 * optional 32-bit stats (tags 2 to 12). Each value sits in a nullable field. Its getter returns 0
 * when the value is unset, its setter marks it present, and its Specified property adds or clears
 * that presence. ShouldSerializeX and ResetX build on the Specified flag, so only values that have
 * been set are written. The six stats named as in AttrInfo have tags shifted up by one here, so
 * the two messages cannot decode each other's bytes. Unknown fields are kept in the extension
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name = "RoleAttrInfo")]
	public class RoleAttrInfo : IExtensible
	{
		public RoleAttrInfo()
		{
		}

		/// <summary>
		/// The role id is a 64-bit signed varint. An unset id reads as 0L, the same as an explicit
		/// 0.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "nRoleID", DataFormat = DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? num = this._nRoleID;
				return num ?? 0L;
			}
			set
			{
				// The long converts implicitly to long?, so any assignment, including 0, makes
				// nRoleIDSpecified true.
				this._nRoleID = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nRoleIDSpecified
		{
			get
			{
				return this._nRoleID != null;
			}
			set
			{
				// Changes the field only when the requested presence differs from the current one.
				// Turning presence on for an unset id stores 0L, and turning it off discards the
				// stored id.
				if (value == (this._nRoleID == null))
				{
					this._nRoleID = (value ? new long?(this.nRoleID) : default(long?));
				}
			}
		}

		/// <summary>
		/// An id that was never set is skipped during encoding instead of being written as 0.
		/// </summary>
		private bool ShouldSerializenRoleID()
		{
			return this.nRoleIDSpecified;
		}

		private void ResetnRoleID()
		{
			this.nRoleIDSpecified = false;
		}

		/// <summary>
		/// nMan is tag 2 here but tag 1 in AttrInfo. Copying values between the two types has to go
		/// through the properties, not the raw bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "nMan", DataFormat = DataFormat.TwosComplement)]
		public int nMan
		{
			get
			{
				int? num = this._nMan;
				// An unset stat reads as 0, so nManSpecified is the only way to tell whether a 0
				// was actually sent.
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nMan = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nManSpecified
		{
			get
			{
				return this._nMan != null;
			}
			set
			{
				// Example: _nMan is 12 and the flag is set to false, so the condition holds and
				// the field becomes null. A later read returns 0, and encoding omits the stat.
				if (value == (this._nMan == null))
				{
					this._nMan = (value ? new int?(this.nMan) : default(int?));
				}
			}
		}

		private bool ShouldSerializenMan()
		{
			return this.nManSpecified;
		}

		/// <summary>
		/// Reset goes through the Specified setter, so it clears the value and leaves the getter
		/// returning 0.
		/// </summary>
		private void ResetnMan()
		{
			this.nManSpecified = false;
		}

		[ProtoMember(3, IsRequired = false, Name = "nInt", DataFormat = DataFormat.TwosComplement)]
		public int nInt
		{
			get
			{
				int? num = this._nInt;
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nInt = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nIntSpecified
		{
			get
			{
				return this._nInt != null;
			}
			set
			{
				if (value == (this._nInt == null))
				{
					this._nInt = (value ? new int?(this.nInt) : default(int?));
				}
			}
		}

		private bool ShouldSerializenInt()
		{
			return this.nIntSpecified;
		}

		private void ResetnInt()
		{
			this.nIntSpecified = false;
		}

		[ProtoMember(4, IsRequired = false, Name = "nDex", DataFormat = DataFormat.TwosComplement)]
		public int nDex
		{
			get
			{
				int? num = this._nDex;
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nDex = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nDexSpecified
		{
			get
			{
				return this._nDex != null;
			}
			set
			{
				if (value == (this._nDex == null))
				{
					this._nDex = (value ? new int?(this.nDex) : default(int?));
				}
			}
		}

		private bool ShouldSerializenDex()
		{
			return this.nDexSpecified;
		}

		private void ResetnDex()
		{
			this.nDexSpecified = false;
		}

		[ProtoMember(5, IsRequired = false, Name = "nPer", DataFormat = DataFormat.TwosComplement)]
		public int nPer
		{
			get
			{
				int? num = this._nPer;
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nPer = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nPerSpecified
		{
			get
			{
				return this._nPer != null;
			}
			set
			{
				if (value == (this._nPer == null))
				{
					this._nPer = (value ? new int?(this.nPer) : default(int?));
				}
			}
		}

		private bool ShouldSerializenPer()
		{
			return this.nPerSpecified;
		}

		private void ResetnPer()
		{
			this.nPerSpecified = false;
		}

		[ProtoMember(6, IsRequired = false, Name = "nCha", DataFormat = DataFormat.TwosComplement)]
		public int nCha
		{
			get
			{
				int? num = this._nCha;
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nCha = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nChaSpecified
		{
			get
			{
				return this._nCha != null;
			}
			set
			{
				if (value == (this._nCha == null))
				{
					this._nCha = (value ? new int?(this.nCha) : default(int?));
				}
			}
		}

		private bool ShouldSerializenCha()
		{
			return this.nChaSpecified;
		}

		private void ResetnCha()
		{
			this.nChaSpecified = false;
		}

		[ProtoMember(7, IsRequired = false, Name = "nFee", DataFormat = DataFormat.TwosComplement)]
		public int nFee
		{
			get
			{
				int? num = this._nFee;
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nFee = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nFeeSpecified
		{
			get
			{
				return this._nFee != null;
			}
			set
			{
				if (value == (this._nFee == null))
				{
					this._nFee = (value ? new int?(this.nFee) : default(int?));
				}
			}
		}

		private bool ShouldSerializenFee()
		{
			return this.nFeeSpecified;
		}

		private void ResetnFee()
		{
			this.nFeeSpecified = false;
		}

		/// <summary>
		/// Tags 8 to 12 have no counterpart in AttrInfo, so they exist only on this message.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name = "nPop", DataFormat = DataFormat.TwosComplement)]
		public int nPop
		{
			get
			{
				int? num = this._nPop;
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nPop = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nPopSpecified
		{
			get
			{
				return this._nPop != null;
			}
			set
			{
				// The same presence toggle as the other stats: it acts only when the state
				// changes, storing 0 when turned on while unset.
				if (value == (this._nPop == null))
				{
					this._nPop = (value ? new int?(this.nPop) : default(int?));
				}
			}
		}

		private bool ShouldSerializenPop()
		{
			return this.nPopSpecified;
		}

		private void ResetnPop()
		{
			this.nPopSpecified = false;
		}

		[ProtoMember(9, IsRequired = false, Name = "nHon", DataFormat = DataFormat.TwosComplement)]
		public int nHon
		{
			get
			{
				int? num = this._nHon;
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nHon = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nHonSpecified
		{
			get
			{
				return this._nHon != null;
			}
			set
			{
				if (value == (this._nHon == null))
				{
					this._nHon = (value ? new int?(this.nHon) : default(int?));
				}
			}
		}

		private bool ShouldSerializenHon()
		{
			return this.nHonSpecified;
		}

		private void ResetnHon()
		{
			this.nHonSpecified = false;
		}

		[ProtoMember(10, IsRequired = false, Name = "nPow", DataFormat = DataFormat.TwosComplement)]
		public int nPow
		{
			get
			{
				int? num = this._nPow;
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nPow = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nPowSpecified
		{
			get
			{
				return this._nPow != null;
			}
			set
			{
				if (value == (this._nPow == null))
				{
					this._nPow = (value ? new int?(this.nPow) : default(int?));
				}
			}
		}

		private bool ShouldSerializenPow()
		{
			return this.nPowSpecified;
		}

		private void ResetnPow()
		{
			this.nPowSpecified = false;
		}

		[ProtoMember(11, IsRequired = false, Name = "nDan", DataFormat = DataFormat.TwosComplement)]
		public int nDan
		{
			get
			{
				int? num = this._nDan;
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nDan = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nDanSpecified
		{
			get
			{
				return this._nDan != null;
			}
			set
			{
				if (value == (this._nDan == null))
				{
					this._nDan = (value ? new int?(this.nDan) : default(int?));
				}
			}
		}

		private bool ShouldSerializenDan()
		{
			return this.nDanSpecified;
		}

		private void ResetnDan()
		{
			this.nDanSpecified = false;
		}

		/// <summary>
		/// nOption uses the same nullable pattern. With TwosComplement a negative value costs ten
		/// bytes on the wire.
		/// </summary>
		[ProtoMember(12, IsRequired = false, Name = "nOption", DataFormat = DataFormat.TwosComplement)]
		public int nOption
		{
			get
			{
				int? num = this._nOption;
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nOption = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nOptionSpecified
		{
			get
			{
				return this._nOption != null;
			}
			set
			{
				if (value == (this._nOption == null))
				{
					this._nOption = (value ? new int?(this.nOption) : default(int?));
				}
			}
		}

		/// <summary>
		/// Returning false here keeps an unset nOption out of the encoded message.
		/// </summary>
		private bool ShouldSerializenOption()
		{
			return this.nOptionSpecified;
		}

		private void ResetnOption()
		{
			this.nOptionSpecified = false;
		}

		/// <summary>
		/// The extension store is created lazily when createIfMissing is true. It holds
		/// unrecognised tags so they are written back out on re-encoding.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// A null in any of these fields means "not present". Each one is written only when
		/// non-null.
		/// </summary>
		private long? _nRoleID;

		private int? _nMan;

		private int? _nInt;

		private int? _nDex;

		private int? _nPer;

		private int? _nCha;

		private int? _nFee;

		private int? _nPop;

		private int? _nHon;

		private int? _nPow;

		private int? _nDan;

		private int? _nOption;

		private IExtension extensionObject;
	}
}
