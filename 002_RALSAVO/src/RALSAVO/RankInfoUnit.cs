/*
 * Carries one ranking entry as a protobuf-net message. It holds the ranking it belongs to, the
 * current and previous positions, two 64-bit values and two nested role records. Scalar members
 * keep nullable backing fields with Specified flags, so only values that were actually set are
 * written, and protobuf-net finds the ShouldSerialize and Reset pairs by name. The nested records
 * are plain references that are left out when null. No member uses tag 6, so a tag-6 field in the
 * input is kept in the extension object instead of being dropped.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankInfoUnit")]
	public class RankInfoUnit : global::ProtoBuf.IExtensible
	{
		public RankInfoUnit() {}
		private RankType? _rankType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public RankType rankType
		{
			// An unset rank type reads as enmRankType_None. Turning rankTypeSpecified on from
			// unset stores that same member, which is then written.
			get { return _rankType ?? RankType.enmRankType_None; }
			set { _rankType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rankTypeSpecified
		{
			get { return _rankType != null; }
			set { if (value == (_rankType == null)) _rankType = value ? rankType : (RankType?)null; }
		}
		private bool ShouldSerializerankType() { return rankTypeSpecified; }
		private void ResetrankType() { rankTypeSpecified = false; }
		private int? _currRank;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currRank
		{
			// currRank and lastRank fall back to 0 when unset, so check their Specified flags
			// before treating 0 as a real rank.
			get { return _currRank ?? default(int); }
			set { _currRank = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool currRankSpecified
		{
			get { return _currRank != null; }
			set { if (value == (_currRank == null)) _currRank = value ? currRank : (int?)null; }
		}
		private bool ShouldSerializecurrRank() { return currRankSpecified; }
		private void ResetcurrRank() { currRankSpecified = false; }
		private int? _lastRank;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lastRank
		{
			get { return _lastRank ?? default(int); }
			set { _lastRank = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lastRankSpecified
		{
			get { return _lastRank != null; }
			set { if (value == (_lastRank == null)) _lastRank = value ? lastRank : (int?)null; }
		}
		private bool ShouldSerializelastRank() { return lastRankSpecified; }
		private void ResetlastRank() { lastRankSpecified = false; }
		private long? _showRankValue;
		/// <summary>
		/// This is encoded as a two's-complement varint. A negative value takes the full ten bytes,
		/// while a positive value below 128 takes one byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"showRankValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long showRankValue
		{
			get { return _showRankValue ?? default(long); }
			set { _showRankValue = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool showRankValueSpecified
		{
			get { return _showRankValue != null; }
			set { if (value == (_showRankValue == null)) _showRankValue = value ? showRankValue : (long?)null; }
		}
		private bool ShouldSerializeshowRankValue() { return showRankValueSpecified; }
		private void ResetshowRankValue() { showRankValueSpecified = false; }
		private long? _rankValue;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rankValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long rankValue
		{
			get { return _rankValue ?? default(long); }
			set { _rankValue = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rankValueSpecified
		{
			get { return _rankValue != null; }
			set { if (value == (_rankValue == null)) _rankValue = value ? rankValue : (long?)null; }
		}
		private bool ShouldSerializerankValue() { return rankValueSpecified; }
		private void ResetrankValue() { rankValueSpecified = false; }
		/// <summary>
		/// Nested messages have no Specified flag, so null means absent. A non-null instance is
		/// written as a length-delimited sub-message even if all of its fields are unset.
		/// </summary>
		private RankRoleUnit _roleInfo;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"roleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RankRoleUnit roleInfo
		{
			get { return _roleInfo; }
			set { _roleInfo = value; }
		}
		private RankRoleUnit _ohterInfo;
		/// <summary>
		/// This uses the same RankRoleUnit type as roleInfo, but under tag 8. The getter returns
		/// null when nothing was received, so callers must check it before dereferencing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ohterInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RankRoleUnit ohterInfo
		{
			get { return _ohterInfo; }
			set { _ohterInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Creates the extension store on demand when createIfMissing is true. Otherwise it may
		/// return null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
