/*
 * Protobuf-net message with an optional integer id, an optional RafflePrizeState and a repeated
 * list of nested ItemBase messages. The two scalars keep presence in nullable backing fields
 * consulted by the Specified, ShouldSerialize and Reset members, and the list is a fixed instance
 * that deserialization fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using RALSAVO;
namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RflPrize")]
	public class RflPrize : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<global::RALSAVO.ItemBase> _arrItem = new global::System.Collections.Generic.List<global::RALSAVO.ItemBase>();

		private int? _id;

		/// <summary>
		/// An unset state reads as enmRafflePrizeState_Normal, so code that only calls the getter
		/// treats a prize with no state sent as having that state.
		/// </summary>
		private global::RALSAVO.RafflePrizeState? _state;

		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				return (this._id.HasValue ? new int?(this._id.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._id = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool idSpecified
		{
			get
			{
				return this._id.HasValue;
			}
			set
			{
				if (value == !this._id.HasValue)
				{
					this._id = (value ? new int?(this.id) : default(int?));
				}
			}
		}

		private bool ShouldSerializeid()
		{
			return this.idSpecified;
		}

		private void Resetid()
		{
			this.idSpecified = false;
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="state", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RALSAVO.RafflePrizeState state
		{
			get
			{
				return (this._state.HasValue ? new global::RALSAVO.RafflePrizeState?(this._state.Value) : default(global::RALSAVO.RafflePrizeState?)).GetValueOrDefault(global::RALSAVO.RafflePrizeState.enmRafflePrizeState_Normal);
			}
			set
			{
				this._state = new global::RALSAVO.RafflePrizeState?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool stateSpecified
		{
			get
			{
				return this._state.HasValue;
			}
			set
			{
				// Turning stateSpecified on for an unset field stores enmRafflePrizeState_Normal
				// so it is written. Turning it off nulls the field, after which the getter falls
				// back to the same member.
				if (value == !this._state.HasValue)
				{
					this._state = (value ? new global::RALSAVO.RafflePrizeState?(this.state) : default(global::RALSAVO.RafflePrizeState?));
				}
			}
		}

		private bool ShouldSerializestate()
		{
			return this.stateSpecified;
		}

		private void Resetstate()
		{
			this.stateSpecified = false;
		}

		/// <summary>
		/// Tag 3 list with no setter; each ItemBase entry is written as a length-delimited nested
		/// message, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name="arrItem", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::RALSAVO.ItemBase> arrItem
		{
			get
			{
				return this._arrItem;
			}
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
