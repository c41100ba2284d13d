/*
 * Holds a request carrying a role id, a key value, a round index and a list of KeyCommit entries,
 * mapped by protobuf-net to field numbers 1 to 4. The scalars use the nullable-plus-Specified
 * form: a field is written only after it has been assigned or its Specified flag set true, and
 * reading an absent field returns 0. The list is created once and never replaced, so callers fill
 * it in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[global::System.Serializable]
	[ProtoContract(Name="GASCommitOperationReq")]
	public class GASCommitOperationReq : IExtensible, IReq
	{
		/// <summary>
		/// The list is readonly and exposed get-only, so arrKeyCommit is never null.
		/// Deserialization adds decoded entries to this instance, and an empty list puts nothing on
		/// the wire.
		/// </summary>
		private readonly List<KeyCommit> _arrKeyCommit = new List<KeyCommit>();

		private long? _nRoleID;

		private uint? _nKey;

		private uint? _nRoundIndex;

		private IExtension extensionObject;

		public GASCommitOperationReq()
		{
		}

		[ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
		public long nRoleID
		{
			get
			{
				long? num = this._nRoleID;
				return (!num.HasValue) ? 0L : num.GetValueOrDefault();
			}
			set
			{
				this._nRoleID = new long?(value);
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
				if (value == (this._nRoleID == null))
				{
					this._nRoleID = (value ? new long?(this.nRoleID) : null);
				}
			}
		}

		private bool ShouldSerializenRoleID()
		{
			return this.nRoleIDSpecified;
		}

		private void ResetnRoleID()
		{
			this.nRoleIDSpecified = false;
		}

		/// <summary>
		/// A uint with TwosComplement is written as a plain varint; for example, 300 takes two
		/// bytes.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="nKey", DataFormat=DataFormat.TwosComplement)]
		public uint nKey
		{
			get
			{
				uint? num = this._nKey;
				return (!num.HasValue) ? 0u : num.GetValueOrDefault();
			}
			set
			{
				this._nKey = new uint?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nKeySpecified
		{
			get
			{
				return this._nKey != null;
			}
			set
			{
				if (value == (this._nKey == null))
				{
					this._nKey = (value ? new uint?(this.nKey) : null);
				}
			}
		}

		private bool ShouldSerializenKey()
		{
			return this.nKeySpecified;
		}

		private void ResetnKey()
		{
			this.nKeySpecified = false;
		}

		[ProtoMember(3, IsRequired=false, Name="nRoundIndex", DataFormat=DataFormat.TwosComplement)]
		public uint nRoundIndex
		{
			get
			{
				uint? num = this._nRoundIndex;
				return (!num.HasValue) ? 0u : num.GetValueOrDefault();
			}
			set
			{
				this._nRoundIndex = new uint?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nRoundIndexSpecified
		{
			get
			{
				return this._nRoundIndex != null;
			}
			set
			{
				if (value == (this._nRoundIndex == null))
				{
					this._nRoundIndex = (value ? new uint?(this.nRoundIndex) : null);
				}
			}
		}

		private bool ShouldSerializenRoundIndex()
		{
			return this.nRoundIndexSpecified;
		}

		private void ResetnRoundIndex()
		{
			this.nRoundIndexSpecified = false;
		}

		/// <summary>
		/// Each KeyCommit is written as its own length-delimited field 4 entry, in list order.
		/// </summary>
		[ProtoMember(4, Name="arrKeyCommit", DataFormat=DataFormat.Default)]
		public List<KeyCommit> arrKeyCommit
		{
			get
			{
				return this._arrKeyCommit;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
