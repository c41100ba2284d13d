/*
 * Carries a notification with four optional protobuf fields: a 64-bit modifier ID, a guild ID, a
 * GuildPostType post index and a new post name. Every field pairs a nullable backing value with a
 * Specified property and a ShouldSerialize method, so protobuf-net writes only the fields that
 * hold a value. Reading returns defaults for missing ones: 0, 0, enmGuildPostType_None and an
 * empty string.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSSetPostNameNoti")]
    public class RLSSetPostNameNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        private long? _nModifierID;
        private int? _nGuildID;

        private GuildPostType? _nPostIndex;
        private string _szNewPostName;
        private global::ProtoBuf.IExtension extensionObject;

        public RLSSetPostNameNoti() { }

        /// <summary>
        /// A signed 64-bit value under two's complement, so a negative modifier ID takes ten bytes
        /// on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nModifierID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nModifierID
        {
            get => _nModifierID ?? 0L;
            set => _nModifierID = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nModifierIDSpecified
        {
            get => _nModifierID != null;
            set
            {
                if (value == (_nModifierID == null))
                {
                    _nModifierID = value ? this.nModifierID : (long?)null;
                }
            }
        }

        private bool ShouldSerializenModifierID() => nModifierIDSpecified;
        private void ResetnModifierID() => nModifierIDSpecified = false;

        /// <summary>
        /// The guild ID here is a signed int, unlike the uint guildID in RLSFindGuildReq; a
        /// negative value is written as a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nGuildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nGuildID
        {
            get => _nGuildID ?? 0;
            set => _nGuildID = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nGuildIDSpecified
        {
            get => _nGuildID != null;
            set
            {
                if (value == (_nGuildID == null))
                {
                    _nGuildID = value ? this.nGuildID : (int?)null;
                }
            }
        }

        private bool ShouldSerializenGuildID() => nGuildIDSpecified;
        private void ResetnGuildID() => nGuildIDSpecified = false;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nPostIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GuildPostType nPostIndex
        {
            // An absent index reads as enmGuildPostType_None, so a post index sent with that value
            // looks the same as one left out unless nPostIndexSpecified is checked.
            get => _nPostIndex ?? GuildPostType.enmGuildPostType_None;
            set => _nPostIndex = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPostIndexSpecified
        {
            get => _nPostIndex != null;
            set
            {
                // Example: with _nPostIndex null, nPostIndexSpecified = true stores
                // enmGuildPostType_None; a second true keeps whatever value is already stored.
                if (value == (_nPostIndex == null))
                {
                    _nPostIndex = value ? this.nPostIndex : (GuildPostType?)null;
                }
            }
        }

        private bool ShouldSerializenPostIndex() => nPostIndexSpecified;
        private void ResetnPostIndex() => nPostIndexSpecified = false;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"szNewPostName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szNewPostName
        {
            // A missing name reads as an empty string. Assigning null clears presence, while
            // assigning "" sends an empty name.
            get => _szNewPostName ?? "";
            set => _szNewPostName = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szNewPostNameSpecified
        {
            get => _szNewPostName != null;
            set
            {
                if (value == (_szNewPostName == null))
                {
                    _szNewPostName = value ? this.szNewPostName : null;
                }
            }
        }

        private bool ShouldSerializeszNewPostName() => szNewPostNameSpecified;
        private void ResetszNewPostName() => szNewPostNameSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
