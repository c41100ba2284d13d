/*
 * Declares three protobuf-net message contracts: a record of one PK event, a start/end time pair,
 * and an entry that nests that pair with an integer type. Scalar and string members keep a
 * nullable backing field, so the class can tell "never set" from "set to the default". A public
 * property reads and writes the value, and a matching Specified flag exposes or clears presence.
 * Private ShouldSerialize and Reset methods let protobuf-net skip absent members when writing.
 * Each class also keeps an extension object so unrecognised wire fields are retained.
 */
using System;
using System.ComponentModel;

namespace RALSAVO
{
	/// <summary>
	/// Holds eleven optional fields, numbered 1 to 11. The numbers are the wire identity, so
	/// renumbering or reusing one breaks compatibility with data already written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PKRecord")]
	public class PKRecord : global::ProtoBuf.IExtensible
	{
		public PKRecord() {}
		
		/// <summary>
		/// Null means the field was never set or read. Any assignment through the property,
		/// including 0, marks it present and gets it written.
		/// </summary>
		private long? _roleID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleID
		{
			// An unset field reads as 0. Callers that must tell missing from zero should check
			// roleIDSpecified instead.
			get { return _roleID ?? default(long); }
			set { _roleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool roleIDSpecified
		{
			get { return _roleID != null; }
			// The comparison is true only when the flag would actually change. Setting true on an
			// unset field stores the current getter value, 0, so field 1 is then written as 0.
			// Setting false nulls the field. Setting true on a field that is already present keeps
			// its value.
			set
			{
				if (value == (_roleID == null))
					_roleID = value ? this.roleID : (long?)null;
			}
		}
		/// <summary>
		/// protobuf-net finds this private method by its name pattern and writes field 1 only when
		/// it returns true.
		/// </summary>
		private bool ShouldSerializeroleID()  { return roleIDSpecified; }
		/// <summary>
		/// Clearing presence through the flag leaves the field null, so a reset member reads as 0
		/// again.
		/// </summary>
		private  void ResetroleID()  { roleIDSpecified = false; }
		
		private long? _milliSecTime;
		/// <summary>
		/// TwosComplement writes plain varints. A negative long therefore takes the full ten bytes
		/// rather than a zigzag encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="milliSecTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long milliSecTime
		{
			get { return _milliSecTime ?? default(long); }
			set { _milliSecTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool milliSecTimeSpecified
		{
			get { return _milliSecTime != null; }
			set
			{
				if (value == (_milliSecTime == null))
					_milliSecTime = value ? this.milliSecTime : (long?)null;
			}
		}
		private bool ShouldSerializemilliSecTime()  { return milliSecTimeSpecified; }
		private  void ResetmilliSecTime()  { milliSecTimeSpecified = false; }
		
		private long? _attackerID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="attackerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long attackerID
		{
			get { return _attackerID ?? default(long); }
			set { _attackerID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool attackerIDSpecified
		{
			get { return _attackerID != null; }
			set
			{
				if (value == (_attackerID == null))
					_attackerID = value ? this.attackerID : (long?)null;
			}
		}
		private bool ShouldSerializeattackerID()  { return attackerIDSpecified; }
		private  void ResetattackerID()  { attackerIDSpecified = false; }
		
		/// <summary>
		/// A string field follows the same scheme as the numbers, with null as the absent marker.
		/// </summary>
		private string _attackerName;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="attackerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string attackerName
		{
			// The getter turns absence into "", so an empty read is ambiguous. An explicit "" is
			// present and is serialized, while assigning null makes the field absent again.
			get { return _attackerName ?? string.Empty; }
			set { _attackerName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool attackerNameSpecified
		{
			get { return _attackerName != null; }
			set
			{
				// Turning the flag on for an unset string stores "" through the getter, which
				// makes field 4 present as an empty string.
				if (value == (_attackerName == null))
					_attackerName = value ? this.attackerName : (string) null;
			}
		}
		private bool ShouldSerializeattackerName()  { return attackerNameSpecified; }
		private  void ResetattackerName()  { attackerNameSpecified = false; }
		
		private int? _attackerRank;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="attackerRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int attackerRank
		{
			get { return _attackerRank ?? default(int); }
			set { _attackerRank = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool attackerRankSpecified
		{
			get { return _attackerRank != null; }
			set
			{
				if (value == (_attackerRank == null))
					_attackerRank = value ? this.attackerRank : (int?)null;
			}
		}
		private bool ShouldSerializeattackerRank()  { return attackerRankSpecified; }
		private  void ResetattackerRank()  { attackerRankSpecified = false; }
		
		private long? _defenderID;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="defenderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long defenderID
		{
			get { return _defenderID ?? default(long); }
			set { _defenderID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool defenderIDSpecified
		{
			get { return _defenderID != null; }
			set
			{
				if (value == (_defenderID == null))
					_defenderID = value ? this.defenderID : (long?)null;
			}
		}
		private bool ShouldSerializedefenderID()  { return defenderIDSpecified; }
		private  void ResetdefenderID()  { defenderIDSpecified = false; }
		
		private string _defenderName;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="defenderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string defenderName
		{
			get { return _defenderName ?? string.Empty; }
			set { _defenderName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool defenderNameSpecified
		{
			get { return _defenderName != null; }
			set
			{
				if (value == (_defenderName == null))
					_defenderName = value ? this.defenderName : (string) null;
			}
		}
		private bool ShouldSerializedefenderName()  { return defenderNameSpecified; }
		private  void ResetdefenderName()  { defenderNameSpecified = false; }
		
		private int? _defenderRank;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="defenderRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int defenderRank
		{
			get { return _defenderRank ?? default(int); }
			set { _defenderRank = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool defenderRankSpecified
		{
			get { return _defenderRank != null; }
			set
			{
				if (value == (_defenderRank == null))
					_defenderRank = value ? this.defenderRank : (int?)null;
			}
		}
		private bool ShouldSerializedefenderRank()  { return defenderRankSpecified; }
		private  void ResetdefenderRank()  { defenderRankSpecified = false; }
		
		/// <summary>
		/// PKResult is nullable here in the same way as the integers, so field 9 is omitted until
		/// something assigns it.
		/// </summary>
		private PKResult? _result;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PKResult result
		{
			// When absent, the result reads as enmPKResult_None rather than the enum's zero value.
			// Absence and an explicit enmPKResult_None still differ in resultSpecified.
			get { return _result ?? PKResult.enmPKResult_None; }
			set { _result = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool resultSpecified
		{
			get { return _result != null; }
			set
			{
				if (value == (_result == null))
					_result = value ? this.result : (PKResult?)null;
			}
		}
		private bool ShouldSerializeresult()  { return resultSpecified; }
		private  void Resetresult()  { resultSpecified = false; }
		
		/// <summary>
		/// Fields 10 and 11 are stored separately from fields 5 and 8. Each has its own presence,
		/// so setting one does not affect the other.
		/// </summary>
		private int? _attackerRank_ag;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="attackerRank_ag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int attackerRank_ag
		{
			get { return _attackerRank_ag ?? default(int); }
			set { _attackerRank_ag = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool attackerRank_agSpecified
		{
			get { return _attackerRank_ag != null; }
			set
			{
				if (value == (_attackerRank_ag == null))
					_attackerRank_ag = value ? this.attackerRank_ag : (int?)null;
			}
		}
		private bool ShouldSerializeattackerRank_ag()  { return attackerRank_agSpecified; }
		private  void ResetattackerRank_ag()  { attackerRank_agSpecified = false; }
		
		private int? _defenderRank_ag;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="defenderRank_ag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int defenderRank_ag
		{
			get { return _defenderRank_ag ?? default(int); }
			set { _defenderRank_ag = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool defenderRank_agSpecified
		{
			get { return _defenderRank_ag != null; }
			set
			{
				if (value == (_defenderRank_ag == null))
					_defenderRank_ag = value ? this.defenderRank_ag : (int?)null;
			}
		}
		private bool ShouldSerializedefenderRank_ag()  { return defenderRank_agSpecified; }
		private  void ResetdefenderRank_ag()  { defenderRank_agSpecified = false; }
		
		/// <summary>
		/// The extension object keeps field numbers that this class does not declare when a message
		/// is read, so they can be written back out. It stays null until protobuf-net asks for it
		/// with createIfMissing.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Holds two optional integers under field numbers 1 and 2. Nothing here orders them or checks
	/// that the end is not before the start.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TimePeriod")]
	public class TimePeriod : global::ProtoBuf.IExtensible
	{
		public TimePeriod() {}
		
		/// <summary>
		/// Like the long fields, an unset value reads as 0 and is only serialized once it is
		/// assigned or its Specified flag is set true.
		/// </summary>
		private int? _startTime;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int startTime
		{
			get { return _startTime ?? default(int); }
			set { _startTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool startTimeSpecified
		{
			get { return _startTime != null; }
			set
			{
				if (value == (_startTime == null))
					_startTime = value ? this.startTime : (int?)null;
			}
		}
		private bool ShouldSerializestartTime()  { return startTimeSpecified; }
		private  void ResetstartTime()  { startTimeSpecified = false; }
		
		private int? _endTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int endTime
		{
			get { return _endTime ?? default(int); }
			set { _endTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endTimeSpecified
		{
			get { return _endTime != null; }
			set
			{
				if (value == (_endTime == null))
					_endTime = value ? this.endTime : (int?)null;
			}
		}
		private bool ShouldSerializeendTime()  { return endTimeSpecified; }
		private  void ResetendTime()  { endTimeSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Combines an optional nested TimePeriod with an optional integer type. The nested message has
	/// no Specified flag and relies on null for absence.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="FeteInfo")]
	public class FeteInfo : global::ProtoBuf.IExtensible
	{
		public FeteInfo() {}
		
		/// <summary>
		/// The reference itself is the presence marker. With DefaultValue(null), a null period is
		/// left out of the output, and the getter returns null rather than an empty TimePeriod, so
		/// readers must check before using startTime or endTime.
		/// </summary>
		private global::RALSAVO.TimePeriod _period;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="period", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public global::RALSAVO.TimePeriod period
		{
			get { return _period; }
			set { _period = value; }
		}
		/// <summary>
		/// Follows the nullable pattern, so an absent type and a type of 0 differ only in
		/// typeSpecified.
		/// </summary>
		private int? _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type ?? default(int); }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			set
			{
				if (value == (_type == null))
					_type = value ? this.type : (int?)null;
			}
		}
		private bool ShouldSerializetype()  { return typeSpecified; }
		private  void Resettype()  { typeSpecified = false; }
		
		/// <summary>
		/// As in the other contracts, this slot keeps unknown fields of a FeteInfo message, apart
		/// from those of its nested TimePeriod, which has its own slot.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
