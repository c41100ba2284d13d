/*
 * Carries a lover rank-info request as a protobuf-net message. It holds a repeated list of 64-bit
 * role IDs under tag 1 and an optional rank type under tag 2, whose presence is tracked apart from
 * its value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;


namespace RALSAVO
{
    /// <summary>
    ///  获得情侣榜信息 
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"RLSGetLoverRankInfoReq")]
    public class RLSGetLoverRankInfoReq : IExtensible, IReq
    {
        public RLSGetLoverRankInfoReq() {}
        
        /// <summary>
        /// The list is readonly with no setter, so it is never null; callers add IDs to it in
        /// place. An empty list writes no tag 1 entries at all, and each ID is written as its own
        /// varint.
        /// </summary>
        private readonly List<long> _arrRoleID = new List<long>();
        [ProtoMember(1, Name=@"arrRoleID", DataFormat = DataFormat.TwosComplement)]
        public List<long> arrRoleID
        {
            get { return _arrRoleID; }
        }
            
        private Nullable<RankType> _rankType;
        [ProtoMember(2, IsRequired = false, Name=@"rankType", DataFormat = DataFormat.TwosComplement)]
        public RankType rankType
        {
            // When unset, the getter reads as enmRankType_None, yet no tag 2 is written.
            // rankTypeSpecified is the only way to tell this from an explicitly sent None.
            get { return _rankType ?? RankType.enmRankType_None; }
            set { _rankType = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool rankTypeSpecified
        {
            get { return null != _rankType ; }
            // Setting true on an absent rank type stores enmRankType_None as a present value.
            // Setting false clears any stored type.
            set { if (value == (null == _rankType)) _rankType = value ? this.rankType : (Nullable<RankType>)null; }
        }
        private bool ShouldSerializerankType() { return rankTypeSpecified; }
        private void ResetrankType() { rankTypeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
