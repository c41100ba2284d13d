/*
 * Protobuf-net message with four optional fields: a RaffleType value and three integers. Each
 * keeps a nullable backing value; the property reads a default when it is null, and a write marks
 * it present. The Specified flag, ShouldSerialize and Reset methods expose, consult and clear that
 * presence for the serializer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using RALSAVO;
namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RflFrameInfo")]
	public class RflFrameInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// An unset type reads as enmRaffleType_Null; typeSpecified is the only way to tell that
		/// from an explicitly stored enmRaffleType_Null.
		/// </summary>
		private global::RALSAVO.RaffleType? _type;

		/// <summary>
		/// No member compares startTime with endTime, so either may be set without the other, and
		/// an unset one reads 0.
		/// </summary>
		private int? _startTime;

		private int? _endTime;

		private int? _prizeCount;

		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RALSAVO.RaffleType type
		{
			get
			{
				return (this._type.HasValue ? new global::RALSAVO.RaffleType?(this._type.Value) : default(global::RALSAVO.RaffleType?)).GetValueOrDefault(global::RALSAVO.RaffleType.enmRaffleType_Null);
			}
			set
			{
				this._type = new global::RALSAVO.RaffleType?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get
			{
				return this._type.HasValue;
			}
			set
			{
				// Only a change of presence does anything: enabling it on an unset field stores
				// enmRaffleType_Null so it gets written, and disabling it nulls the field.
				if (value == !this._type.HasValue)
				{
					this._type = (value ? new global::RALSAVO.RaffleType?(this.type) : default(global::RALSAVO.RaffleType?));
				}
			}
		}

		private bool ShouldSerializetype()
		{
			return this.typeSpecified;
		}

		private void Resettype()
		{
			this.typeSpecified = false;
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="startTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int startTime
		{
			get
			{
				return (this._startTime.HasValue ? new int?(this._startTime.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._startTime = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool startTimeSpecified
		{
			get
			{
				return this._startTime.HasValue;
			}
			set
			{
				if (value == !this._startTime.HasValue)
				{
					this._startTime = (value ? new int?(this.startTime) : default(int?));
				}
			}
		}

		private bool ShouldSerializestartTime()
		{
			return this.startTimeSpecified;
		}

		private void ResetstartTime()
		{
			this.startTimeSpecified = false;
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="endTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int endTime
		{
			get
			{
				return (this._endTime.HasValue ? new int?(this._endTime.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._endTime = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool endTimeSpecified
		{
			get
			{
				return this._endTime.HasValue;
			}
			set
			{
				if (value == !this._endTime.HasValue)
				{
					this._endTime = (value ? new int?(this.endTime) : default(int?));
				}
			}
		}

		private bool ShouldSerializeendTime()
		{
			return this.endTimeSpecified;
		}

		private void ResetendTime()
		{
			this.endTimeSpecified = false;
		}

		/// <summary>
		/// prizeCount is a plain int with no range check; a negative value is accepted and, under
		/// TwosComplement varint encoding, takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="prizeCount", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int prizeCount
		{
			get
			{
				return (this._prizeCount.HasValue ? new int?(this._prizeCount.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._prizeCount = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool prizeCountSpecified
		{
			get
			{
				return this._prizeCount.HasValue;
			}
			set
			{
				if (value == !this._prizeCount.HasValue)
				{
					this._prizeCount = (value ? new int?(this.prizeCount) : default(int?));
				}
			}
		}

		private bool ShouldSerializeprizeCount()
		{
			return this.prizeCountSpecified;
		}

		/// <summary>
		/// Resetting through prizeCountSpecified leaves the getter returning 0 and keeps tag 4 out
		/// of the next serialization.
		/// </summary>
		private void ResetprizeCount()
		{
			this.prizeCountSpecified = false;
		}

		/// <summary>
		/// Supplies protobuf-net's store for unrecognized fields, created lazily when
		/// createIfMissing is true, so data with unknown tags survives a read and rewrite.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
