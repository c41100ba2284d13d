/*
 * Pushes a voice change as a notification, with one optional VoiceType at field 1 behind a
 * nullable field. The getter falls back to BackMusic when the voice is unset. voiceSpecified
 * reports and toggles presence, and ShouldSerializevoice keeps an unset voice off the wire.
 */
using System;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSSwitchVoiceNoti")]
    public class COSSwitchVoiceNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        private VoiceType? _voice;
        /// <summary>
        /// The enum is written as its underlying integer in a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"voice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VoiceType voice
        {
            get { return _voice ?? RALSAVO.VoiceType.BackMusic; }
            set { _voice = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool voiceSpecified { get { return _voice != null; } set { if (value == (_voice==null)) _voice = value ? this.voice : (VoiceType?)null; } }
        private bool ShouldSerializevoice() { return voiceSpecified; }
        private void Resetvoice() { voiceSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
