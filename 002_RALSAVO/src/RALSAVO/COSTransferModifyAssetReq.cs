/*
 * Holds a request message with a role ID and three optional int amounts (money, score and gcoin)
 * under tags 1 to 4. Each amount is written only after it has been assigned, or after its
 * Specified flag is set to true. A message can therefore carry any subset of the three amounts. An
 * unset amount reads as 0 through its property, so only the matching Specified flag tells it apart
 * from an explicit 0.
 */
using System;
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSTransferModifyAssetReq")]
    public partial class COSTransferModifyAssetReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSTransferModifyAssetReq() { }

        private long? _nRoleID; [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID { get { return _nRoleID ?? default(long); } set { _nRoleID = value; } }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) { _nRoleID = value ? _nRoleID = nRoleID : _nRoleID = null; } }
        }

        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// TwosComplement sends an int as a plain varint. 100 takes one byte and 1000 takes two.
        /// Any negative value, such as -5, takes ten bytes because it is sign-extended to 64 bits.
        /// </summary>
        private int? _nMoney; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nMoney { get { return _nMoney ?? default(int); } set { _nMoney = value; } }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMoneySpecified {
            get { return _nMoney != null; }
            // If _nMoney is null and true is passed, the getter's 0 is stored, so the message will
            // carry an explicit zero amount.
            set { if (value == (_nMoney == null)) { _nMoney = value ? _nMoney = nMoney : _nMoney = null; } }
        }

        /// <summary>
        /// protobuf-net writes tag 2 only while _nMoney holds a value.
        /// </summary>
        private bool ShouldSerializenMoney() { return nMoneySpecified; }
        private void ResetnMoney() { nMoneySpecified = false; }

        private int? _nScore; [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nScore { get { return _nScore ?? default(int); } set { _nScore = value; } }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nScoreSpecified {
            get { return _nScore != null; }
            // False on a set score returns it to null, so tag 3 is dropped from the output.
            set { if (value == (_nScore == null)) { _nScore = value ? _nScore = nScore : _nScore = null; } }
        }

        private bool ShouldSerializenScore() { return nScoreSpecified; }
        /// <summary>
        /// Reset clears presence rather than storing 0. Afterwards nScore still reads 0, but tag 3
        /// is omitted.
        /// </summary>
        private void ResetnScore() { nScoreSpecified = false; }

        /// <summary>
        /// Gcoin is tag 4 in this request but tag 5 in the reply.
        /// </summary>
        private int? _nGcoin; [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nGcoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nGcoin { get { return _nGcoin ?? default(int); } set { _nGcoin = value; } }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nGcoinSpecified {
            get { return _nGcoin != null; }
            set { if (value == (_nGcoin == null)) { _nGcoin = value ? _nGcoin = nGcoin : _nGcoin = null; } }
        }

        private bool ShouldSerializenGcoin() { return nGcoinSpecified; }
        /// <summary>
        /// Clears _nGcoin so the next encode omits tag 4.
        /// </summary>
        private void ResetnGcoin() { nGcoinSpecified = false; }


        /// <summary>
        /// Keeps any tags this class does not declare, so they round-trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
