/*
 * Defines the request and reply contracts for changing a role's list of integer assets, both read
 * and written through protobuf-net. The request names a role, a source channel, an update mode and
 * an asset type, and carries one integer list. The reply has an error code, fields named like the
 * request's role, source and asset type under different tag numbers, and two integer lists named
 * for the old and new contents. Optional scalars and enums use the nullable presence pattern.
 * Lists are always present and are simply empty when nothing was sent.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.IO;
using global::System.ComponentModel;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::ProtoBuf;

/// <summary>
/// 更新玩家身上资产
/// </summary>
namespace RALSAVO
{
    /// <summary>
    /// Tag numbers do not line up with the reply: the role ID is tag 1 here but tag 2 in
    /// PDBUpdateRoleAssetResp. Code that copies values between the two must do it property by
    /// property, not by tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBUpdateRoleAssetReq")]
    public class PDBUpdateRoleAssetReq : IExtensible, IReq
    {
        public PDBUpdateRoleAssetReq() {}
        
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            // The role ID is 64-bit and reads as 0 when unset, so check nRoleIDSpecified before
            // treating 0 as a value that was sent.
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private SourceChannel? _source;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SourceChannel source
        {
            // An unset source reads as enmSourceChannel_None but is left off the wire. Assigning
            // enmSourceChannel_None explicitly makes the field specified, so it is written.
            get { return _source ?? SourceChannel.enmSourceChannel_None; }
            set { _source = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sourceSpecified
        {
            get { return _source != null; }
            set { if (value == (_source == null)) _source = value ? this.source : (SourceChannel?)null; }
        }
        private bool ShouldSerializesource() { return sourceSpecified; }
        private void Resetsource() { sourceSpecified = false; }

        private UpdateMeans? _updateMeans;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"updateMeans", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public UpdateMeans updateMeans
        {
            // The same presence rule applies as for source. An unset update mode reads as
            // enmUpdateMeans_None but stays null internally, so updateMeansSpecified is the only
            // way to tell whether the sender chose a mode.
            get { return _updateMeans ?? UpdateMeans.enmUpdateMeans_None; }
            set { _updateMeans = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool updateMeansSpecified
        {
            get { return _updateMeans != null; }
            set { if (value == (_updateMeans == null)) _updateMeans = value ? this.updateMeans : (UpdateMeans?)null; }
        }
        private bool ShouldSerializeupdateMeans() { return updateMeansSpecified; }
        private void ResetupdateMeans() { updateMeansSpecified = false; }

        private int? _nAssetType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nAssetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nAssetType
        {
            get { return _nAssetType ?? default(int); }
            set { _nAssetType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nAssetTypeSpecified
        {
            get { return _nAssetType != null; }
            set { if (value == (_nAssetType == null)) _nAssetType = value ? this.nAssetType : (int?)null; }
        }
        private bool ShouldSerializenAssetType() { return nAssetTypeSpecified; }
        private void ResetnAssetType() { nAssetTypeSpecified = false; }

        /// <summary>
        /// The list is readonly and created up front, so the getter never returns null and there is
        /// no setter. Callers fill it with Add or AddRange, and protobuf-net appends decoded
        /// elements into this same instance.
        /// </summary>
        private readonly List<int> _arrAsset = new List<int>();
        /// <summary>
        /// The list is not marked packed, so each element gets its own tag 5 header followed by a
        /// varint. Three values produce three tagged entries, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"arrAsset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> arrAsset
        {
            get { return _arrAsset; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// All scalars are optional and the lists may be empty, so a valid reply can carry nothing but
    /// nErrorCode. Readers should check the Specified flags before using the other fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBUpdateRoleAssetResp")]
    public class PDBUpdateRoleAssetResp : IExtensible, IResp
    {
        public PDBUpdateRoleAssetResp() {}
        
        private int? _nErrorCode;
        /// <summary>
        /// Like the error code in PDBCreateRoleResp, this uses ZigZag so negative values stay
        /// short. An explicitly assigned 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private SourceChannel? _source;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SourceChannel source
        {
            get { return _source ?? SourceChannel.enmSourceChannel_None; }
            set { _source = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sourceSpecified
        {
            get { return _source != null; }
            set { if (value == (_source == null)) _source = value ? this.source : (SourceChannel?)null; }
        }
        private bool ShouldSerializesource() { return sourceSpecified; }
        private void Resetsource() { sourceSpecified = false; }

        private int? _nAssetType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nAssetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nAssetType
        {
            get { return _nAssetType ?? default(int); }
            set { _nAssetType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nAssetTypeSpecified
        {
            get { return _nAssetType != null; }
            set { if (value == (_nAssetType == null)) _nAssetType = value ? this.nAssetType : (int?)null; }
        }
        private bool ShouldSerializenAssetType() { return nAssetTypeSpecified; }
        private void ResetnAssetType() { nAssetTypeSpecified = false; }

        /// <summary>
        /// Both lists start empty and are never null. Repeated fields have no Specified flag, so an
        /// empty list on the wire cannot be told apart from one that was never filled.
        /// </summary>
        private readonly List<int> _arrOldAsset = new List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"arrOldAsset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> arrOldAsset
        {
            get { return _arrOldAsset; }
        }

        private readonly List<int> _arrNewAsset = new List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"arrNewAsset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> arrNewAsset
        {
            get { return _arrNewAsset; }
        }
        /// <summary>
        /// Keeps fields with undeclared tags from a received message, so re-serializing this object
        /// writes them back.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
