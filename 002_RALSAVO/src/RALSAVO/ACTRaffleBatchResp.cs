/*
 * Declares a protobuf-net reply with five optional scalars: a ZigZag-encoded nErrorCode at tag 1,
 * then roleID, actSubType, nStartTime and nBatch at tags 2 to 5. Those four match
 * ACTRaffleBatchReq by name and type but each sits one tag higher, so neither class can be decoded
 * with the other's contract. Each field has a nullable backing value where null means absent, and
 * only fields holding a value are written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"ACTRaffleBatchResp")]
    [global::System.Serializable]
    public partial class ACTRaffleBatchResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {

        /// <summary>
        /// A present 0 and an absent field both read back as 0 through the getter, so check
        /// nErrorCodeSpecified when the difference matters.
        /// </summary>
        private int? _nErrorCode;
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
            set
            {
                bool b = value;
                // Changes the field only when the request differs from the current state, so
                // setting true again keeps the existing code instead of overwriting it with 0.
                if (b == (_nErrorCode == null)) _nErrorCode = b ? this.nErrorCode : default(int?);
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false;}

        private long? _roleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        private void ResetroleID() { roleIDSpecified = false;}

        /// <summary>
        /// Tag 3 here versus tag 2 in the request type; on the wire the field is identified by its
        /// tag, not its name.
        /// </summary>
        private RALSAVO.ActSubType? _actSubType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RALSAVO.ActSubType actSubType
        {
            get { return _actSubType ?? RALSAVO.ActSubType.enmActSubType_None; }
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
                // Turning the flag on while the field is absent stores enmActSubType_None as an
                // explicit value, which is then serialized.
                if (b == (_actSubType == null)) _actSubType = b ? this.actSubType : default(RALSAVO.ActSubType?);
            }
        }
        private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
        private void ResetactSubType() { actSubTypeSpecified = false;}

        /// <summary>
        /// Two's-complement varint: values from 0 upward encode in one to five bytes, and negative
        /// values in ten.
        /// </summary>
        private int? _nStartTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        private void ResetnStartTime() { nStartTimeSpecified = false;}

        /// <summary>
        /// Tag 5. An absent field reads as 0, so a caller that needs to know whether a batch count
        /// was sent must check nBatchSpecified.
        /// </summary>
        private int? _nBatch;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nBatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nBatch
        {
            get { return _nBatch ?? default(int); }
            set { _nBatch = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nBatchSpecified
        {
            get { return _nBatch != null; }
            set
            {
                bool b = value;
                if (b == (_nBatch == null)) _nBatch = b ? this.nBatch : default(int?);
            }
        }
        /// <summary>
        /// protobuf-net finds these methods by name and skips the field when this returns false.
        /// </summary>
        private bool ShouldSerializenBatch() { return nBatchSpecified; }
        private void ResetnBatch() { nBatchSpecified = false;}

        /// <summary>
        /// Unknown tags are kept here across a read and a write; nothing is allocated until
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
