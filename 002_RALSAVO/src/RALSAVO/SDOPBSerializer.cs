using System;
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


namespace RALSAVO
{
	/// <summary>
	/// One role's state within a match; every scalar field is optional on the wire and is written
	/// only if it was assigned or its Specified flag was set true.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleMatchStatus")]
	public class RoleMatchStatus : global::ProtoBuf.IExtensible
	{
		public RoleMatchStatus() { }

		/// <summary>
		/// A null here means the field was never assigned or decoded, which the public getter alone
		/// cannot show because it reports 0 in that case.
		/// </summary>
		private long? _nRoleID;
		/// <summary>
		/// TwosComplement is a plain varint, so a negative id is written in ten bytes rather than
		/// zigzag-compressed.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long nRoleID
		{
			// Reading an unset value returns 0 and does not mark the field as present.
			get { return _nRoleID ?? default(long); }
			set { _nRoleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nRoleIDSpecified
		{
			get { return _nRoleID != null; }
			// The setter acts only when the requested state differs from the current one. For
			// example, setting true while the field is null stores the getter's default 0, so the
			// field becomes present with value 0. Setting false on a present field drops its
			// value.
			set
			{
				if (value == (_nRoleID == null))
					_nRoleID = value ? this.nRoleID : (long?)null;
			}
		}
		/// <summary>
		/// protobuf-net calls this name-patterned method before writing field 1 and omits the field
		/// when it returns false.
		/// </summary>
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		/// <summary>
		/// Clearing the presence flag also discards the stored value, so the getter returns 0
		/// afterward.
		/// </summary>
		private void ResetnRoleID() { nRoleIDSpecified = false; }

		private Team? _team;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Team team
		{
			// An unset team reads as enmTeam_Red, exactly like an explicit Red; use teamSpecified
			// to tell the two apart.
			get { return _team ?? Team.enmTeam_Red; }
			set { _team = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool teamSpecified
		{
			get { return _team != null; }
			set
			{
				// Marking the team as specified while it is unset stores enmTeam_Red, the getter's
				// fallback.
				if (value == (_team == null))
					_team = value ? this.team : (Team?)null;
			}
		}
		private bool ShouldSerializeteam() { return teamSpecified; }
		private void Resetteam() { teamSpecified = false; }

		private int? _nPlaceID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nPlaceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nPlaceID
		{
			get { return _nPlaceID ?? default(int); }
			set { _nPlaceID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nPlaceIDSpecified
		{
			get { return _nPlaceID != null; }
			set
			{
				if (value == (_nPlaceID == null))
					_nPlaceID = value ? this.nPlaceID : (int?)null;
			}
		}
		private bool ShouldSerializenPlaceID() { return nPlaceIDSpecified; }
		private void ResetnPlaceID() { nPlaceIDSpecified = false; }

		private bool? _bAlive;
		/// <summary>
		/// DataFormat.Default writes a bool as a varint 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bAlive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool bAlive
		{
			// An absent flag reads as false, the same as an explicit false.
			get { return _bAlive ?? default(bool); }
			set { _bAlive = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bAliveSpecified
		{
			get { return _bAlive != null; }
			set
			{
				if (value == (_bAlive == null))
					_bAlive = value ? this.bAlive : (bool?)null;
			}
		}
		private bool ShouldSerializebAlive() { return bAliveSpecified; }
		private void ResetbAlive() { bAliveSpecified = false; }

		private int? _nMaxMP;
		/// <summary>
		/// MP and SP fields are stored independently; nothing here ties nMP to nMaxMP or nSP to
		/// nMaxSP, so any int is accepted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nMaxMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nMaxMP
		{
			get { return _nMaxMP ?? default(int); }
			set { _nMaxMP = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nMaxMPSpecified
		{
			get { return _nMaxMP != null; }
			set
			{
				if (value == (_nMaxMP == null))
					_nMaxMP = value ? this.nMaxMP : (int?)null;
			}
		}
		private bool ShouldSerializenMaxMP() { return nMaxMPSpecified; }
		private void ResetnMaxMP() { nMaxMPSpecified = false; }

		private int? _nMP;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nMP
		{
			get { return _nMP ?? default(int); }
			set { _nMP = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nMPSpecified
		{
			get { return _nMP != null; }
			set
			{
				if (value == (_nMP == null))
					_nMP = value ? this.nMP : (int?)null;
			}
		}
		private bool ShouldSerializenMP() { return nMPSpecified; }
		private void ResetnMP() { nMPSpecified = false; }

		private int? _nMaxSP;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nMaxSP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nMaxSP
		{
			get { return _nMaxSP ?? default(int); }
			set { _nMaxSP = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nMaxSPSpecified
		{
			get { return _nMaxSP != null; }
			set
			{
				if (value == (_nMaxSP == null))
					_nMaxSP = value ? this.nMaxSP : (int?)null;
			}
		}
		private bool ShouldSerializenMaxSP() { return nMaxSPSpecified; }
		private void ResetnMaxSP() { nMaxSPSpecified = false; }

		private int? _nMidSP;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"nMidSP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nMidSP
		{
			get { return _nMidSP ?? default(int); }
			set { _nMidSP = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nMidSPSpecified
		{
			get { return _nMidSP != null; }
			set
			{
				if (value == (_nMidSP == null))
					_nMidSP = value ? this.nMidSP : (int?)null;
			}
		}
		private bool ShouldSerializenMidSP() { return nMidSPSpecified; }
		private void ResetnMidSP() { nMidSPSpecified = false; }

		private int? _nSP;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"nSP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nSP
		{
			get { return _nSP ?? default(int); }
			set { _nSP = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nSPSpecified
		{
			get { return _nSP != null; }
			set
			{
				if (value == (_nSP == null))
					_nSP = value ? this.nSP : (int?)null;
			}
		}
		private bool ShouldSerializenSP() { return nSPSpecified; }
		private void ResetnSP() { nSPSpecified = false; }

		private int? _nScore;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"nScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nScore
		{
			get { return _nScore ?? default(int); }
			set { _nScore = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nScoreSpecified
		{
			get { return _nScore != null; }
			set
			{
				if (value == (_nScore == null))
					_nScore = value ? this.nScore : (int?)null;
			}
		}
		private bool ShouldSerializenScore() { return nScoreSpecified; }
		private void ResetnScore() { nScoreSpecified = false; }

		private int? _nTotalScore;
		/// <summary>
		/// nTotalScore is kept separately from nScore; neither is computed from the other in this
		/// class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"nTotalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nTotalScore
		{
			get { return _nTotalScore ?? default(int); }
			set { _nTotalScore = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nTotalScoreSpecified
		{
			get { return _nTotalScore != null; }
			set
			{
				if (value == (_nTotalScore == null))
					_nTotalScore = value ? this.nTotalScore : (int?)null;
			}
		}
		private bool ShouldSerializenTotalScore() { return nTotalScoreSpecified; }
		private void ResetnTotalScore() { nTotalScoreSpecified = false; }

		/// <summary>
		/// The list is created once and has no setter, so it is never null. Decoded items are
		/// appended to it, and merging into an existing instance therefore adds to what is already
		/// there. To replace the contents, clear the list before adding.
		/// </summary>
		private readonly List<ItemBuffer> _arrMatchBuf = new List<ItemBuffer>();
		/// <summary>
		/// A repeated field has no Specified pair; an empty list writes nothing, and on decoding it
		/// reads back as empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, Name = @"arrMatchBuf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<ItemBuffer> arrMatchBuf
		{
			get { return _arrMatchBuf; }
		}

		private int? _nNoBreak;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"nNoBreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nNoBreak
		{
			get { return _nNoBreak ?? default(int); }
			set { _nNoBreak = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nNoBreakSpecified
		{
			get { return _nNoBreak != null; }
			set
			{
				// Same presence toggle as the other fields: a true request on an unset field
				// stores 0.
				if (value == (_nNoBreak == null))
					_nNoBreak = value ? this.nNoBreak : (int?)null;
			}
		}
		private bool ShouldSerializenNoBreak() { return nNoBreakSpecified; }
		private void ResetnNoBreak() { nNoBreakSpecified = false; }

		private bool? _bMustBreak;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"bMustBreak", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool bMustBreak
		{
			get { return _bMustBreak ?? default(bool); }
			set { _bMustBreak = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bMustBreakSpecified
		{
			get { return _bMustBreak != null; }
			set
			{
				// A true request on an unset field stores false, so the field is sent as an
				// explicit false.
				if (value == (_bMustBreak == null))
					_bMustBreak = value ? this.bMustBreak : (bool?)null;
			}
		}
		private bool ShouldSerializebMustBreak() { return bMustBreakSpecified; }
		private void ResetbMustBreak() { bMustBreakSpecified = false; }

		/// <summary>
		/// Holds fields that arrive with numbers this contract does not declare. It is null until
		/// the serializer asks for it with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Delegates to Extensible.GetExtensionObject, which creates the backing store lazily
		/// through the ref parameter and keeps it in this field.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// One team's result in a match: the team, its score and its rank, each optional on the wire in
	/// the same way as in RoleMatchStatus.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TeamMatchStatus")]
	public class TeamMatchStatus : global::ProtoBuf.IExtensible
	{
		public TeamMatchStatus() { }

		private Team? _team;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Team team
		{
			// As in RoleMatchStatus, an unset team reads as enmTeam_Red, so check teamSpecified
			// before relying on the value.
			get { return _team ?? Team.enmTeam_Red; }
			set { _team = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool teamSpecified
		{
			get { return _team != null; }
			set
			{
				// Enabling presence on an unset team stores enmTeam_Red; disabling it clears the
				// stored team.
				if (value == (_team == null))
					_team = value ? this.team : (Team?)null;
			}
		}
		private bool ShouldSerializeteam() { return teamSpecified; }
		private void Resetteam() { teamSpecified = false; }

		private int? _nScore;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nScore
		{
			get { return _nScore ?? default(int); }
			set { _nScore = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nScoreSpecified
		{
			get { return _nScore != null; }
			set
			{
				if (value == (_nScore == null))
					_nScore = value ? this.nScore : (int?)null;
			}
		}
		private bool ShouldSerializenScore() { return nScoreSpecified; }
		private void ResetnScore() { nScoreSpecified = false; }

		/// <summary>
		/// This class does not compute the rank from nScore; it holds whatever value was assigned
		/// or decoded.
		/// </summary>
		private int? _nRank;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nRank
		{
			// An unset rank reads as 0, which cannot be told apart from an explicit rank of 0
			// without nRankSpecified.
			get { return _nRank ?? default(int); }
			set { _nRank = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nRankSpecified
		{
			get { return _nRank != null; }
			set
			{
				if (value == (_nRank == null))
					_nRank = value ? this.nRank : (int?)null;
			}
		}
		private bool ShouldSerializenRank() { return nRankSpecified; }
		private void ResetnRank() { nRankSpecified = false; }

		/// <summary>
		/// Holds undeclared fields for this message, created on demand in the same way as in
		/// RoleMatchStatus.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


}
