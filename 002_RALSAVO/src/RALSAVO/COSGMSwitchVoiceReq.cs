/*
 * Asks to switch to one voice, sent as an optional VoiceType at field 1. It is stored nullable, so
 * leaving it unset omits it from the message. Reset clears it through voiceSpecified.
 */
using System;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGMSwitchVoiceReq")]
    public class COSGMSwitchVoiceReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private VoiceType? _voice;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"voice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VoiceType voice
        {
            // An unset voice reads as BackMusic, not the enum's zero value, so an absent voice and
            // one set to BackMusic look the same here. Check voiceSpecified to tell them apart.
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
