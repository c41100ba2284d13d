/*
 * Declares a protobuf-net message with four optional fields at tags 1 to 4: roleID, an ActSubType
 * enum, nStartTime and nBatch. Each has a nullable backing field and a Specified property, so only
 * assigned fields are serialized and readers can tell an absent field from a zero or default
 * value. The value reported for an absent field depends on its type: 0 for the integers and
 * enmActSubType_None for the enum.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"ACTRaffleBatchReq")]
    [global::System.Serializable]
    public partial class ACTRaffleBatchReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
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
        private void ResetroleID() { roleIDSpecified = false;}

        /// <summary>
        /// The enum is sent as its integer value with two's-complement varint encoding. Null here
        /// means absent, which the getter reports as enmActSubType_None.
        /// </summary>
        private RALSAVO.ActSubType? _actSubType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                // Example: on an absent field, setting actSubTypeSpecified = true stores
                // enmActSubType_None as an explicit value, so it is then written; setting it false
                // drops it to null again.
                if (b == (_actSubType == null)) _actSubType = b ? this.actSubType : default(RALSAVO.ActSubType?);
            }
        }
        private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
        private void ResetactSubType() { actSubTypeSpecified = false;}

        /// <summary>
        /// Encoded as a plain varint, so non-negative start times stay compact and a negative one
        /// would take ten bytes on the wire.
        /// </summary>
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
        private void ResetnStartTime() { nStartTimeSpecified = false;}

        /// <summary>
        /// Assigning nBatch, even 0, makes nBatchSpecified true. Only ResetnBatch or setting the
        /// flag false removes the field from the output.
        /// </summary>
        private int? _nBatch;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nBatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// protobuf-net finds this method by its name, ShouldSerialize followed by the member name.
        /// Renaming the property without renaming this method means the presence check is no longer
        /// found.
        /// </summary>
        private bool ShouldSerializenBatch() { return nBatchSpecified; }
        private void ResetnBatch() { nBatchSpecified = false;}

        /// <summary>
        /// Extension storage for unknown tags, allocated only when protobuf-net asks with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
