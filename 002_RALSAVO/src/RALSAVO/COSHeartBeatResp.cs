/*
 * Carries a response with an error code in tag 1 and a server time in tag 3. Both are optional,
 * and each has a nullable backing value whose Specified property decides, through the
 * ShouldSerialize methods, whether protobuf-net writes it.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSHeartBeatResp")]
    public class COSHeartBeatResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSHeartBeatResp() {}
        
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag encoding: -1 goes out as 1 in a single byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set { if (value == (_nErrorCode==null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        
        private long? _nServerTime;
        /// <summary>
        /// A plain varint of a long uses one byte for values up to 127 and one more byte for each
        /// further seven bits, so 1,000,000,000 takes five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nServerTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nServerTime
        {
            // An unset time reads as 0; check nServerTimeSpecified before treating 0 as a real
            // value.
            get { return _nServerTime ?? default(long); }
            set { _nServerTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nServerTimeSpecified
        {
            get { return _nServerTime != null; }
            set { if (value == (_nServerTime==null)) _nServerTime = value ? this.nServerTime : (long?)null; }
        }
        private bool ShouldSerializenServerTime() { return nServerTimeSpecified; }
        private void ResetnServerTime() { nServerTimeSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
