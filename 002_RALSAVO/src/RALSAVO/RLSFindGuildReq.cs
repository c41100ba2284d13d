/*
 * Describes a guild search request with three optional fields: a FindType selector, a numeric
 * guildID and a guildName string. Each field keeps a nullable backing value that doubles as its
 * presence flag. The XSpecified properties read and toggle that flag, and protobuf-net calls
 * ShouldSerializeX to skip absent fields when writing. Unset fields read as defaults
 * (enmFindType_None, 0, empty string), so callers must check the Specified flags to tell an absent
 * field from one sent with the default value.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSFindGuildReq")]
    public class RLSFindGuildReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private FindType? _findType;

        private uint? _guildID;
        private string _guildName;
        private global::ProtoBuf.IExtension extensionObject;

        public RLSFindGuildReq() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"findType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public FindType findType
        {
            get => _findType ?? FindType.enmFindType_None;
            set => _findType = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool findTypeSpecified
        {
            get => _findType != null;
            set
            {
                // Acts only when the requested state differs from the current one. Setting true on
                // an absent field stores the default (enmFindType_None here), setting false drops
                // the value, and repeating either is a no-op.
                if (value == (_findType == null))
                {
                    _findType = value ? this.findType : (FindType?)null;
                }
            }
        }

        private bool ShouldSerializefindType() => findTypeSpecified;
        private void ResetfindType() => findTypeSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint guildID
        {
            get => _guildID ?? default(uint);
            set => _guildID = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guildIDSpecified
        {
            get => _guildID != null;
            set
            {
                if (value == (_guildID == null))
                {
                    _guildID = value ? this.guildID : (uint?)null;
                }
            }
        }

        private bool ShouldSerializeguildID() => guildIDSpecified;
        private void ResetguildID() => guildIDSpecified = false;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string guildName
        {
            // An absent name reads as an empty string, while assigning null through the setter
            // clears presence, so guildName = null makes guildNameSpecified false.
            get => _guildName ?? "";
            set => _guildName = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool guildNameSpecified
        {
            get => _guildName != null;
            set
            {
                if (value == (_guildName == null))
                {
                    _guildName = value ? this.guildName : null;
                }
            }
        }

        private bool ShouldSerializeguildName() => guildNameSpecified;
        private void ResetguildName() => guildNameSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
