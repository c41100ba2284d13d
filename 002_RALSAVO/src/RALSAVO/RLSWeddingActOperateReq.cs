/*
 * Carries a wedding activity operation request as a protobuf-net message. It holds an optional
 * operation kind from WeddingActOpt under tag 1 and an optional integer ID under tag 2. Each has
 * nullable storage plus Specified, ShouldSerialize and Reset members, so only assigned values
 * reach the wire.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;


namespace RALSAVO
{
    /// <summary>
    /// 进行活动操作的请求
    /// </summary> 
    [global::System.Serializable, ProtoContract(Name=@"RLSWeddingActOperateReq")]
    public class RLSWeddingActOperateReq : IExtensible, IReq
    {
        public RLSWeddingActOperateReq() {}
        
        private WeddingActOpt? _opt;
        /// <summary>
        /// The enum goes on the wire as its underlying integer in two's complement form.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"opt", DataFormat = DataFormat.TwosComplement)]
        public WeddingActOpt opt
        {
            // Unset reads as enmWeddingActOperate_Null, so a request built without setting opt
            // reports that value yet writes no tag 1.
            get { return _opt ?? WeddingActOpt.enmWeddingActOperate_Null; }
            set { _opt = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool optSpecified
        {
            get { return null != _opt ; }
            set { if (value == (null == _opt)) _opt = value ? this.opt : (WeddingActOpt?)null; }
        }
        private bool ShouldSerializeopt() { return optSpecified; }
        private void Resetopt() { optSpecified = false; }

        private int? _nOptID;
        [ProtoMember(2, IsRequired = false, Name=@"nOptID", DataFormat = DataFormat.TwosComplement)]
        public int nOptID
        {
            get { return _nOptID ?? default(int); }
            set { _nOptID = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool nOptIDSpecified
        {
            get { return null != _nOptID ; }
            // Assigning nOptID = 0 makes it present and writes tag 2 with 0; only nOptIDSpecified
            // = false removes it again.
            set { if (value == (null == _nOptID)) _nOptID = value ? this.nOptID : (int?)null; }
        }
        private bool ShouldSerializenOptID() { return nOptIDSpecified; }
        private void ResetnOptID() { nOptIDSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
