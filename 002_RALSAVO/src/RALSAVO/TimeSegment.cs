/*
 * Represents one protobuf-net message of four optional integers numbered 1 to 4. Each is stored
 * nullable so an unset value stays distinct from 0, while the public getter returns 0 for both.
 * The Specified property, ShouldSerialize method and Reset method share that nullable to control
 * what is written, and unrecognised fields are held in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable, ProtoContract(Name="TimeSegment")]
	public class TimeSegment : IExtensible
	{
		/// <summary>
		/// Nothing here checks that nStart is at most nEnd or that nCnt is non-negative; any int,
		/// negatives included, is stored and written as given.
		/// </summary>
		private int? _nStart;
		[ProtoMember(1, IsRequired=false, Name="nStart", DataFormat=DataFormat.TwosComplement)]
		public int nStart
		{
			get
			{
				return this._nStart ?? 0;
			}
			set
			{
				this._nStart = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nStartSpecified
		{
			get
			{
				return this._nStart.HasValue;
			}
			set
			{
				if (value == !this._nStart.HasValue)
				{
					this._nStart = (value ? new int?(this.nStart) : default(int?));
				}
			}
		}
		private bool ShouldSerializenStart()
		{
			return this.nStartSpecified;
		}
		private void ResetnStart()
		{
			this.nStartSpecified = false;
		}
		private int? _nEnd;
		/// <summary>
		/// Because absent reads as 0, a segment carrying only nStart reports nEnd as 0, so a reader
		/// that relies on the ordering should check nEndSpecified first.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="nEnd", DataFormat=DataFormat.TwosComplement)]
		public int nEnd
		{
			get
			{
				return this._nEnd ?? 0;
			}
			set
			{
				this._nEnd = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nEndSpecified
		{
			get
			{
				return this._nEnd.HasValue;
			}
			set
			{
				if (value == !this._nEnd.HasValue)
				{
					this._nEnd = (value ? new int?(this.nEnd) : default(int?));
				}
			}
		}
		private bool ShouldSerializenEnd()
		{
			return this.nEndSpecified;
		}
		private void ResetnEnd()
		{
			this.nEndSpecified = false;
		}
		private int? _nCnt;
		/// <summary>
		/// A count of 0 set on purpose is still written, since assignment marks presence; only
		/// Specified false or Reset omits it.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="nCnt", DataFormat=DataFormat.TwosComplement)]
		public int nCnt
		{
			get
			{
				return this._nCnt ?? 0;
			}
			set
			{
				this._nCnt = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nCntSpecified
		{
			get
			{
				return this._nCnt.HasValue;
			}
			set
			{
				if (value == !this._nCnt.HasValue)
				{
					this._nCnt = (value ? new int?(this.nCnt) : default(int?));
				}
			}
		}
		private bool ShouldSerializenCnt()
		{
			return this.nCntSpecified;
		}
		private void ResetnCnt()
		{
			this.nCntSpecified = false;
		}
		private int? _nIfGot;
		[ProtoMember(4, IsRequired=false, Name="nIfGot", DataFormat=DataFormat.TwosComplement)]
		public int nIfGot
		{
			get
			{
				return this._nIfGot ?? 0;
			}
			set
			{
				this._nIfGot = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool nIfGotSpecified
		{
			get
			{
				return this._nIfGot.HasValue;
			}
			set
			{
				if (value == !this._nIfGot.HasValue)
				{
					// Enabling presence on an absent nIfGot stores 0; disabling it on a present
					// value discards that value.
					this._nIfGot = (value ? new int?(this.nIfGot) : default(int?));
				}
			}
		}
		private bool ShouldSerializenIfGot()
		{
			return this.nIfGotSpecified;
		}
		private void ResetnIfGot()
		{
			this.nIfGotSpecified = false;
		}
		private IExtension extensionObject;
		/// <summary>
		/// Gives protobuf-net access to the unknown-field store, creating it only when
		/// createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
