/*
 * Holds one chest record as a protobuf-net message with eleven optional fields. Each field is kept
 * in a nullable backing field, where null means absent. Its public getter returns a default when
 * the field is unset, and its setter marks the field present. A matching Specified property
 * reports or switches presence. The ShouldSerialize and Reset methods follow the naming pattern
 * that protobuf-net and System.ComponentModel look for, so unset fields are left out when writing.
 * The extension object keeps fields that the contract does not declare.
 */
namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChestInfo")]
	public partial class ChestInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null here means the field was never set or read. So a field set to 0 is still written,
		/// but an unset one is not.
		/// </summary>
		private ChestType? _chestType;
		private long? _nRoleID;
		private int? _nItemID;
		private int? _nQuantity;
		private int? _nReset;
		private int? _nTimeLimit;
		private int? _nChestID;
		private bool? _bEmpty;
		private int? _nRefreshSep;
		private int? _nEmptyTimeTick;
		private int? _nOption;
		/// <summary>
		/// Starts out null and is only created through GetExtensionObject at the end of the class.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// TwosComplement is plain varint encoding, so a negative enum or int value takes ten bytes
		/// on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ChestType chestType
		{
			// Reading an unset field returns enmChest_None but stores nothing, so
			// chestTypeSpecified stays false.
			get { return _chestType ?? ChestType.enmChest_None; }
			// Any assignment marks the field present, even assigning enmChest_None.
			set { _chestType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool chestTypeSpecified
		{
			get { return _chestType != null; }
			// Acts only when the requested state differs from the current one. Setting true on an
			// unset field stores the getter's fallback (enmChest_None). Setting false on a set
			// field clears it to null. Setting true on a field that already holds a value leaves
			// that value as it is.
			set { if (value == (_chestType == null)) _chestType = value ? this.chestType : (ChestType?)null; }
		}
		/// <summary>
		/// Returning presence rather than comparing to a default lets an explicitly set default
		/// value still be serialized.
		/// </summary>
		private bool ShouldSerializechestType() { return chestTypeSpecified; }
		/// <summary>
		/// Clears the field through the Specified setter, so the field reads back as the default
		/// again.
		/// </summary>
		private void ResetchestType() { chestTypeSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long nRoleID
		{
			// An unset role ID and one explicitly set to 0 both read as 0 here, so callers must
			// check nRoleIDSpecified to tell them apart.
			get { return _nRoleID ?? default(long); }
			set { _nRoleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nRoleIDSpecified
		{
			get { return _nRoleID != null; }
			// For example, setting nRoleIDSpecified = true on an unset field stores 0L and makes
			// field 2 be written.
			set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
		}
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }

		/// <summary>
		/// Fields 3 to 7 and 9 to 11 repeat the same nullable pattern with int, where the fallback
		/// is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nItemID
		{
			get { return _nItemID ?? default(int); }
			set { _nItemID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nItemIDSpecified
		{
			get { return _nItemID != null; }
			set { if (value == (_nItemID == null)) _nItemID = value ? this.nItemID : (int?)null; }
		}
		private bool ShouldSerializenItemID() { return nItemIDSpecified; }
		private void ResetnItemID() { nItemIDSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nQuantity
		{
			get { return _nQuantity ?? default(int); }
			set { _nQuantity = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nQuantitySpecified
		{
			get { return _nQuantity != null; }
			set { if (value == (_nQuantity == null)) _nQuantity = value ? this.nQuantity : (int?)null; }
		}
		private bool ShouldSerializenQuantity() { return nQuantitySpecified; }
		private void ResetnQuantity() { nQuantitySpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nReset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nReset
		{
			get { return _nReset ?? default(int); }
			set { _nReset = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nResetSpecified
		{
			get { return _nReset != null; }
			set { if (value == (_nReset == null)) _nReset = value ? this.nReset : (int?)null; }
		}
		private bool ShouldSerializenReset() { return nResetSpecified; }
		private void ResetnReset() { nResetSpecified = false; }

		/// <summary>
		/// Unset reads as 0, so a zero time limit is the same as having no value unless
		/// nTimeLimitSpecified is checked.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nTimeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nTimeLimit
		{
			get { return _nTimeLimit ?? default(int); }
			set { _nTimeLimit = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nTimeLimitSpecified
		{
			get { return _nTimeLimit != null; }
			set { if (value == (_nTimeLimit == null)) _nTimeLimit = value ? this.nTimeLimit : (int?)null; }
		}
		private bool ShouldSerializenTimeLimit() { return nTimeLimitSpecified; }
		private void ResetnTimeLimit() { nTimeLimitSpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nChestID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nChestID
		{
			get { return _nChestID ?? default(int); }
			set { _nChestID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nChestIDSpecified
		{
			get { return _nChestID != null; }
			set { if (value == (_nChestID == null)) _nChestID = value ? this.nChestID : (int?)null; }
		}
		private bool ShouldSerializenChestID() { return nChestIDSpecified; }
		private void ResetnChestID() { nChestIDSpecified = false; }

		/// <summary>
		/// DataFormat.Default writes a bool as a varint 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bEmpty", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool bEmpty
		{
			get { return _bEmpty ?? default(bool); }
			set { _bEmpty = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bEmptySpecified
		{
			get { return _bEmpty != null; }
			// Switching presence on for an unset flag stores false.
			set { if (value == (_bEmpty == null)) _bEmpty = value ? this.bEmpty : (bool?)null; }
		}
		private bool ShouldSerializebEmpty() { return bEmptySpecified; }
		private void ResetbEmpty() { bEmptySpecified = false; }

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nRefreshSep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nRefreshSep
		{
			get { return _nRefreshSep ?? default(int); }
			set { _nRefreshSep = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nRefreshSepSpecified
		{
			get { return _nRefreshSep != null; }
			set { if (value == (_nRefreshSep == null)) _nRefreshSep = value ? this.nRefreshSep : (int?)null; }
		}
		private bool ShouldSerializenRefreshSep() { return nRefreshSepSpecified; }
		private void ResetnRefreshSep() { nRefreshSepSpecified = false; }

		/// <summary>
		/// Like the other ints, a negative tick count would be encoded as ten bytes under
		/// TwosComplement.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nEmptyTimeTick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nEmptyTimeTick
		{
			get { return _nEmptyTimeTick ?? default(int); }
			set { _nEmptyTimeTick = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nEmptyTimeTickSpecified
		{
			get { return _nEmptyTimeTick != null; }
			set { if (value == (_nEmptyTimeTick == null)) _nEmptyTimeTick = value ? this.nEmptyTimeTick : (int?)null; }
		}
		private bool ShouldSerializenEmptyTimeTick() { return nEmptyTimeTickSpecified; }
		private void ResetnEmptyTimeTick() { nEmptyTimeTickSpecified = false; }

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nOption", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nOption
		{
			get { return _nOption ?? default(int); }
			set { _nOption = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nOptionSpecified
		{
			get { return _nOption != null; }
			// Field 11 follows the same set-only-on-change rule, storing 0 when presence is
			// switched on.
			set { if (value == (_nOption == null)) _nOption = value ? this.nOption : (int?)null; }
		}
		private bool ShouldSerializenOption() { return nOptionSpecified; }
		private void ResetnOption() { nOptionSpecified = false; }

		/// <summary>
		/// Explicit IExtensible implementation. It passes the field by ref so the helper can create
		/// and store the extension object on first use when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
