/*
 * Defines the protobuf-net message for one vehicle: its ID, stage-object kind, state, the IDs of
 * players aboard, a capacity, and integer start, duration and tick values. Scalars follow the
 * nullable-backing-field pattern. The property returns a fallback when unset, and the Specified
 * flag with its ShouldSerialize and Reset pair exposes or clears presence, so only assigned fields
 * are written. Player IDs are a getter-only list filled in place and appended to when reading.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name="VehicleInfo")]
    [global::System.Serializable]
    public class VehicleInfo : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Null records that tag 1 is absent; every accessor of the vehicle ID reads or writes this
        /// field.
        /// </summary>
        private int? _nVehicleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="nVehicleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nVehicleID
        {
            // An unset ID reads as 0, so a real vehicle with ID 0 can only be told apart through
            // nVehicleIDSpecified.
            get => _nVehicleID ?? default(int);
            set => _nVehicleID = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nVehicleIDSpecified
        {
            get => _nVehicleID != null;
            set
            {
                // On an unset ID, setting true stores the fallback 0 and makes tag 1 appear with
                // value 0. Setting false on a set ID nulls it. A request matching the current
                // state changes nothing.
                if (value == (_nVehicleID == null))
                    _nVehicleID = value ? this.nVehicleID : (int?)null;
            }
        }

        private bool ShouldSerializenVehicleID() => nVehicleIDSpecified;
        private void ResetnVehicleID() => nVehicleIDSpecified = false;
        
        private StageObjKind? _kind;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="kind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public StageObjKind kind
        {
            // Unset reads as enmStageObj_None, but assigning that member still marks the kind
            // present and writes it.
            get => _kind ?? StageObjKind.enmStageObj_None;
            set => _kind = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool kindSpecified
        {
            get => _kind != null;
            set
            {
                if (value == (_kind == null))
                    _kind = value ? this.kind : (StageObjKind?)null;
            }
        }

        private bool ShouldSerializekind() => kindSpecified;
        private void Resetkind() => kindSpecified = false;
        
        private VehicleState? _state;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VehicleState state
        {
            // The fallback is enmVehicleState_Normal, so an unset state and an explicit normal
            // state look the same unless stateSpecified is checked.
            get => _state ?? VehicleState.enmVehicleState_Normal;
            set => _state = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get => _state != null;
            set
            {
                if (value == (_state == null))
                    _state = value ? this.state : (VehicleState?)null;
            }
        }

        private bool ShouldSerializestate() => stateSpecified;
        private void Resetstate() => stateSpecified = false;
        
        /// <summary>
        /// Readonly and getter-only: the list is created with the instance and can only be mutated,
        /// never replaced.
        /// </summary>
        private readonly List<long> _arrPlayer = new List<long>();
        /// <summary>
        /// Each long is written as its own varint under tag 4 (not packed). Order is kept and
        /// duplicates are not removed.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name="arrPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> arrPlayer
        {
            get => _arrPlayer;
        }
  
        private int? _nCapacity;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="nCapacity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nCapacity
        {
            // Nothing compares arrPlayer.Count with nCapacity; an unset capacity reads as 0 even
            // while the list holds IDs.
            get => _nCapacity ?? default(int);
            set => _nCapacity = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCapacitySpecified
        {
            get => _nCapacity != null;
            set
            {
                if (value == (_nCapacity == null))
                    _nCapacity = value ? this.nCapacity : (int?)null;
            }
        }

        private bool ShouldSerializenCapacity() => nCapacitySpecified;
        private void ResetnCapacity() => nCapacitySpecified = false;
        
        /// <summary>
        /// Start, duration and tick values are independent integers with no unit or relation
        /// enforced here; each unset one reads as 0.
        /// </summary>
        private int? _nStartTime;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nStartTime
        {
            get => _nStartTime ?? default(int);
            set => _nStartTime = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStartTimeSpecified
        {
            get => _nStartTime != null;
            set
            {
                if (value == (_nStartTime == null))
                    _nStartTime = value ? this.nStartTime : (int?)null;
            }
        }

        private bool ShouldSerializenStartTime() => nStartTimeSpecified;
        private void ResetnStartTime() => nStartTimeSpecified = false;
        
        private int? _nDuringTime;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="nDuringTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nDuringTime
        {
            get => _nDuringTime ?? default(int);
            set => _nDuringTime = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nDuringTimeSpecified
        {
            get => _nDuringTime != null;
            set
            {
                if (value == (_nDuringTime == null))
                    _nDuringTime = value ? this.nDuringTime : (int?)null;
            }
        }

        private bool ShouldSerializenDuringTime() => nDuringTimeSpecified;
        private void ResetnDuringTime() => nDuringTimeSpecified = false;
        
        private int? _nTickID;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="nTickID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTickID
        {
            get => _nTickID ?? default(int);
            set => _nTickID = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTickIDSpecified
        {
            get => _nTickID != null;
            set
            {
                if (value == (_nTickID == null))
                    _nTickID = value ? this.nTickID : (int?)null;
            }
        }

        private bool ShouldSerializenTickID() => nTickIDSpecified;
        private void ResetnTickID() => nTickIDSpecified = false;
        
        /// <summary>
        /// Keeps undeclared tags so they survive a read-then-write round trip; stays null until
        /// requested with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
