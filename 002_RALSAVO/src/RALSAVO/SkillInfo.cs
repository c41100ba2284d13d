/*
 * Defines a protocol-buffer message describing one skill through five optional fields: an enum id,
 * an unsigned level, a signed random value, a rarity enum and a slot index. Each is stored
 * nullable. The getter substitutes a default when the value is unset (the enum's None member, or
 * 0), and the setter marks the value present. The Specified properties and the
 * ShouldSerialize/Reset methods build on that presence, so only fields that have been set are
 * encoded. Unknown fields are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name = "SkillInfo")]
	public class SkillInfo : IExtensible
	{
		public SkillInfo()
		{
		}

		/// <summary>
		/// The enum is encoded as its underlying integer in TwosComplement form.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "skillID", DataFormat = DataFormat.TwosComplement)]
		public GameSkillID skillID
		{
			get
			{
				GameSkillID? num = this._skillID;
				// An unset id reads as enmSkillID_None, so an explicit None and an absent id look
				// the same except through skillIDSpecified.
				return num ?? GameSkillID.enmSkillID_None;
			}
			set
			{
				this._skillID = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool skillIDSpecified
		{
			get
			{
				return this._skillID != null;
			}
			set
			{
				if (value == (this._skillID == null))
				{
					// Turning presence on while unset stores enmSkillID_None. Turning it off drops
					// the stored id.
					this._skillID = (value ? new GameSkillID?(this.skillID) : default(GameSkillID?));
				}
			}
		}

		private bool ShouldSerializeskillID()
		{
			return this.skillIDSpecified;
		}

		private void ResetskillID()
		{
			this.skillIDSpecified = false;
		}

		/// <summary>
		/// nLevel is unsigned but still uses a plain varint. For example, a level of 5 is stored as
		/// 5u and encoded in one byte.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "nLevel", DataFormat = DataFormat.TwosComplement)]
		public uint nLevel
		{
			get
			{
				uint? num = this._nLevel;
				// An unset level reads as 0u.
				return num ?? 0u;
			}
			set
			{
				this._nLevel = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nLevelSpecified
		{
			get
			{
				return this._nLevel != null;
			}
			set
			{
				if (value == (this._nLevel == null))
				{
					this._nLevel = (value ? new uint?(this.nLevel) : default(uint?));
				}
			}
		}

		private bool ShouldSerializenLevel()
		{
			return this.nLevelSpecified;
		}

		private void ResetnLevel()
		{
			this.nLevelSpecified = false;
		}

		[ProtoMember(3, IsRequired = false, Name = "nRandom", DataFormat = DataFormat.TwosComplement)]
		public int nRandom
		{
			get
			{
				int? num = this._nRandom;
				// An unset nRandom reads as 0, the same as an explicit 0, so nRandomSpecified is
				// the only way to tell them apart.
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nRandom = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nRandomSpecified
		{
			get
			{
				return this._nRandom != null;
			}
			set
			{
				if (value == (this._nRandom == null))
				{
					this._nRandom = (value ? new int?(this.nRandom) : default(int?));
				}
			}
		}

		private bool ShouldSerializenRandom()
		{
			return this.nRandomSpecified;
		}

		private void ResetnRandom()
		{
			this.nRandomSpecified = false;
		}

		[ProtoMember(4, IsRequired = false, Name = "rarity", DataFormat = DataFormat.TwosComplement)]
		public SkillRarity rarity
		{
			get
			{
				SkillRarity? num = this._rarity;
				// An unset rarity reads as enmSkillRarity_None, and raritySpecified is false in
				// that case.
				return num ?? SkillRarity.enmSkillRarity_None;
			}
			set
			{
				this._rarity = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool raritySpecified
		{
			get
			{
				return this._rarity != null;
			}
			set
			{
				// Acts only when the requested presence differs from the current one. Setting it
				// to false clears a stored rarity.
				if (value == (this._rarity == null))
				{
					this._rarity = (value ? new SkillRarity?(this.rarity) : default(SkillRarity?));
				}
			}
		}

		private bool ShouldSerializerarity()
		{
			return this.raritySpecified;
		}

		private void Resetrarity()
		{
			this.raritySpecified = false;
		}

		[ProtoMember(5, IsRequired = false, Name = "nSlotIdex", DataFormat = DataFormat.TwosComplement)]
		public int nSlotIdex
		{
			get
			{
				int? num = this._nSlotIdex;
				// An unset slot index reads as 0, so nSlotIdexSpecified is needed to tell "no slot
				// sent" from slot 0.
				return (num == null) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nSlotIdex = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nSlotIdexSpecified
		{
			get
			{
				return this._nSlotIdex != null;
			}
			set
			{
				if (value == (this._nSlotIdex == null))
				{
					this._nSlotIdex = (value ? new int?(this.nSlotIdex) : default(int?));
				}
			}
		}

		private bool ShouldSerializenSlotIdex()
		{
			return this.nSlotIdexSpecified;
		}

		private void ResetnSlotIdex()
		{
			this.nSlotIdexSpecified = false;
		}

		/// <summary>
		/// The extension store is created only on demand. It keeps unrecognised tags so they
		/// survive re-encoding.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private GameSkillID? _skillID;

		private uint? _nLevel;

		private int? _nRandom;

		private SkillRarity? _rarity;

		/// <summary>
		/// Null means the slot index is absent, in which case ShouldSerializenSlotIdex returns
		/// false.
		/// </summary>
		private int? _nSlotIdex;

		private IExtension extensionObject;
	}
}
