/*
 * Asks for a role to use or buy items: a source channel, up to two target ids, the list of item
 * operations, a buy flag and two integer options. Tags 1 to 4 have the same names and types as in
 * the use notification, and tags 5 to 8 are added. Every scalar keeps its presence in a nullable
 * field; the property returns a default when the field is absent. The Specified, ShouldSerialize
 * and Reset members let code and protobuf-net omit or clear a field. Nothing here checks that the
 * fields agree with one another.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"PDBUseItemReq")]
    public class PDBUseItemReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
    {
        /// <summary>
        /// All scalar backing fields start null, so a freshly built request serializes only the
        /// fields the caller assigns. An untouched instance writes no field bytes apart from any
        /// extension data.
        /// </summary>
        private long? _nRoleID;
        private SourceChannel? _source;
        private long? _nTargetID;
        private readonly global::System.Collections.Generic.List<OperateItemInfo> _arrOperateItemInfo = new global::System.Collections.Generic.List<OperateItemInfo>();
        /// <summary>
        /// Stays null unless set. bBuy then reads false, and only bBuySpecified shows whether false
        /// was actually sent.
        /// </summary>
        private bool? _bBuy;
        /// <summary>
        /// A second, independent target. It is encoded exactly like nTargetID, with plain
        /// two's-complement varints, so a negative value costs ten bytes.
        /// </summary>
        private long? _nTargetID2;
        private int? _nOption1;
        private int? _nOption2;
        private global::ProtoBuf.IExtension extensionObject;

        public PDBUseItemReq()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set
            {
                // Only a change of presence has an effect. With _nRoleID null, setting true stores
                // 0; with 7 stored, setting true keeps 7 and setting false sets null.
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SourceChannel source
        {
            // When the source is absent, this falls back to enmSourceChannel_None, the same
            // default the notification uses.
            get { return _source ?? SourceChannel.enmSourceChannel_None; }
            set { _source = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sourceSpecified
        {
            get { return _source != null; }
            set
            {
                if (value == (_source == null))
                    _source = value ? this.source : (SourceChannel?)null;
            }
        }
        private bool ShouldSerializesource() { return sourceSpecified; }
        private void Resetsource() { sourceSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nTargetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nTargetID
        {
            get { return _nTargetID ?? default(long); }
            set { _nTargetID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTargetIDSpecified
        {
            get { return _nTargetID != null; }
            set
            {
                if (value == (_nTargetID == null))
                    _nTargetID = value ? this.nTargetID : (long?)null;
            }
        }
        private bool ShouldSerializenTargetID() { return nTargetIDSpecified; }
        private void ResetnTargetID() { nTargetIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, Name = @"arrOperateItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OperateItemInfo> arrOperateItemInfo
        {
            // No setter, so deserialization appends into this list. Callers build the operation
            // list with Add before sending.
            get { return _arrOperateItemInfo; }
        }

        /// <summary>
        /// A bool is written as a one-byte varint after its tag: 1 for true, 0 for false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"bBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bBuy
        {
            get { return _bBuy ?? default(bool); }
            set { _bBuy = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bBuySpecified
        {
            get { return _bBuy != null; }
            set
            {
                // Setting bBuySpecified true on an unset flag stores false, which is then written
                // explicitly as 0 rather than omitted.
                if (value == (_bBuy == null))
                    _bBuy = value ? this.bBuy : (bool?)null;
            }
        }
        private bool ShouldSerializebBuy() { return bBuySpecified; }
        private void ResetbBuy() { bBuySpecified = false; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nTargetID2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nTargetID2
        {
            get { return _nTargetID2 ?? default(long); }
            set { _nTargetID2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTargetID2Specified
        {
            get { return _nTargetID2 != null; }
            set
            {
                if (value == (_nTargetID2 == null))
                    _nTargetID2 = value ? this.nTargetID2 : (long?)null;
            }
        }
        private bool ShouldSerializenTargetID2() { return nTargetID2Specified; }
        private void ResetnTargetID2() { nTargetID2Specified = false; }

        /// <summary>
        /// Option values go out as two's-complement varints with no ZigZag, so -1 takes ten bytes
        /// while 1 takes one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nOption1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nOption1
        {
            get { return _nOption1 ?? default(int); }
            set { _nOption1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nOption1Specified
        {
            get { return _nOption1 != null; }
            set
            {
                if (value == (_nOption1 == null))
                    _nOption1 = value ? this.nOption1 : (int?)null;
            }
        }
        private bool ShouldSerializenOption1() { return nOption1Specified; }
        private void ResetnOption1() { nOption1Specified = false; }

        /// <summary>
        /// Same encoding and presence rules as nOption1, under tag 8; the two options are stored
        /// and sent independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"nOption2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nOption2
        {
            get { return _nOption2 ?? default(int); }
            set { _nOption2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nOption2Specified
        {
            get { return _nOption2 != null; }
            set
            {
                if (value == (_nOption2 == null))
                    _nOption2 = value ? this.nOption2 : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds the ShouldSerialize and Reset members by name, so renaming the
        /// property without them breaks the omit-when-unset behavior.
        /// </summary>
        private bool ShouldSerializenOption2() { return nOption2Specified; }
        private void ResetnOption2() { nOption2Specified = false; }
        /// <summary>
        /// Keeps fields whose tags this contract doesn't declare, so passing the request on
        /// unchanged keeps them in the output.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
