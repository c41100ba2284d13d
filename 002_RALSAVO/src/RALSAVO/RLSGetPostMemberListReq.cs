/*
 * Protobuf-net request naming a role, a guild and a post index. Each optional field is stored in a
 * nullable backing field, so unset values are omitted when serialized. Property getters fall back
 * to 0, and the Specified properties report and toggle presence. ShouldSerialize/Reset forward to
 * those flags, so the serializer sees the same presence state the properties expose.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"RLSGetPostMemberListReq")]
    public class RLSGetPostMemberListReq : IExtensible, IReq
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
        [ProtoMember(2, IsRequired = false, Name = @"guildID", DataFormat = DataFormat.TwosComplement)]
        public uint guildID
        {
            get { return _guildID ?? default(uint); }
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

        private uint? _postIndex;
        /// <summary>
        /// Through the getter alone, postIndex 0 cannot be told apart from an absent index; check
        /// postIndexSpecified to distinguish them.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"postIndex", DataFormat = DataFormat.TwosComplement)]
        public uint postIndex
        {
            get { return _postIndex ?? default(uint); }
            set { _postIndex = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool postIndexSpecified
        {
            get { return this._postIndex != null; }
            // For example, with the index unset, setting postIndexSpecified = true stores 0 and
            // marks it present. Setting it true again does nothing because the flag already
            // matches.
            set { if (value == (this._postIndex == null)) this._postIndex = value ? postIndex : (uint?) null; }
        }
        private bool ShouldSerializepostIndex() { return postIndexSpecified; }
        private void ResetpostIndex() { postIndexSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// Returns the holder for fields read from the stream that this contract does not declare.
        /// With createIfMissing false it may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
