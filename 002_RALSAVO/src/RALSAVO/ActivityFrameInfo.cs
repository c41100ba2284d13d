/*
 * Holds one protobuf-net message of seven optional 32-bit integers, numbered 1 to 7, each kept in
 * a nullable backing field so that "never set" stays distinct from "set to 0". Every public
 * property reads 0 when its field is absent. Its Specified property, ShouldSerialize method and
 * Reset method all read or clear that same nullable, and that is how the serializer decides
 * whether to write the field. Fields with numbers this contract does not declare are kept in the
 * extension object, so they can be written out again.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable, ProtoContract(Name="ActivityFrameInfo")]
	public class ActivityFrameInfo : IExtensible
	{
		/// <summary>
		/// Null means the field was absent on the wire or never assigned; the getter hides this as
		/// 0, so only BigTypeSpecified tells 0 from absent.
		/// </summary>
		private int? _BigType;
		/// <summary>
		/// TwosComplement writes a plain varint, so a negative value such as -1 takes ten bytes on
		/// the wire; the number 1 is what identifies this field in stored or sent data.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="BigType", DataFormat=DataFormat.TwosComplement)]
		public int BigType
		{
			get
			{
				return this._BigType ?? 0;
			}
			set
			{
				// Any assignment, 0 included, marks the field present, and from then on it is
				// written.
				this._BigType = new int?(value);
			}
		}
		/// <summary>
		/// Left out of XML output and hidden from designers; it lets callers test or toggle
		/// presence without touching the value.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public bool BigTypeSpecified
		{
			get
			{
				return this._BigType.HasValue;
			}
			set
			{
				// This acts only when the requested presence differs from the current one. With
				// _BigType null, setting true stores the getter's 0. With _BigType 5, setting true
				// does nothing and keeps 5, while setting false clears it to null.
				if (value == !this._BigType.HasValue)
				{
					this._BigType = (value ? new int?(this.BigType) : default(int?));
				}
			}
		}
		/// <summary>
		/// protobuf-net finds this by its ShouldSerialize name pattern before writing field 1, and
		/// it skips the field when this returns false.
		/// </summary>
		private bool ShouldSerializeBigType()
		{
			return this.BigTypeSpecified;
		}
		/// <summary>
		/// Returns the field to absent rather than to 0, through the same setter logic as
		/// BigTypeSpecified.
		/// </summary>
		private void ResetBigType()
		{
			this.BigTypeSpecified = false;
		}
		private int? _Type;
		[ProtoMember(2, IsRequired=false, Name="Type", DataFormat=DataFormat.TwosComplement)]
		public int Type
		{
			get
			{
				return this._Type ?? 0;
			}
			set
			{
				this._Type = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool TypeSpecified
		{
			get
			{
				return this._Type.HasValue;
			}
			set
			{
				if (value == !this._Type.HasValue)
				{
					this._Type = (value ? new int?(this.Type) : default(int?));
				}
			}
		}
		private bool ShouldSerializeType()
		{
			return this.TypeSpecified;
		}
		private void ResetType()
		{
			this.TypeSpecified = false;
		}
		private int? _PreTime;
		[ProtoMember(3, IsRequired=false, Name="PreTime", DataFormat=DataFormat.TwosComplement)]
		public int PreTime
		{
			get
			{
				return this._PreTime ?? 0;
			}
			set
			{
				this._PreTime = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool PreTimeSpecified
		{
			get
			{
				return this._PreTime.HasValue;
			}
			set
			{
				if (value == !this._PreTime.HasValue)
				{
					this._PreTime = (value ? new int?(this.PreTime) : default(int?));
				}
			}
		}
		private bool ShouldSerializePreTime()
		{
			return this.PreTimeSpecified;
		}
		private void ResetPreTime()
		{
			this.PreTimeSpecified = false;
		}
		private int? _StartTime;
		[ProtoMember(4, IsRequired=false, Name="StartTime", DataFormat=DataFormat.TwosComplement)]
		public int StartTime
		{
			get
			{
				return this._StartTime ?? 0;
			}
			set
			{
				this._StartTime = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool StartTimeSpecified
		{
			get
			{
				return this._StartTime.HasValue;
			}
			set
			{
				if (value == !this._StartTime.HasValue)
				{
					this._StartTime = (value ? new int?(this.StartTime) : default(int?));
				}
			}
		}
		private bool ShouldSerializeStartTime()
		{
			return this.StartTimeSpecified;
		}
		private void ResetStartTime()
		{
			this.StartTimeSpecified = false;
		}
		private int? _EndTime;
		/// <summary>
		/// Same nullable-plus-Specified pattern as BigType, so an EndTime of 0 that was explicitly
		/// set is still written.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="EndTime", DataFormat=DataFormat.TwosComplement)]
		public int EndTime
		{
			get
			{
				return this._EndTime ?? 0;
			}
			set
			{
				this._EndTime = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool EndTimeSpecified
		{
			get
			{
				return this._EndTime.HasValue;
			}
			set
			{
				if (value == !this._EndTime.HasValue)
				{
					this._EndTime = (value ? new int?(this.EndTime) : default(int?));
				}
			}
		}
		private bool ShouldSerializeEndTime()
		{
			return this.EndTimeSpecified;
		}
		private void ResetEndTime()
		{
			this.EndTimeSpecified = false;
		}
		private int? _PrizeTime;
		[ProtoMember(6, IsRequired=false, Name="PrizeTime", DataFormat=DataFormat.TwosComplement)]
		public int PrizeTime
		{
			get
			{
				return this._PrizeTime ?? 0;
			}
			set
			{
				this._PrizeTime = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool PrizeTimeSpecified
		{
			get
			{
				return this._PrizeTime.HasValue;
			}
			set
			{
				if (value == !this._PrizeTime.HasValue)
				{
					this._PrizeTime = (value ? new int?(this.PrizeTime) : default(int?));
				}
			}
		}
		private bool ShouldSerializePrizeTime()
		{
			return this.PrizeTimeSpecified;
		}
		private void ResetPrizeTime()
		{
			this.PrizeTimeSpecified = false;
		}
		private int? _Open;
		[ProtoMember(7, IsRequired=false, Name="Open", DataFormat=DataFormat.TwosComplement)]
		public int Open
		{
			get
			{
				return this._Open ?? 0;
			}
			set
			{
				this._Open = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool OpenSpecified
		{
			get
			{
				return this._Open.HasValue;
			}
			set
			{
				if (value == !this._Open.HasValue)
				{
					this._Open = (value ? new int?(this.Open) : default(int?));
				}
			}
		}
		private bool ShouldSerializeOpen()
		{
			return this.OpenSpecified;
		}
		private void ResetOpen()
		{
			this.OpenSpecified = false;
		}
		/// <summary>
		/// Storage for unrecognised fields; the helper creates it only when createIfMissing is
		/// true, so until then it can stay null.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
