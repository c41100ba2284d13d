/*
 * Holds three optional integer settings as a protobuf-net message with fields 1 to 3, each backed
 * by a nullable int so that unset can be told apart from zero. Getters return 0 when unset, and
 * any assignment marks the field present.
 */
using System;
using ProtoBuf;

namespace RALSAVO {
    [Serializable, ProtoContract(Name = @"GameSetting")]
    public class GameSetting : IExtensible {

        /// <summary>
        /// Null means never set or cleared; the public property then reads as 0.
        /// </summary>
        private int? _nVideoLevel;
        private int? _nSongVolume;
        private int? _nSEVolume;

        /// <summary>
        /// TwosComplement writes a plain varint, so negative values take ten bytes instead of a
        /// zigzag encoding.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nVideoLevel", DataFormat = DataFormat.TwosComplement)]
        public int nVideoLevel {
            get { return _nVideoLevel ?? default(int); }
            set { _nVideoLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nVideoLevelSpecified {
            get { return (_nVideoLevel != null); }
            // Acts only when the flag would change: true on an unset field stores the getter's 0,
            // and false clears the field to null.
            set { if(value==(_nVideoLevel==null))_nVideoLevel=value?nVideoLevel:(int?)null; }
        }
        /// <summary>
        /// protobuf-net finds this by its ShouldSerialize name pattern and omits the field when it
        /// returns false.
        /// </summary>
        private bool ShouldSerializenVideoLevel() { return nVideoLevelSpecified; }
        private void ResetnVideoLevel() { nVideoLevelSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name = @"nSongVolume", DataFormat = DataFormat.TwosComplement)]
        public int nSongVolume {
            get { return _nSongVolume ?? default(int); }
            set { _nSongVolume = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSongVolumeSpecified {
            get { return (_nSongVolume != null); }
            set { if(value==(_nSongVolume==null))_nSongVolume=value?nSongVolume:(int?)null; }
        }
        private bool ShouldSerializenSongVolume() { return nSongVolumeSpecified; }
        private void ResetnSongVolume() { nSongVolumeSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name = @"nSEVolume", DataFormat = DataFormat.TwosComplement)]
        public int nSEVolume {
            get { return _nSEVolume ?? default(int); }
            set { _nSEVolume = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSEVolumeSpecified {
            get { return (_nSEVolume != null); }
            set { if(value==(_nSEVolume==null))_nSEVolume=value?nSEVolume:(int?)null; }
        }
        private bool ShouldSerializenSEVolume() { return nSEVolumeSpecified; }
        private void ResetnSEVolume() { nSEVolumeSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// Holds fields that protobuf-net could not match to a member, creating the store only when
        /// asked.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
