/*
 * Replies to an answer-to-friend-request call with an error code and the adder's ID, both optional
 * protobuf fields tracked through nullable backing fields and Specified flags, and written only
 * when present.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"RLSAnswerAddFriendResp")]
    [global::System.Serializable]
    public class RLSAnswerAddFriendResp : global::ProtoBuf.IExtensible ,global::ProtoBuf.IResp {
        public RLSAnswerAddFriendResp() {}

        /// <summary>
        /// ZigZag encoding keeps small negative codes short: -1 is written as 1 and 1 as 2, where a
        /// plain varint would spend ten bytes on -1. The getter returns 0 when the code is absent,
        /// so nErrorCodeSpecified is the only way to tell a missing code from an explicit 0.
        /// </summary>
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified    { 
            get { return _nErrorCode != null; }
            set
            {
                // Turning the flag on for an absent code stores 0 so that 0 is written explicitly;
                // turning it off clears the code; repeating the current state is a no-op.
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;

        private long? _adderID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"adderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long adderID
        {
            get { return _adderID ?? default(long); }
            set { _adderID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool adderIDSpecified    { 
            get { return _adderID != null; }
            set
            {
                if (value == (_adderID == null))
                    _adderID = value ? this.adderID : (long?)null;
            }
        }
        private bool ShouldSerializeadderID() => adderIDSpecified;
        private void ResetadderID() => adderIDSpecified = false;

        IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
