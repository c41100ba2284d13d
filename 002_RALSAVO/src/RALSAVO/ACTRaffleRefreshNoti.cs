/*
 * Declares a protobuf-net notification message with optional roleID, actSubType, nStartTime and
 * reason at tags 1 to 4, a repeated RafflePrize list at tag 5 and an optional ItemBase at tag 6.
 * The scalars and enums use nullable backing fields, so only assigned ones are written and readers
 * can tell an absent field from a default value. The list is created with the object and filled in
 * place, and the ItemBase is sent only when it is not null.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"ACTRaffleRefreshNoti")]
    [global::System.Serializable]
    public partial class ACTRaffleRefreshNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {

        private long? _roleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set
            {
                bool b = value;
                if (b == (_roleID == null)) _roleID = b ? this.roleID : default(long?);
            }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        /// <summary>
        /// An absent field reads as enmActSubType_None, the same fallback that ACTRaffleBatchReq
        /// and ACTRaffleBatchResp use.
        /// </summary>
        private ActSubType? _actSubType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActSubType actSubType
        {
            get { return _actSubType ?? ActSubType.enmActSubType_None; }
            set { _actSubType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool actSubTypeSpecified
        {
            get { return _actSubType != null; }
            set
            {
                bool b = value;
                if (b == (_actSubType == null)) _actSubType = b ? this.actSubType : default(ActSubType?);
            }
        }
        private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
        private void ResetactSubType() { actSubTypeSpecified = false; }

        private int? _nStartTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nStartTime
        {
            get { return _nStartTime ?? default(int); }
            set { _nStartTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStartTimeSpecified
        {
            get { return _nStartTime != null; }
            set
            {
                bool b = value;
                if (b == (_nStartTime == null)) _nStartTime = b ? this.nStartTime : default(int?);
            }
        }
        private bool ShouldSerializenStartTime() { return nStartTimeSpecified; }
        private void ResetnStartTime() { nStartTimeSpecified = false; }

        /// <summary>
        /// An absent field reads as enmRefreshReason_Normal, so an omitted reason and an explicit
        /// enmRefreshReason_Normal can be told apart only through reasonSpecified.
        /// </summary>
        private RefreshReason? _reason;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RefreshReason reason
        {
            get { return _reason ?? RefreshReason.enmRefreshReason_Normal; }
            set { _reason = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reasonSpecified
        {
            get { return _reason != null; }
            set
            {
                bool b = value;
                // Example: with no reason set, reasonSpecified = true stores
                // enmRefreshReason_Normal as an explicit value so it is serialized; setting it
                // false later returns it to null.
                if (b == (_reason == null)) _reason = b ? this.reason : default(RefreshReason?);
            }
        }
        private bool ShouldSerializereason() { return reasonSpecified; }
        private void Resetreason() { reasonSpecified = false; }

        /// <summary>
        /// Never null and has no setter. Decoding appends each RafflePrize to this list, and an
        /// empty list puts nothing on the wire for tag 5.
        /// </summary>
        private readonly List<RafflePrize> _prizeList = new List<RafflePrize>();
        [global::ProtoBuf.ProtoMember(5, Name = @"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RafflePrize> prizeList
        {
            get { return _prizeList; }
        }

        /// <summary>
        /// Optional embedded message at tag 6. DefaultValue(null) marks null as the default, and a
        /// null cost is not written.
        /// </summary>
        private ItemBase _stItemCost;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"stItemCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ItemBase stItemCost
        {
            get { return _stItemCost; }
            set { _stItemCost = value; }
        }

        /// <summary>
        /// Keeps tags this class does not declare so they pass through a read and a write
        /// unchanged; the store is created lazily.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
