/*
 * Carries a response with an error code in tag 1 and an optional nested BanInfo in tag 2. The code
 * uses a nullable backing value with a Specified switch, while the nested message is absent simply
 * by being null.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSBanResp")]
    public class COSBanResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSBanResp() {}
        
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps small negative codes short. -1 is written as 1 in one byte, 1 as 2 and -2
        /// as 3, where a plain varint would spend ten bytes on -1.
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
        
        private BanInfo _stBanInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stBanInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BanInfo stBanInfo
        {
            // Returns null when no BanInfo was received, so callers must check before reading it.
            get { return _stBanInfo; }
            set { _stBanInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
