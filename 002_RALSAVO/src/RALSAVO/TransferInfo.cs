/*
 * Carries item trade data as a protobuf-net message: a role ID, a repeated list of ItemExtra
 * entries, three int amounts and two confirmation flags, on fields 1 to 7. Scalar fields use the
 * same nullable backing plus Specified, ShouldSerialize and Reset pattern as ItemBuffer, so an
 * unset field and a default value stay distinct and only present fields are written. The list has
 * no such flag and is written only when it has entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;


namespace RALSAVO
{
    ///// 物品交易信息
    [Serializable]
    [ProtoContract(Name = "TransferInfo")]
    public class TransferInfo : IExtensible
    {
        public TransferInfo() { }

        /// <summary>
        /// The backing field is a long, so role IDs beyond the int range fit; an unset ID reads 0L.
        /// </summary>
        private long? _nRoleID;
        [ProtoMember(1, IsRequired = false, Name = "nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? 0L; }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            // On a new object, nRoleIDSpecified = true stores 0L and makes the field present.
            // Setting it to false afterwards nulls the field again.
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// The list is readonly and has no setter, so callers fill or clear this same list.
        /// protobuf-net appends decoded ItemExtra entries to it, so reading into a reused object
        /// adds to what is already there.
        /// </summary>
        private readonly List<ItemExtra> _arrTransferItem = new List<ItemExtra>();
        [ProtoMember(2, Name = "arrTransferItem", DataFormat = DataFormat.Default)]
        public List<ItemExtra> arrTransferItem
        {
            get { return _arrTransferItem; }
        }

        /// <summary>
        /// nMoney, nScore and nGCoin are independent int fields 3 to 5. Each reads 0 when unset,
        /// and assigning 0 still marks it present.
        /// </summary>
        private int? _nMoney;
        [ProtoMember(3, IsRequired = false, Name = "nMoney", DataFormat = DataFormat.TwosComplement)]
        public int nMoney
        {
            get { return _nMoney ?? 0; }
            set { _nMoney = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nMoneySpecified
        {
            get { return _nMoney != null; }
            set { if (value == (_nMoney == null)) _nMoney = value ? this.nMoney : (int?)null; }
        }
        private bool ShouldSerializenMoney() { return nMoneySpecified; }
        private void ResetnMoney() { nMoneySpecified = false; }

        private int? _nScore;
        [ProtoMember(4, IsRequired = false, Name = "nScore", DataFormat = DataFormat.TwosComplement)]
        public int nScore
        {
            get { return _nScore ?? 0; }
            set { _nScore = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nScoreSpecified
        {
            get { return _nScore != null; }
            set { if (value == (_nScore == null)) _nScore = value ? this.nScore : (int?)null; }
        }
        private bool ShouldSerializenScore() { return nScoreSpecified; }
        private void ResetnScore() { nScoreSpecified = false; }

        private int? _nGCoin;
        [ProtoMember(5, IsRequired = false, Name = "nGCoin", DataFormat = DataFormat.TwosComplement)]
        public int nGCoin
        {
            get { return _nGCoin ?? 0; }
            set { _nGCoin = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nGCoinSpecified
        {
            get { return _nGCoin != null; }
            set { if (value == (_nGCoin == null)) _nGCoin = value ? this.nGCoin : (int?)null; }
        }
        private bool ShouldSerializenGCoin() { return nGCoinSpecified; }
        private void ResetnGCoin() { nGCoinSpecified = false; }

        private bool? _bItemConfirm;
        /// <summary>
        /// With the default data format, a bool is written as a varint of 0 or 1.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = "bItemConfirm", DataFormat = DataFormat.Default)]
        public bool bItemConfirm
        {
            // An unset flag reads false, the same as an explicit false. Only bItemConfirmSpecified
            // tells the two apart.
            get { return _bItemConfirm ?? false; }
            set { _bItemConfirm = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool bItemConfirmSpecified
        {
            get { return _bItemConfirm != null; }
            // Setting true on an unset flag stores false and makes the field present, so false is
            // then written rather than left out.
            set { if (value == (_bItemConfirm == null)) _bItemConfirm = value ? this.bItemConfirm : (bool?)null; }
        }
        private bool ShouldSerializebItemConfirm() { return bItemConfirmSpecified; }
        private void ResetbItemConfirm() { bItemConfirmSpecified = false; }

        private bool? _bTranConfirm;
        [ProtoMember(7, IsRequired = false, Name = "bTranConfirm", DataFormat = DataFormat.Default)]
        public bool bTranConfirm
        {
            get { return _bTranConfirm ?? false; }
            set { _bTranConfirm = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool bTranConfirmSpecified
        {
            get { return _bTranConfirm != null; }
            set { if (value == (_bTranConfirm == null)) _bTranConfirm = value ? this.bTranConfirm : (bool?)null; }
        }
        private bool ShouldSerializebTranConfirm() { return bTranConfirmSpecified; }
        private void ResetbTranConfirm() { bTranConfirmSpecified = false; }

        /// <summary>
        /// Keeps unknown wire fields so they survive a round trip, as in ItemBuffer.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
