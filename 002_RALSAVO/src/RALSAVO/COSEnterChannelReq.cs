/*
 * Defines a protobuf-net request message, marked IReq, that carries a role ID, a realm and a
 * channel ID as fields 1 to 3. The fields follow the same presence pattern: a nullable backing
 * field, a getter that substitutes a default, a Specified flag, and ShouldSerialize/Reset hooks
 * that decide whether the field is written.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSEnterChannelReq")]
    public class COSEnterChannelReq : IExtensible, IReq
    {
        public COSEnterChannelReq() {}
        
        /// <summary>
        /// A 64-bit ID written as a plain varint (TwosComplement). Unset reads as 0 and is left off
        /// the wire.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
        
        private RealmType? _realm;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"realm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RealmType realm
        {
            // An absent realm reads as enmRealmType_Invalid rather than the enum's zero value. A
            // receiver therefore sees the same getter result whether the sender omitted the field
            // or sent that value, and only realmSpecified tells the two apart.
            get { return _realm ?? RealmType.enmRealmType_Invalid; }
            set { _realm = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool realmSpecified
        {
            get { return _realm != null; }
            // Example: on a new object, realmSpecified = true stores enmRealmType_Invalid
            // explicitly, so field 2 is then serialized with that value.
            set { if (value == (_realm == null)) _realm = value ? this.realm : (RealmType?)null; }
        }
        private bool ShouldSerializerealm() { return realmSpecified; }
        private void Resetrealm() { realmSpecified = false; }
        
        /// <summary>
        /// Unset reads as 0, so channel 0 can only be told apart from "no channel" through
        /// nChannelIDSpecified.
        /// </summary>
        private int? _nChannelID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nChannelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nChannelID
        {
            get { return _nChannelID ?? default(int); }
            set { _nChannelID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nChannelIDSpecified
        {
            get { return _nChannelID != null; }
            set { if (value == (_nChannelID == null)) _nChannelID = value ? this.nChannelID : (int?)null; }
        }
        private bool ShouldSerializenChannelID() { return nChannelIDSpecified; }
        private void ResetnChannelID() { nChannelIDSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
