/*
 * Protobuf-net message combining an optional RaffleType, two optional integer fields and three
 * repeated lists: one of nested RflPrize messages and two of nested ItemBase messages. Scalars
 * keep presence in nullable backing fields behind the usual property, Specified, ShouldSerialize
 * and Reset members. The lists are fixed instances that carry no presence and are simply empty
 * when nothing was sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using RALSAVO;
namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RflInfo")]
	public class RflInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The three lists are readonly and getter-only, so replacing one means clearing it and
		/// adding entries. Deserializing into an existing instance appends to whatever the lists
		/// already hold.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::RALSAVO.RflPrize> _arrPrize = new global::System.Collections.Generic.List<global::RALSAVO.RflPrize>();

		private readonly global::System.Collections.Generic.List<global::RALSAVO.ItemBase> _arrGoRaffleUse = new global::System.Collections.Generic.List<global::RALSAVO.ItemBase>();

		private readonly global::System.Collections.Generic.List<global::RALSAVO.ItemBase> _arrRefreshUse = new global::System.Collections.Generic.List<global::RALSAVO.ItemBase>();

		private global::RALSAVO.RaffleType? _type;

		/// <summary>
		/// hasPrize and canRefresh are plain ints, not bools, so any integer is stored. An unset
		/// one reads 0, the same as an explicit 0, unless its Specified flag is checked.
		/// </summary>
		private int? _hasPrize;

		private int? _canRefresh;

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

		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="hasPrize", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int hasPrize
		{
			get
			{
				return (this._hasPrize.HasValue ? new int?(this._hasPrize.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._hasPrize = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool hasPrizeSpecified
		{
			get
			{
				return this._hasPrize.HasValue;
			}
			set
			{
				if (value == !this._hasPrize.HasValue)
				{
					this._hasPrize = (value ? new int?(this.hasPrize) : default(int?));
				}
			}
		}

		private bool ShouldSerializehasPrize()
		{
			return this.hasPrizeSpecified;
		}

		private void ResethasPrize()
		{
			this.hasPrizeSpecified = false;
		}

		/// <summary>
		/// Tag numbers, not the order of declarations, identify these fields on the wire, so tags 3
		/// to 5 stay fixed even if members are rearranged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name="arrPrize", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::RALSAVO.RflPrize> arrPrize
		{
			get
			{
				return this._arrPrize;
			}
		}

		[global::ProtoBuf.ProtoMember(4, Name="arrGoRaffleUse", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::RALSAVO.ItemBase> arrGoRaffleUse
		{
			get
			{
				return this._arrGoRaffleUse;
			}
		}

		[global::ProtoBuf.ProtoMember(5, Name="arrRefreshUse", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::RALSAVO.ItemBase> arrRefreshUse
		{
			get
			{
				return this._arrRefreshUse;
			}
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="canRefresh", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int canRefresh
		{
			get
			{
				return (this._canRefresh.HasValue ? new int?(this._canRefresh.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._canRefresh = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool canRefreshSpecified
		{
			get
			{
				return this._canRefresh.HasValue;
			}
			set
			{
				// Example: with canRefresh unset, canRefreshSpecified = true stores 0 and field 6
				// is then written as 0. With canRefresh 1, setting the flag true again leaves 1 in
				// place.
				if (value == !this._canRefresh.HasValue)
				{
					this._canRefresh = (value ? new int?(this.canRefresh) : default(int?));
				}
			}
		}

		private bool ShouldSerializecanRefresh()
		{
			return this.canRefreshSpecified;
		}

		private void ResetcanRefresh()
		{
			this.canRefreshSpecified = false;
		}

		/// <summary>
		/// Hands protobuf-net the slot for unknown-tag data, creating it only when createIfMissing
		/// is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
