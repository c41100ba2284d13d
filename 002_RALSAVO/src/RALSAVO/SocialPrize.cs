/*
 * Holds one protobuf-net message record with seven numbered fields, using a nullable backing field
 * for each one. Each property returns a default when its field is null, and the Specified,
 * ShouldSerialize and Reset members read or clear that null state to decide what gets written. The
 * prize field differs: it is a nested message held by reference with no Specified pair, so a null
 * reference alone means it is absent. Unrecognized field numbers are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// 社交-奖励数据
    /// </summary>
    [global::System.Serializable]
    [ProtoContract(Name = @"SocialPrize")]
    public class SocialPrize : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// roleID reads as 0 when absent; roleIDSpecified is the only way to tell that case from an
        /// explicit 0.
        /// </summary>
        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set
            {
                if (value == (_roleID == null))
                    _roleID = value ? roleID : (long?)null;
            }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        private SocialPrizeType? _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SocialPrizeType type
        {
            // An absent type reads as enmSocialPrizeType_None, so code that branches on type sees
            // the same value whether the sender left it out or sent it explicitly.
            get { return _type ?? SocialPrizeType.enmSocialPrizeType_None; }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set
            {
                // Setting typeSpecified to true on an unset field stores enmSocialPrizeType_None
                // and makes it present. Setting it to false clears the field, and a request
                // matching the current state does nothing.
                if (value == (_type == null))
                    _type = value ? type : (SocialPrizeType?)null;
            }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private uint? _time;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint time
        {
            // time is a uint written as a varint; this class sets no unit or range, and 0 is
            // returned both when absent and for an explicit 0.
            get { return _time ?? default(uint); }
            set { _time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timeSpecified
        {
            get { return _time != null; }
            set
            {
                if (value == (_time == null))
                    _time = value ? time : (uint?)null;
            }
        }
        private bool ShouldSerializetime() { return timeSpecified; }
        private void Resettime() { timeSpecified = false; }

        private uint? _prizeID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"prizeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint prizeID
        {
            get { return _prizeID ?? default(uint); }
            set { _prizeID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool prizeIDSpecified
        {
            get { return _prizeID != null; }
            set
            {
                if (value == (_prizeID == null))
                    _prizeID = value ? prizeID : (uint?)null;
            }
        }
        private bool ShouldSerializeprizeID() { return prizeIDSpecified; }
        private void ResetprizeID() { prizeIDSpecified = false; }

        private string _roleName;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName
        {
            get { return _roleName ?? string.Empty; }
            set { _roleName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleNameSpecified
        {
            get { return _roleName != null; }
            set
            {
                if (value == (_roleName == null))
                    _roleName = value ? roleName : (string)null;
            }
        }
        private bool ShouldSerializeroleName() { return roleNameSpecified; }
        private void ResetroleName() { roleNameSpecified = false; }

        /// <summary>
        /// Unlike the other fields, prize has no Specified, ShouldSerialize or Reset members.
        /// protobuf-net writes it as a nested message only when the reference is non-null, and
        /// DefaultValue(null) marks null as its default.
        /// </summary>
        private ItemGained _prize;
        /// <summary>
        /// 被赠送的礼物
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"prize", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ItemGained prize
        {
            // Returns null when no prize was set, so callers must check for null before using it,
            // unlike the string and number properties, which never return null.
            get { return _prize; }
            set { _prize = value; }
        }

        private string _greetings;
        /// <summary>
        /// 赠送有礼时对收礼人的祝福寄语
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"greetings", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string greetings
        {
            // A null greeting reads as an empty string, while greetingsSpecified shows whether one
            // was actually set. Assigning "" makes it present and sends an empty field.
            get { return _greetings ?? ""; }
            set { _greetings = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool greetingsSpecified
        {
            get { return _greetings != null; }
            set
            {
                if (value == (_greetings == null))
                    _greetings = value ? greetings : (string)null;
            }
        }
        private bool ShouldSerializegreetings() { return greetingsSpecified; }
        private void Resetgreetings() { greetingsSpecified = false; }

        /// <summary>
        /// Keeps field numbers other than 1 to 7 found in incoming data, so a received message can
        /// be reserialized without losing them. It is created only when protobuf-net requests it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
