/*
 * Protobuf-net reply carrying an optional error code and the guild ID. Each is held in a nullable
 * backing field, so unset values are left out of the serialized message. Getters return 0 when a
 * value is absent, and the Specified properties with their ShouldSerialize/Reset pairs read and
 * clear that null state.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"RLSSetPostMemberResp")]
    public class RLSSetPostMemberResp : IExtensible, IResp
    {

        private int? _nErrorCode;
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
            set { if (value == (this._nErrorCode == null)) this._nErrorCode = value ? nErrorCode : (int?) null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private uint? _guildID;
        /// <summary>
        /// An absent guild ID reads as 0, the same as an explicit 0; guildIDSpecified tells the two
        /// apart.
        /// </summary>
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
        /// <summary>
        /// Protobuf-net finds ShouldSerializeguildID by name, even though it is private, and skips
        /// field 2 when it returns false.
        /// </summary>
        private bool ShouldSerializeguildID() { return guildIDSpecified; }
        private void ResetguildID() { guildIDSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
