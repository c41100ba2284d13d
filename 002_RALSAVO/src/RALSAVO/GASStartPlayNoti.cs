/*
 * Holds a notification with two integer lists and a time tick value, mapped by protobuf-net to
 * field numbers 2 to 4. The lists are created once and exposed get-only, so they are never null
 * and are filled in place. nTimeTick uses the nullable-plus-Specified form, so it is written only
 * after it has been assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
	[global::System.Serializable]
	[ProtoContract(Name="GASStartPlayNoti")]
	public class GASStartPlayNoti : IExtensible, INoti
	{
		private readonly List<int> _arrTimeoutPlayers = new List<int>();

		private readonly List<int> _arrTimeoutObservers = new List<int>();

		private long? _nTimeTick;

		private IExtension extensionObject;

		public GASStartPlayNoti()
		{
		}

		/// <summary>
		/// The list is not marked packed, so each element is written with its own field 2 tag; an
		/// empty list writes nothing.
		/// </summary>
		[ProtoMember(2, Name="arrTimeoutPlayers", DataFormat=DataFormat.TwosComplement)]
		public List<int> arrTimeoutPlayers
		{
			get
			{
				return this._arrTimeoutPlayers;
			}
		}

		[ProtoMember(3, Name="arrTimeoutObservers", DataFormat=DataFormat.TwosComplement)]
		public List<int> arrTimeoutObservers
		{
			get
			{
				return this._arrTimeoutObservers;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="nTimeTick", DataFormat=DataFormat.TwosComplement)]
		public long nTimeTick
		{
			get
			{
				long? num = this._nTimeTick;
				return (!num.HasValue) ? 0L : num.GetValueOrDefault();
			}
			set
			{
				this._nTimeTick = new long?(value);
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nTimeTickSpecified
		{
			get
			{
				return this._nTimeTick != null;
			}
			set
			{
				if (value == (this._nTimeTick == null))
				{
					this._nTimeTick = (value ? new long?(this.nTimeTick) : null);
				}
			}
		}

		private bool ShouldSerializenTimeTick()
		{
			return this.nTimeTickSpecified;
		}

		private void ResetnTimeTick()
		{
			this.nTimeTickSpecified = false;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
