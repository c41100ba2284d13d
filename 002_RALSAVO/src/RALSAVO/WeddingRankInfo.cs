/*
 * Holds one entry of a wedding ranking as a protobuf-net message with eight optional fields,
 * numbered 1 to 8. Each field sits in a nullable backing field, so a field that was never set can
 * be told apart from one set to its default. The public property reads the default when the field
 * is unset, and the Specified property reports or toggles whether it is present. The
 * ShouldSerialize and Reset methods let serializers and tooling query and clear that presence by
 * name. Wire fields not declared here are kept in an extension object, so they survive a
 * read-and-write round trip.
 */
using ProtoBuf;

namespace RALSAVO
{
	[System.Serializable]
	[ProtoContract(Name="WeddingRankInfo")]
	public class WeddingRankInfo : IExtensible
	{
		/// <summary>
		/// Null means the field was never set or was cleared; only non-null backing fields count as
		/// present when the message is written.
		/// </summary>
		private int? _nRank;

		private int? _nWeddingID;

		private string _szGroomName;

		private long? _nGroomID;

		private string _szBrideName;

		private long? _nBrideID;

		private int? _nLuxury;

		private WeddingState? _nState;

		/// <summary>
		/// Storage for unrecognized wire fields, handed to protobuf-net through GetExtensionObject.
		/// </summary>
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = false, Name = "nRank", DataFormat = DataFormat.TwosComplement)]
		public int nRank
		{
			get
			{
				// The conditional lifts 0 to int? so both branches share a type. An unset rank
				// reads as 0, the same as an explicit 0, so use nRankSpecified to tell them apart.
				return ((!_nRank.HasValue) ? 0 : _nRank).Value;
			}
			set
			{
				_nRank = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool nRankSpecified
		{
			get
			{
				return _nRank.HasValue;
			}
			set
			{
				// Acts only when the requested state differs from the current one. If the field is
				// unset and this is set to true, the current default 0 is stored as an explicit
				// value. If the field is set and this is set to false, the field is cleared to
				// null. If the field is set and this is set to true, the stored value is left
				// untouched.
				if (value == !_nRank.HasValue)
				{
					_nRank = (value ? new int?(nRank) : null);
				}
			}
		}

		/// <summary>
		/// The serializer finds this by its name through reflection and skips writing the field
		/// when it returns false.
		/// </summary>
		private bool ShouldSerializenRank()
		{
			return nRankSpecified;
		}

		private void ResetnRank()
		{
			nRankSpecified = false;
		}

		[ProtoMember(2, IsRequired = false, Name = "nWeddingID", DataFormat = DataFormat.TwosComplement)]
		public int nWeddingID
		{
			get
			{
				return ((!_nWeddingID.HasValue) ? 0 : _nWeddingID).Value;
			}
			set
			{
				_nWeddingID = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool nWeddingIDSpecified
		{
			get
			{
				return _nWeddingID.HasValue;
			}
			set
			{
				if (value == !_nWeddingID.HasValue)
				{
					_nWeddingID = (value ? new int?(nWeddingID) : null);
				}
			}
		}

		private bool ShouldSerializenWeddingID()
		{
			return nWeddingIDSpecified;
		}

		private void ResetnWeddingID()
		{
			nWeddingIDSpecified = false;
		}

		[ProtoMember(3, IsRequired = false, Name = "szGroomName", DataFormat = DataFormat.Default)]
		public string szGroomName
		{
			get
			{
				// Reads never return null: an unset name reads as an empty string, while assigning
				// null clears presence.
				return (_szGroomName == null) ? string.Empty : _szGroomName;
			}
			set
			{
				_szGroomName = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool szGroomNameSpecified
		{
			get
			{
				return _szGroomName != null;
			}
			set
			{
				// Marking an unset name as specified stores the empty string read from the getter,
				// so the field is then written as an empty string rather than skipped.
				if (value == (_szGroomName == null))
				{
					_szGroomName = (value ? szGroomName : null);
				}
			}
		}

		private bool ShouldSerializeszGroomName()
		{
			return szGroomNameSpecified;
		}

		private void ResetszGroomName()
		{
			szGroomNameSpecified = false;
		}

		/// <summary>
		/// IDs are written as 64-bit two's-complement varints, so a negative ID is still valid but
		/// takes the full ten-byte encoding.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = "nGroomID", DataFormat = DataFormat.TwosComplement)]
		public long nGroomID
		{
			get
			{
				return ((!_nGroomID.HasValue) ? 0 : _nGroomID).Value;
			}
			set
			{
				_nGroomID = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool nGroomIDSpecified
		{
			get
			{
				return _nGroomID.HasValue;
			}
			set
			{
				if (value == !_nGroomID.HasValue)
				{
					_nGroomID = (value ? new long?(nGroomID) : null);
				}
			}
		}

		private bool ShouldSerializenGroomID()
		{
			return nGroomIDSpecified;
		}

		private void ResetnGroomID()
		{
			nGroomIDSpecified = false;
		}

		[ProtoMember(5, IsRequired = false, Name = "szBrideName", DataFormat = DataFormat.Default)]
		public string szBrideName
		{
			get
			{
				return (_szBrideName == null) ? string.Empty : _szBrideName;
			}
			set
			{
				_szBrideName = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool szBrideNameSpecified
		{
			get
			{
				return _szBrideName != null;
			}
			set
			{
				if (value == (_szBrideName == null))
				{
					_szBrideName = (value ? szBrideName : null);
				}
			}
		}

		private bool ShouldSerializeszBrideName()
		{
			return szBrideNameSpecified;
		}

		private void ResetszBrideName()
		{
			szBrideNameSpecified = false;
		}

		[ProtoMember(6, IsRequired = false, Name = "nBrideID", DataFormat = DataFormat.TwosComplement)]
		public long nBrideID
		{
			get
			{
				return ((!_nBrideID.HasValue) ? 0 : _nBrideID).Value;
			}
			set
			{
				_nBrideID = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool nBrideIDSpecified
		{
			get
			{
				return _nBrideID.HasValue;
			}
			set
			{
				if (value == !_nBrideID.HasValue)
				{
					_nBrideID = (value ? new long?(nBrideID) : null);
				}
			}
		}

		private bool ShouldSerializenBrideID()
		{
			return nBrideIDSpecified;
		}

		private void ResetnBrideID()
		{
			nBrideIDSpecified = false;
		}

		[ProtoMember(7, IsRequired = false, Name = "nLuxury", DataFormat = DataFormat.TwosComplement)]
		public int nLuxury
		{
			get
			{
				return ((!_nLuxury.HasValue) ? 0 : _nLuxury).Value;
			}
			set
			{
				_nLuxury = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool nLuxurySpecified
		{
			get
			{
				return _nLuxury.HasValue;
			}
			set
			{
				if (value == !_nLuxury.HasValue)
				{
					_nLuxury = (value ? new int?(nLuxury) : null);
				}
			}
		}

		private bool ShouldSerializenLuxury()
		{
			return nLuxurySpecified;
		}

		private void ResetnLuxury()
		{
			nLuxurySpecified = false;
		}

		[ProtoMember(8, IsRequired = false, Name = "nState", DataFormat = DataFormat.TwosComplement)]
		public WeddingState nState
		{
			get
			{
				// An unset state reads as enmWeddingState_Normal, which also becomes the stored
				// value if nStateSpecified is set to true while the field is unset.
				return (!_nState.HasValue) ? WeddingState.enmWeddingState_Normal : _nState.Value;
			}
			set
			{
				_nState = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool nStateSpecified
		{
			get
			{
				return _nState.HasValue;
			}
			set
			{
				if (value == !_nState.HasValue)
				{
					_nState = (value ? new WeddingState?(nState) : null);
				}
			}
		}

		private bool ShouldSerializenState()
		{
			return nStateSpecified;
		}

		private void ResetnState()
		{
			nStateSpecified = false;
		}

		/// <summary>
		/// Implemented explicitly, so the extension store is reachable only through IExtensible.
		/// createIfMissing decides whether a missing store is created on this call.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
