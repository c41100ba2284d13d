/*
 * Holds a notification with an optional MatchEndInfo reference, a list of ItemBase entries and an
 * integer nChance, mapped by protobuf-net to fields 1 to 3. The reference is left out when null,
 * the list when empty, and nChance whenever it was never assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[global::System.Serializable]
	[ProtoContract(Name="GASMatchEndNoti")]
	public class GASMatchEndNoti : IExtensible, INoti
	{
		/// <summary>
		/// Created once and exposed get-only, so the list is never null and deserialization appends
		/// to it.
		/// </summary>
		private readonly List<ItemBase> _arrFlopItem = new List<ItemBase>();

		private MatchEndInfo _stMatchEndInfo;

		private int? _nChance;

		private IExtension extensionObject;

		public GASMatchEndNoti()
		{
		}

		[ProtoMember(1, IsRequired=false, Name="stMatchEndInfo", DataFormat=DataFormat.Default)]
		[DefaultValue(null)]
		public MatchEndInfo stMatchEndInfo
		{
			get
			{
				return this._stMatchEndInfo;
			}
			set
			{
				this._stMatchEndInfo = value;
			}
		}

		[ProtoMember(2, Name="arrFlopItem", DataFormat=DataFormat.Default)]
		public List<ItemBase> arrFlopItem
		{
			get
			{
				return this._arrFlopItem;
			}
		}

		/// <summary>
		/// An explicit 0 set here is still written, because presence is tracked by the nullable
		/// field rather than by the value.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="nChance", DataFormat=DataFormat.TwosComplement)]
		public int nChance
		{
			get
			{
				int? num = this._nChance;
				return (!num.HasValue) ? 0 : num.GetValueOrDefault();
			}
			set
			{
				this._nChance = new int?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nChanceSpecified
		{
			get
			{
				return this._nChance != null;
			}
			set
			{
				if (value == (this._nChance == null))
				{
					this._nChance = (value ? new int?(this.nChance) : null);
				}
			}
		}

		private bool ShouldSerializenChance()
		{
			return this.nChanceSpecified;
		}

		private void ResetnChance()
		{
			this.nChanceSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
