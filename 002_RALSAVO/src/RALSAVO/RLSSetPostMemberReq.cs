/*
 * Protobuf-net request carrying a role ID, a guild ID and a post index as optional scalars, plus a
 * repeated list of role IDs. Each scalar lives in a nullable backing field. Its null state drives
 * the getter's fallback of 0, the Specified flag and the ShouldSerialize/Reset pair, so only
 * assigned values reach the wire.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using System.Collections.Generic;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"RLSSetPostMemberReq")]
    public class RLSSetPostMemberReq : IExtensible, IReq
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
        /// postIndex is field 3 here, matching the numbering used in the member-list request and
        /// reply.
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
            set { if (value == (this._postIndex == null)) this._postIndex = value ? postIndex : (uint?) null; }
        }
        private bool ShouldSerializepostIndex() { return postIndexSpecified; }
        private void ResetpostIndex() { postIndexSpecified = false; }

        /// <summary>
        /// Without IsPacked, each role ID is written with its own tag and varint. Under
        /// TwosComplement a negative ID costs ten bytes, while a positive ID takes only as many
        /// bytes as its magnitude needs.
        /// </summary>
        private readonly List<long> _roleList = new List<long>();
        [ProtoMember(4, Name = @"roleList", DataFormat = DataFormat.TwosComplement)]
        public List<long> roleList
        {
            // There is no setter: the list is never null and is filled by adding to it. Duplicates
            // are kept as given, because List applies no uniqueness.
            get { return _roleList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
