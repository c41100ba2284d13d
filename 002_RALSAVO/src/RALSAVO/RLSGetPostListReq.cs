/*
 * Protobuf-net request holding a role ID and a guild ID. Each is optional and tracked through a
 * nullable backing field, so only values that were assigned are serialized. The Specified
 * properties and the ShouldSerialize/Reset pairs read or clear that same null state.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"RLSGetPostListReq")]
    public class RLSGetPostListReq : IExtensible, IReq
    {

        private long? _roleID;
        [ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool roleIDSpecified
        {
            get { return this._roleID != null; }
            set { if (value == (this._roleID == null)) this._roleID = value ? roleID : (long?) null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        private uint? _guildID;
        /// <summary>
        /// TwosComplement on a uint writes a plain varint, so a small guild ID takes one byte and
        /// the largest takes up to five.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"guildID", DataFormat = DataFormat.TwosComplement)]
        public uint guildID
        {
            get { return _guildID ?? default(uint); }
            // Assigning 0 still marks the field present. It is then written explicitly, even
            // though the getter would already report 0 when the field is unset.
            set { _guildID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool guildIDSpecified
        {
            get { return this._guildID != null; }
            set { if (value == (this._guildID == null)) this._guildID = value ? guildID : (uint?) null; }
        }
        private bool ShouldSerializeguildID() { return guildIDSpecified; }
        private void ResetguildID() { guildIDSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
