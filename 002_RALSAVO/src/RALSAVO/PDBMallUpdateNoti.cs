/*
 * Describes a protobuf-net notification message that carries a role id, a mall type, a refresh
 * count and a repeated list of goods price entries. Each scalar field is stored in a nullable
 * backing field, where null means the field is absent. Its Specified property and its
 * ShouldSerialize and Reset methods let the serializer tell an unset field from one holding its
 * default. Fields the contract does not know are kept in the extension object.
 */
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDBMallUpdateNoti")]
    public class PDBMallUpdateNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        /// <summary>
        /// While null, the getter reports 0, so a stored 0 and an absent field read the same; check
        /// nRoleIDSpecified to tell them apart.
        /// </summary>
        private long? _nRoleID;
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
                bool val = value;
                // Acts only when the requested state differs from the current one: setting true
                // while null stores the current getter value (0), which marks the field present;
                // setting false clears it.
                if (val == (_nRoleID == null))
                    _nRoleID = val ? nRoleID : (long?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds these methods by name, skipping the field on write while it is unset,
        /// and calling Reset to clear it.
        /// </summary>
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private MallType? _mallType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mallType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MallType mallType
        {
            // An absent field reads as enmMallType_Normal, so an explicitly sent Normal can only
            // be told apart through mallTypeSpecified.
            get { return _mallType ?? MallType.enmMallType_Normal; }
            set { _mallType = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mallTypeSpecified
        {
            get { return _mallType != null; }
            set
            {
                bool val = value;
                if (val == (_mallType == null))
                    _mallType = val ? mallType : (MallType?)null;
            }
        }
        private bool ShouldSerializemallType() { return mallTypeSpecified; }
        private void ResetmallType() { mallTypeSpecified = false; }

        private int? _nRefreshTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nRefreshTimes
        {
            get { return _nRefreshTimes ?? default(int); }
            set { _nRefreshTimes = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRefreshTimesSpecified
        {
            get { return _nRefreshTimes != null; }
            set
            {
                bool val = value;
                if (val == (_nRefreshTimes == null))
                    _nRefreshTimes = val ? nRefreshTimes : (int?)null;
            }
        }
        private bool ShouldSerializenRefreshTimes() { return nRefreshTimesSpecified; }
        private void ResetnRefreshTimes() { nRefreshTimesSpecified = false; }

        /// <summary>
        /// The list has no setter, so deserialization adds entries to this instance and callers
        /// change it in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GoodsPriceInfo> _goodsList = new global::System.Collections.Generic.List<GoodsPriceInfo>();
        [global::ProtoBuf.ProtoMember(4, Name = @"goodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GoodsPriceInfo> goodsList
        {
            get { return _goodsList; }
        }

        /// <summary>
        /// Created only when asked with createIfMissing true; it holds unknown fields so they can
        /// be written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
