/*
 * Replies to the voice switch with an optional ZigZag error code at field 1 and an optional
 * VoiceType at field 2. Both are nullable, so absent values are skipped on write. When unset, the
 * code reads as 0 and the voice as BackMusic. Each ShouldSerialize and Reset pair works through
 * its Specified property, and an extension slot holds undeclared fields.
 */
using System;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGMSwitchVoiceResp")]
    public class COSGMSwitchVoiceResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified { get { return _nErrorCode != null; } set { if (value == (_nErrorCode==null)) _nErrorCode = value ? this.nErrorCode : (int?)null; } }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private VoiceType? _voice;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"voice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// <summary>
        /// The extension store is allocated only when createIfMissing is true and none exists yet.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
