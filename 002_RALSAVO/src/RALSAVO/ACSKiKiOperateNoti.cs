/*
 * A protobuf-net message with three optional fields: an operation code, a signed endurance change
 * and the source of that change. Each field is stored as a nullable value, so an unset field
 * differs from one set to its default. Getters return a fallback when unset. The Specified flags
 * and the ShouldSerialize and Reset methods let protobuf-net write only the fields that were set.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
	[Serializable, ProtoContract(Name="ACSKiKiOperateNoti")]
	public class ACSKiKiOperateNoti : IExtensible, INoti
	{
		/// <summary>
		/// Null means the field was never set or was reset.
		/// </summary>
		private KiKiNoti? _opt;
		[ProtoMember(1, IsRequired=false, Name="opt", DataFormat=DataFormat.TwosComplement)]
		public KiKiNoti opt
		{
			get => this._opt ?? KiKiNoti.enmKiKiNoti_Null;
			set => (this._opt) = value;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool optSpecified
		{
			get => this._opt != null;
			set
			{
				// Setting the flag to true on an unset field stores the current fallback, making
				// it serialized. Setting it to false clears the field. A call that matches the
				// current state does nothing.
				if (value == (this._opt == null))
				{
					this._opt = (value ? new KiKiNoti?(this.opt) : default(KiKiNoti?));
				}
			}
		}
		private bool ShouldSerializeopt() => this.optSpecified;
		private void Resetopt() => this.optSpecified = false;
		
		private int? _enduranceChange;
		/// <summary>
		/// ZigZag keeps small negative changes such as -3 to one byte on the wire.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="enduranceChange", DataFormat=DataFormat.ZigZag)]
		public int enduranceChange
		{
			get => this._enduranceChange ?? 0;
			set => (this._enduranceChange) = value;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool enduranceChangeSpecified
		{
			get => this._enduranceChange != null;
			set
			{
				if (value == (this._enduranceChange == null))
				{
					this._enduranceChange = (value ? new int?(this.enduranceChange) : default(int?));
				}
			}
		}
		private bool ShouldSerializeenduranceChange() => this.enduranceChangeSpecified;
		private void ResetenduranceChange() => this.enduranceChangeSpecified = false;
		
		private KiKiEnduranceChangeSource? _enduranceChangeSource;
		[ProtoMember(3, IsRequired=false, Name="enduranceChangeSource", DataFormat=DataFormat.TwosComplement)]
		public KiKiEnduranceChangeSource enduranceChangeSource
		{
			get => this._enduranceChangeSource ?? KiKiEnduranceChangeSource.enmKiKiEnduranceChangeSource_NULL;
			set => (this._enduranceChangeSource) = value;
		}
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public bool enduranceChangeSourceSpecified
		{
			get => this._enduranceChangeSource != null;
			set
			{
				if (value == (this._enduranceChangeSource == null))
				{
					this._enduranceChangeSource = (value ? new KiKiEnduranceChangeSource?(this.enduranceChangeSource) : default(KiKiEnduranceChangeSource?));
				}
			}
		}
		private bool ShouldSerializeenduranceChangeSource() => this.enduranceChangeSourceSpecified;
		private void ResetenduranceChangeSource() => this.enduranceChangeSourceSpecified = false;
		
		private IExtension extensionObject;
		/// <summary>
		/// Gives protobuf-net the store for fields this class does not declare. With
		/// createIfMissing false it may return null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
	}
}
