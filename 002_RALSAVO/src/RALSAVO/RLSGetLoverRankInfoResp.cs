/*
 * Carries the lover rank reply. It holds an optional error code and rank type, plus two repeated
 * lists: one of LoverInfo sub-messages and one of integers. The scalars use nullable backing
 * fields with Specified, ShouldSerialize and Reset members, so the serializer writes only values
 * that are present. The lists are exposed read-only and filled in place, so neither is ever null.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;


namespace RALSAVO
{
    /// <summary>
    ///  获得情侣榜信息的响应 
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"RLSGetLoverRankInfoResp")]
    public class RLSGetLoverRankInfoResp : IExtensible, IResp
    {
        public RLSGetLoverRankInfoResp() {}
        
        private int? _nErrorCode;
        /// <summary>
        /// Tag 1 is zigzag-encoded, so a code such as -100 takes two bytes instead of ten.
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

        private Nullable<RankType> _rankType;
        [ProtoMember(2, IsRequired = false, Name=@"rankType", DataFormat = DataFormat.TwosComplement)]
        public RankType rankType
        {
            // An omitted tag 2 reads as enmRankType_None; check rankTypeSpecified where an
            // explicit None must be told apart.
            get { return _rankType ?? RankType.enmRankType_None; }
            set { _rankType = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool rankTypeSpecified
        {
            get { return null != _rankType ; }
            set { if (value == (null == _rankType)) _rankType = value ? this.rankType : (Nullable<RankType>)null; }
        }
        private bool ShouldSerializerankType() { return rankTypeSpecified; }
        private void ResetrankType() { rankTypeSpecified = false; }

        
        private readonly List<LoverInfo> _arrLoverInfo = new List<LoverInfo>();
        /// <summary>
        /// Each LoverInfo is written as its own length-prefixed nested message under tag 3, in list
        /// order.
        /// </summary>
        [ProtoMember(3, Name=@"arrLoverInfo", DataFormat = DataFormat.Default)]
        public List<LoverInfo> arrLoverInfo
        {
            get { return _arrLoverInfo; }
        }
            
        private readonly List<int> _arrValue = new List<int>();
        /// <summary>
        /// Nothing in this class ties the length or order of arrValue to arrLoverInfo. Each list is
        /// serialized independently under its own tag.
        /// </summary>
        [ProtoMember(4, Name=@"arrValue", DataFormat = DataFormat.TwosComplement)]
        public List<int> arrValue
        {
            get { return _arrValue; }
        }
            
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
