/*
 * Defines the protobuf-net message holding one desk's summary: its index, room ID, room type,
 * source channel, room state, player and observer counts and limits, a password string, a room
 * option and a host ID. Each scalar sits in a nullable backing field, so "never set" stays
 * distinct from "set to the fallback". The public property returns the stored value or a fallback.
 * The matching Specified flag reports or toggles whether a value is present. The private
 * ShouldSerialize and Reset pair answers the same presence question under the naming convention
 * serializers and property tools look for. Only present fields are written, each under the tag in
 * its ProtoMember attribute.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
namespace RALSAVO
{
    /// <summary>
    /// The contract name fixes the message name protobuf-net uses, independent of the CLR class
    /// name; Serializable additionally marks the type for .NET runtime serialization.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name="DeskGeneralInfo")]
    [global::System.Serializable]
    public class DeskGeneralInfo : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Null here is the only record that tag 1 is absent. The property, the Specified flag,
        /// ShouldSerialize and Reset all read or write this one field.
        /// </summary>
        private int? _nDeskIndex;
        /// <summary>
        /// TwosComplement writes a plain varint rather than zigzag, so a negative value such as -1
        /// costs ten bytes on the wire instead of one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="nDeskIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nDeskIndex
        {
            // Unlike the other scalars in this class, an unset desk index reads as -1 rather than
            // 0. That -1 is not written unless it is assigned or nDeskIndexSpecified is set to
            // true.
            get => _nDeskIndex ?? -1;
            // Any assignment marks the field present, including assigning -1, so writing the
            // fallback back still causes tag 1 to be serialized.
            set => _nDeskIndex = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nDeskIndexSpecified
        {
            get => _nDeskIndex != null;
            set
            {
                // Acts only when the requested state differs from the current one. On a fresh
                // instance, setting true copies the getter's fallback in, storing -1 so tag 1 is
                // written as -1. Setting false nulls the field. Setting true on an already set
                // field keeps its existing value.
                if (value == (_nDeskIndex == null))
                    _nDeskIndex = value ? this.nDeskIndex : (int?)null;
            }
        }

        /// <summary>
        /// Presence, not value, decides writing: a field explicitly set to its fallback is still
        /// written, and an unset one is skipped.
        /// </summary>
        private bool ShouldSerializenDeskIndex() => nDeskIndexSpecified;
        /// <summary>
        /// Clearing routes through the Specified setter, so the null-out logic exists once per
        /// field.
        /// </summary>
        private void ResetnDeskIndex() => nDeskIndexSpecified = false;
        
        private int? _nRoomID;
        /// <summary>
        /// Tags jump (1, 5, 7, 10, 12 and on); these numbers are the wire contract, and changing or
        /// reusing one makes existing encoded data decode into the wrong member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="nRoomID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRoomID
        {
            // An unset room ID reads as 0, indistinguishable from an explicit 0 unless
            // nRoomIDSpecified is checked.
            get => _nRoomID ?? default(int);
            set => _nRoomID = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoomIDSpecified
        {
            get => _nRoomID != null;
            set
            {
                if (value == (_nRoomID == null))
                    _nRoomID = value ? this.nRoomID : (int?)null;
            }
        }

        private bool ShouldSerializenRoomID() => nRoomIDSpecified;
        private void ResetnRoomID() => nRoomIDSpecified = false;
        
        private RoomType? _roomType;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RoomType roomType
        {
            // Enum fields fall back to a named member rather than a literal, so the unset reading
            // follows the RoomType definition; the value travels as its integer.
            get => _roomType ?? RoomType.enmRoomType_Common;
            set => _roomType = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roomTypeSpecified
        {
            get => _roomType != null;
            set
            {
                if (value == (_roomType == null))
                    _roomType = value ? this.roomType : (RoomType?)null;
            }
        }

        private bool ShouldSerializeroomType() => roomTypeSpecified;
        private void ResetroomType() => roomTypeSpecified = false;
        
        private SourceChannel? _source;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SourceChannel source
        {
            get => _source ?? SourceChannel.enmSourceChannel_CreateRoom;
            set => _source = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sourceSpecified
        {
            get => _source != null;
            set
            {
                if (value == (_source == null))
                    _source = value ? this.source : (SourceChannel?)null;
            }
        }

        private bool ShouldSerializesource() => sourceSpecified;
        private void Resetsource() => sourceSpecified = false;
        
        private RoomState? _roomState;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="roomState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RoomState roomState
        {
            // An unset room state reads as enmRoomState_None, yet assigning enmRoomState_None
            // still marks it present and writes it.
            get => _roomState ?? RoomState.enmRoomState_None;
            set => _roomState = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roomStateSpecified
        {
            get => _roomState != null;
            set
            {
                if (value == (_roomState == null))
                    _roomState = value ? this.roomState : (RoomState?)null;
            }
        }

        private bool ShouldSerializeroomState() => roomStateSpecified;
        private void ResetroomState() => roomStateSpecified = false;
        
        private uint? _nMaxPlayerCount;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="nMaxPlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nMaxPlayerCount
        {
            // Current and maximum counts are stored independently; nothing here stops
            // nCurPlayerCount from exceeding nMaxPlayerCount.
            get => _nMaxPlayerCount ?? default(uint);
            set => _nMaxPlayerCount = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMaxPlayerCountSpecified
        {
            get => _nMaxPlayerCount != null;
            set
            {
                if (value == (_nMaxPlayerCount == null))
                    _nMaxPlayerCount = value ? this.nMaxPlayerCount : (uint?)null;
            }
        }

        private bool ShouldSerializenMaxPlayerCount() => nMaxPlayerCountSpecified;
        private void ResetnMaxPlayerCount() => nMaxPlayerCountSpecified = false;
        
        private uint? _nCurPlayerCount;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="nCurPlayerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nCurPlayerCount
        {
            get => _nCurPlayerCount ?? default(uint);
            set => _nCurPlayerCount = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCurPlayerCountSpecified
        {
            get => _nCurPlayerCount != null;
            set
            {
                if (value == (_nCurPlayerCount == null))
                    _nCurPlayerCount = value ? this.nCurPlayerCount : (uint?)null;
            }
        }

        private bool ShouldSerializenCurPlayerCount() => nCurPlayerCountSpecified;
        private void ResetnCurPlayerCount() => nCurPlayerCountSpecified = false;
        
        private string _szPassword;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="szPassword", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szPassword
        {
            // An unset string reads back as empty text, but assigning empty text marks it present
            // and writes a zero-length value, while assigning null clears presence.
            get => _szPassword ?? "";
            set => _szPassword = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szPasswordSpecified
        {
            get => _szPassword != null;
            set
            {
                if (value == (_szPassword == null))
                    _szPassword = value ? this.szPassword : (string)null;
            }
        }

        private bool ShouldSerializeszPassword() => szPasswordSpecified;
        private void ResetszPassword() => szPasswordSpecified = false;
        
        private RoomOption? _roomOption;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="roomOption", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RoomOption roomOption
        {
            get => _roomOption ?? RoomOption.enmRoomOption_Normal;
            set => _roomOption = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roomOptionSpecified
        {
            get => _roomOption != null;
            set
            {
                if (value == (_roomOption == null))
                    _roomOption = value ? this.roomOption : (RoomOption?)null;
            }
        }

        private bool ShouldSerializeroomOption() => roomOptionSpecified;
        private void ResetroomOption() => roomOptionSpecified = false;
        
        private long? _nHostID;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name="nHostID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nHostID
        {
            // The 64-bit host ID is a plain varint, so a negative ID takes ten bytes; unset reads
            // as 0.
            get => _nHostID ?? default(long);
            set => _nHostID = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nHostIDSpecified
        {
            get => _nHostID != null;
            set
            {
                if (value == (_nHostID == null))
                    _nHostID = value ? this.nHostID : (long?)null;
            }
        }

        private bool ShouldSerializenHostID() => nHostIDSpecified;
        private void ResetnHostID() => nHostIDSpecified = false;
        
        private uint? _nMaxObserverCount;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name="nMaxObserverCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nMaxObserverCount
        {
            get => _nMaxObserverCount ?? default(uint);
            set => _nMaxObserverCount = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMaxObserverCountSpecified
        {
            get => _nMaxObserverCount != null;
            set
            {
                if (value == (_nMaxObserverCount == null))
                    _nMaxObserverCount = value ? this.nMaxObserverCount : (uint?)null;
            }
        }

        private bool ShouldSerializenMaxObserverCount() => nMaxObserverCountSpecified;
        private void ResetnMaxObserverCount() => nMaxObserverCountSpecified = false;
        
        private uint? _nCurObserverCount;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name="nCurObserverCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nCurObserverCount
        {
            // Observer counts are independent of each other and of the player counts; no limit is
            // checked here.
            get => _nCurObserverCount ?? default(uint);
            set => _nCurObserverCount = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCurObserverCountSpecified
        {
            get => _nCurObserverCount != null;
            set
            {
                if (value == (_nCurObserverCount == null))
                    _nCurObserverCount = value ? this.nCurObserverCount : (uint?)null;
            }
        }

        private bool ShouldSerializenCurObserverCount() => nCurObserverCountSpecified;
        private void ResetnCurObserverCount() => nCurObserverCountSpecified = false;
        
        /// <summary>
        /// Keeps any tags met while reading that this class does not declare, so they are written
        /// back on a read-then-write round trip. It stays null until requested with createIfMissing
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation keeps this off the public surface; the helper creates
        /// the buffer lazily through the ref when asked to.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
