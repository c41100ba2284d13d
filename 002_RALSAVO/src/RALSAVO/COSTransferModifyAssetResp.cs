/*
 * Holds a reply message with an error code at tag 1, then role ID, money, score and gcoin at tags
 * 2 to 5. Each of those four sits one tag higher than in the asset request. Every field is
 * optional and is encoded only while its nullable backing field holds a value; an unset field
 * reads as 0. The Specified properties let callers, or the XML serializer, test and clear
 * presence. The ShouldSerialize and Reset methods go through those same properties.
 */
using System;
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSTransferModifyAssetResp")]
    public partial class COSTransferModifyAssetResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        public COSTransferModifyAssetResp() {}

        private int? _nErrorCode;
        /// <summary>
        /// The error code uses ZigZag, unlike the TwosComplement fields below. An error code of -3
        /// is encoded as 5 and fits in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
            // True on an unset code stores 0, which makes a zero error code explicit on the wire.
            // False on a set code clears it.
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _nRoleID;
        /// <summary>
        /// A role ID is a long sent as a plain varint, so a negative ID costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private int? _nMoney;
        /// <summary>
        /// Money is tag 3 here but tag 2 in the request, so the two classes cannot share field
        /// numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nMoney
        {
            get { return _nMoney ?? default(int); }
            set { _nMoney = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMoneySpecified
        {
            get { return _nMoney != null; }
            // Passing the current state again leaves the value alone. For example, true when
            // _nMoney already holds 50 keeps 50.
            set { if (value == (_nMoney == null)) _nMoney = value ? nMoney : (int?)null; }
        }
        private bool ShouldSerializenMoney() { return nMoneySpecified; }
        /// <summary>
        /// Drops money from the next encode. nMoney still reads as 0 afterwards.
        /// </summary>
        private void ResetnMoney() { nMoneySpecified = false; }

        private int? _nScore;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nScore
        {
            get { return _nScore ?? default(int); }
            set { _nScore = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nScoreSpecified
        {
            get { return _nScore != null; }
            // False on a set score returns it to null, so tag 4 is not written.
            set { if (value == (_nScore == null)) _nScore = value ? nScore : (int?)null; }
        }
        private bool ShouldSerializenScore() { return nScoreSpecified; }
        private void ResetnScore() { nScoreSpecified = false; }

        private int? _nGcoin;
        /// <summary>
        /// Gcoin sits at tag 5, the last field. An unset value reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nGcoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nGcoin
        {
            get { return _nGcoin ?? default(int); }
            set { _nGcoin = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nGcoinSpecified
        {
            get { return _nGcoin != null; }
            // True on an unset gcoin stores the getter's 0, so tag 5 is sent as zero.
            set { if (value == (_nGcoin == null)) _nGcoin = value ? nGcoin : (int?)null; }
        }
        private bool ShouldSerializenGcoin() { return nGcoinSpecified; }
        private void ResetnGcoin() { nGcoinSpecified = false; }


        /// <summary>
        /// Stores unrecognised tags, created on demand when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
