/*
 * Defines a protocol-buffer message of six optional integer stats (tags 1 to 6) in which each
 * value also carries a presence flag. Each stat is stored in a nullable field: the public getter
 * turns "unset" into 0, the setter always marks the stat present, and the matching Specified
 * property adds or removes presence. ShouldSerializeX reports that presence, so a stat is written
 * only after it has been set, and ResetX returns it to unset. Unknown fields read from the wire
 * are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name = "AttrInfo")]
	public class AttrInfo : IExtensible
	{
		public AttrInfo()
		{
		}

		/// <summary>
		/// The tag number, not the property name, identifies the value on the wire, so changing it
		/// breaks data already encoded. With TwosComplement a negative value is written as a full
		/// ten-byte varint.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "nMan", DataFormat = DataFormat.TwosComplement)]
		public int nMan
		{
			get
			{
				// An unset stat reads as 0, the same as an explicit 0, so only nManSpecified can
				// tell the two apart.
				int? num = this._nMan;
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				// Any assignment, even of 0, marks the stat present and causes it to be written.
				this._nMan = new int?(value);
			}
		}

		/// <summary>
		/// XmlIgnore keeps the flag itself out of XML output, and Browsable(false) hides it from
		/// property grids.
		/// </summary>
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
				// Acts only when the requested state differs from the current one. Setting true
				// while unset stores the getter's default of 0. Setting false clears the value.
				// Setting true when the value is already 7 leaves 7 in place.
				if (value == (this._nMan == null))
				{
					this._nMan = (value ? new int?(this.nMan) : default(int?));
				}
			}
		}

		/// <summary>
		/// Returns the presence flag, so an unset stat is left out when the message is encoded.
		/// </summary>
		private bool ShouldSerializenMan()
		{
			return this.nManSpecified;
		}

		/// <summary>
		/// Clears the stat back to unset, after which the getter returns 0.
		/// </summary>
		private void ResetnMan()
		{
			this.nManSpecified = false;
		}

		[ProtoMember(2, IsRequired = false, Name = "nInt", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(3, IsRequired = false, Name = "nDex", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(4, IsRequired = false, Name = "nPer", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(5, IsRequired = false, Name = "nCha", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(6, IsRequired = false, Name = "nFee", DataFormat = DataFormat.TwosComplement)]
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
		/// The extension store is created only when createIfMissing is true. It keeps fields this
		/// class does not declare, so they survive a round trip.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		/// <summary>
		/// Null means the stat was never set or has been reset. The other backing fields follow the
		/// same rule.
		/// </summary>
		private int? _nMan;

		private int? _nInt;

		private int? _nDex;

		private int? _nPer;

		private int? _nCha;

		private int? _nFee;

		private IExtension extensionObject;
	}
}
