/*
 * Protobuf-net reply for a post's member list. It carries an optional error code, the guild ID and
 * post index, and a repeated list of member entries. The scalars sit in nullable backing fields so
 * unset ones are omitted, and getters supply 0 when a value is absent. The Specified properties
 * and their ShouldSerialize/Reset pairs share that null-based presence state. The member list has
 * no presence flag, so an empty list is the only way it shows absence.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using System.Collections.Generic;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"RLSGetPostMemberListResp")]
    public class RLSGetPostMemberListResp : IExtensible, IResp
    {

        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps signed values to unsigned ones before varint encoding. For example, -2
        /// becomes 3, so negative codes of small magnitude stay one byte.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return this._nErrorCode != null; }
            // Turning presence on while unset copies the getter's fallback, 0, into the field.
            // Turning it off discards the stored code.
            set { if (value == (this._nErrorCode == null)) this._nErrorCode = value ? nErrorCode : (int?) null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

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
        [ProtoMember(3, IsRequired = false, Name = @"postIndex", DataFormat = DataFormat.TwosComplement)]
        public uint postIndex
        {
            get { return _postIndex ?? default(uint); }
            set { _postIndex = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool postIndexSpecified
        {
            get { return this._postIndex != null; }
            set { if (value == (this._postIndex == null)) this._postIndex = value ? postIndex : (uint?) null; }
        }
        private bool ShouldSerializepostIndex() { return postIndexSpecified; }
        private void ResetpostIndex() { postIndexSpecified = false; }

        /// <summary>
        /// The list is readonly and getter-only, so callers add or clear members in place. Merging
        /// into an existing instance appends to the entries already present rather than replacing
        /// them.
        /// </summary>
        private readonly List<global::RALSAVO.GuildMemberInfo> _memberInfoList = new List<global::RALSAVO.GuildMemberInfo>();
        [ProtoMember(4, Name = @"memberInfoList", DataFormat = DataFormat.Default)]
        public List<global::RALSAVO.GuildMemberInfo> memberInfoList
        {
            get { return _memberInfoList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
