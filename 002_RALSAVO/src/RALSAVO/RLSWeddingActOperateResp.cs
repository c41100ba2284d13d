/*
 * Carries the reply to a wedding activity operation. It holds a zigzag-encoded optional error code
 * under tag 1 and the operation kind under tag 2. Both use nullable backing fields, so presence
 * survives a round trip, and unknown tags are kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;


namespace RALSAVO
{
    /// <summary>
    /// 进行活动操作的响应 
    /// </summary> 
    [global::System.Serializable, ProtoContract(Name=@"RLSWeddingActOperateResp")]
    public class RLSWeddingActOperateResp : IExtensible, IResp
    {
        public RLSWeddingActOperateResp() {}
        
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps negative codes compact: -100 is written as 199, which takes two bytes
        /// rather than ten.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return null != _nErrorCode ; }
            set { if (value == (null == _nErrorCode)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private WeddingActOpt? _opt;
        [ProtoMember(2, IsRequired = false, Name=@"opt", DataFormat = DataFormat.TwosComplement)]
        public WeddingActOpt opt
        {
            // An omitted tag 2 reads as enmWeddingActOperate_Null, so optSpecified is the only way
            // to tell it from a tag sent with that value.
            get { return _opt ?? WeddingActOpt.enmWeddingActOperate_Null; }
            set { _opt = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool optSpecified
        {
            get { return null != _opt ; }
            // Setting true on an absent opt stores enmWeddingActOperate_Null as a present value.
            // Setting false clears any stored operation, and other calls leave the field as it is.
            set { if (value == (null == _opt)) _opt = value ? this.opt : (WeddingActOpt?)null; }
        }
        private bool ShouldSerializeopt() { return optSpecified; }
        private void Resetopt() { optSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
