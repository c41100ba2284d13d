/*
 * AvatarItem is a protobuf-net message with ten optional members. Nine of them are scalars, and
 * each is stored in a nullable backing field. Reading an unset scalar returns zero or false, and
 * any assignment marks it present. Each scalar's Specified property and its ShouldSerialize/Reset
 * pair let serializers tell "never set" apart from "set to zero", so only present fields are
 * written. Unknown fields met while reading are kept in an extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name = "AvatarItem")]
	public class AvatarItem : IExtensible
	{
		/// <summary>
		/// Null means absent, either never assigned or not found in the stream. This is a different
		/// state from holding 0.
		/// </summary>
		private int? _nItemID;
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative value takes ten bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "nItemID", DataFormat = DataFormat.TwosComplement)]
		public int nItemID
		{
			get
			{
				// An unset field reads as 0 here, so callers must check nItemIDSpecified to tell
				// absent from zero.
				return this._nItemID ?? 0;
			}
			set
			{
				// Any assignment marks the field present, including 0, so it will then be
				// serialized.
				this._nItemID = new int?(value);
			}
		}
		[Browsable(false)]
		[XmlIgnore]
		public bool nItemIDSpecified
		{
			get
			{
				return this._nItemID != null;
			}
			set
			{
				// The setter acts only when the requested state differs from the current one.
				// Setting true on an unset field stores 0 (the getter's default), making it
				// present with value 0. Setting false on a set field clears it to null. Setting
				// true on a field that is already set keeps its value.
				if (value == (this._nItemID == null))
				{
					this._nItemID = (value ? new int?(this.nItemID) : default(int?));
				}
			}
		}
		/// <summary>
		/// protobuf-net finds this method by its name and calls it to decide whether to write field
		/// 1. It writes the field only when the field is present.
		/// </summary>
		private bool ShouldSerializenItemID()
		{
			return this.nItemIDSpecified;
		}
		/// <summary>
		/// Puts the field back to null, the same as never having been assigned.
		/// </summary>
		private void ResetnItemID()
		{
			this.nItemIDSpecified = false;
		}
		private int? _nItemType;
		[ProtoMember(2, IsRequired = false, Name = "nItemType", DataFormat = DataFormat.TwosComplement)]
		public int nItemType
		{
			get
			{
				return this._nItemType ?? 0;
			}
			set
			{
				this._nItemType = new int?(value);
			}
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nItemTypeSpecified
		{
			get
			{
				return this._nItemType != null;
			}
			set
			{
				if (value == (this._nItemType == null))
				{
					this._nItemType = (value ? new int?(this.nItemType) : default(int?));
				}
			}
		}
		private bool ShouldSerializenItemType()
		{
			return this.nItemTypeSpecified;
		}
		private void ResetnItemType()
		{
			this.nItemTypeSpecified = false;
		}
		/// <summary>
		/// The value is unsigned, so TwosComplement stores it as an ordinary varint of up to ten
		/// bytes.
		/// </summary>
		private ulong? _nItemInsID;
		[ProtoMember(3, IsRequired = false, Name = "nItemInsID", DataFormat = DataFormat.TwosComplement)]
		public ulong nItemInsID
		{
			get
			{
				return this._nItemInsID ?? 0uL;
			}
			set
			{
				this._nItemInsID = new ulong?(value);
			}
		}
		[Browsable(false)]
		[XmlIgnore]
		public bool nItemInsIDSpecified
		{
			get
			{
				return this._nItemInsID != null;
			}
			set
			{
				if (value == (this._nItemInsID == null))
				{
					this._nItemInsID = (value ? new ulong?(this.nItemInsID) : default(ulong?));
				}
			}
		}
		private bool ShouldSerializenItemInsID()
		{
			return this.nItemInsIDSpecified;
		}
		private void ResetnItemInsID()
		{
			this.nItemInsIDSpecified = false;
		}
		/// <summary>
		/// The value is unsigned, so it is written as a plain varint. An unset field reads as 0u.
		/// </summary>
		private uint? _nQuantity;
		[ProtoMember(4, IsRequired = false, Name = "nQuantity", DataFormat = DataFormat.TwosComplement)]
		public uint nQuantity
		{
			get
			{
				return this._nQuantity ?? 0u;
			}
			set
			{
				this._nQuantity = new uint?(value);
			}
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nQuantitySpecified
		{
			get
			{
				return this._nQuantity != null;
			}
			set
			{
				if (value == (this._nQuantity == null))
				{
					this._nQuantity = (value ? new uint?(this.nQuantity) : default(uint?));
				}
			}
		}
		private bool ShouldSerializenQuantity()
		{
			return this.nQuantitySpecified;
		}
		private void ResetnQuantity()
		{
			this.nQuantitySpecified = false;
		}
		/// <summary>
		/// This follows the same present/absent pattern as the other scalars, using uint and
		/// defaulting to 0u.
		/// </summary>
		private uint? _nOwnTick;
		[ProtoMember(5, IsRequired = false, Name = "nOwnTick", DataFormat = DataFormat.TwosComplement)]
		public uint nOwnTick
		{
			get
			{
				return this._nOwnTick ?? 0u;
			}
			set
			{
				this._nOwnTick = new uint?(value);
			}
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nOwnTickSpecified
		{
			get
			{
				return this._nOwnTick != null;
			}
			set
			{
				if (value == (this._nOwnTick == null))
				{
					this._nOwnTick = (value ? new uint?(this.nOwnTick) : default(uint?));
				}
			}
		}
		private bool ShouldSerializenOwnTick()
		{
			return this.nOwnTickSpecified;
		}
		private void ResetnOwnTick()
		{
			this.nOwnTickSpecified = false;
		}
		/// <summary>
		/// The value is signed, so negative values cost ten bytes as with nItemID.
		/// </summary>
		private int? _nAttent;
		[ProtoMember(6, IsRequired = false, Name = "nAttent", DataFormat = DataFormat.TwosComplement)]
		public int nAttent
		{
			get
			{
				return this._nAttent ?? 0;
			}
			set
			{
				this._nAttent = new int?(value);
			}
		}
		[Browsable(false)]
		[XmlIgnore]
		public bool nAttentSpecified
		{
			get
			{
				return this._nAttent != null;
			}
			set
			{
				if (value == (this._nAttent == null))
				{
					this._nAttent = (value ? new int?(this.nAttent) : default(int?));
				}
			}
		}
		private bool ShouldSerializenAttent()
		{
			return this.nAttentSpecified;
		}
		private void ResetnAttent()
		{
			this.nAttentSpecified = false;
		}
		/// <summary>
		/// This member is a reference type, so null itself means absent, and there is no Specified
		/// pair. DefaultValue(null) marks null as the default, so serializers that honor that
		/// attribute skip it.
		/// </summary>
		private AttrInfo _stItemAttr;
		[DefaultValue(null)]
		[ProtoMember(7, IsRequired = false, Name = "stItemAttr", DataFormat = DataFormat.Default)]
		public AttrInfo stItemAttr
		{
			get
			{
				return this._stItemAttr;
			}
			set
			{
				this._stItemAttr = value;
			}
		}
		/// <summary>
		/// The value is written as a varint 0 or 1. An unset field reads as false, so only
		/// bEnableSpecified shows whether it was sent.
		/// </summary>
		private bool? _bEnable;
		[ProtoMember(8, IsRequired = false, Name = "bEnable", DataFormat = DataFormat.Default)]
		public bool bEnable
		{
			get
			{
				return this._bEnable ?? false;
			}
			set
			{
				this._bEnable = new bool?(value);
			}
		}
		[Browsable(false)]
		[XmlIgnore]
		public bool bEnableSpecified
		{
			get
			{
				return this._bEnable != null;
			}
			set
			{
				if (value == (this._bEnable == null))
				{
					// Turning Specified on for an unset flag stores false.
					this._bEnable = (value ? new bool?(this.bEnable) : default(bool?));
				}
			}
		}
		private bool ShouldSerializebEnable()
		{
			return this.bEnableSpecified;
		}
		private void ResetbEnable()
		{
			this.bEnableSpecified = false;
		}
		/// <summary>
		/// This field follows the same nullable pattern, with field number 9.
		/// </summary>
		private int? _nEffectID;
		[ProtoMember(9, IsRequired = false, Name = "nEffectID", DataFormat = DataFormat.TwosComplement)]
		public int nEffectID
		{
			get
			{
				return this._nEffectID ?? 0;
			}
			set
			{
				this._nEffectID = new int?(value);
			}
		}
		[Browsable(false)]
		[XmlIgnore]
		public bool nEffectIDSpecified
		{
			get
			{
				return this._nEffectID != null;
			}
			set
			{
				if (value == (this._nEffectID == null))
				{
					this._nEffectID = (value ? new int?(this.nEffectID) : default(int?));
				}
			}
		}
		private bool ShouldSerializenEffectID()
		{
			return this.nEffectIDSpecified;
		}
		private void ResetnEffectID()
		{
			this.nEffectIDSpecified = false;
		}
		/// <summary>
		/// This is the last scalar, field 10, handled the same way.
		/// </summary>
		private int? _nEffLevel;
		[ProtoMember(10, IsRequired = false, Name = "nEffLevel", DataFormat = DataFormat.TwosComplement)]
		public int nEffLevel
		{
			get
			{
				return this._nEffLevel ?? 0;
			}
			set
			{
				this._nEffLevel = new int?(value);
			}
		}
		[Browsable(false)]
		[XmlIgnore]
		public bool nEffLevelSpecified
		{
			get
			{
				return this._nEffLevel != null;
			}
			set
			{
				if (value == (this._nEffLevel == null))
				{
					this._nEffLevel = (value ? new int?(this.nEffLevel) : default(int?));
				}
			}
		}
		private bool ShouldSerializenEffLevel()
		{
			return this.nEffLevelSpecified;
		}
		private void ResetnEffLevel()
		{
			this.nEffLevelSpecified = false;
		}
		/// <summary>
		/// The backing field is passed by ref so the helper can create and store the extension
		/// object when createIfMissing is true. This keeps unrecognized fields available for
		/// round-tripping.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		/// <summary>
		/// This stays null until the serializer or a caller asks the helper to create it.
		/// </summary>
		private IExtension extensionObject;
	}
}
