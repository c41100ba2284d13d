/*
 * Carries two optional fields: an unsigned postIndex and a signed postPower. Each one keeps its
 * presence in a nullable backing field, exposed through its Specified property and passed to
 * protobuf-net through ShouldSerialize. An unset field is left out of the message and reads back
 * as 0.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSSetPostPowerReq")]
    public class RLSSetPostPowerReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private uint? _postIndex;

        private int? _postPower;
        private global::ProtoBuf.IExtension extensionObject;

        public RLSSetPostPowerReq() { }

        /// <summary>
        /// postIndex is a plain uint here, while RLSSetPostNameNoti uses the GuildPostType enum for
        /// its post index; this class does no conversion between the two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"postIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint postIndex
        {
            get => _postIndex ?? default(uint);
            set => _postIndex = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool postIndexSpecified
        {
            get => _postIndex != null;
            set
            {
                if (value == (_postIndex == null))
                {
                    _postIndex = value ? this.postIndex : (uint?)null;
                }
            }
        }

        private bool ShouldSerializepostIndex() => postIndexSpecified;
        private void ResetpostIndex() => postIndexSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"postPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int postPower
        {
            get => _postPower ?? default(int);
            set => _postPower = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool postPowerSpecified
        {
            get => _postPower != null;
            set
            {
                // Switching presence on for an absent postPower records 0 explicitly, so a zero
                // power is then sent.
                if (value == (_postPower == null))
                {
                    _postPower = value ? this.postPower : (int?)null;
                }
            }
        }

        private bool ShouldSerializepostPower() => postPowerSpecified;
        private void ResetpostPower() => postPowerSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
