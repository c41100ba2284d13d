/*
 * Protobuf-net message carrying a role ID and an exit type. Each value is stored in a nullable
 * backing field, so a field left unset is omitted on the wire rather than sent as its default. The
 * public property reads the default when the field is unset, and the Specified flag reports and
 * toggles presence. The ShouldSerialize and Reset methods let protobuf-net and other serializers
 * apply that same flag.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"RLSExitGuildReq")]
    public class RLSExitGuildReq : IExtensible, IReq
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
            // This only acts when presence changes. Turning it on while unset stores the getter's
            // fallback of 0, and turning it off clears the field; setting a value that already
            // matches does nothing.
            set { if (value == (this._roleID == null)) this._roleID = value ? roleID : (long?) null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        private global::RALSAVO.ExitType? _exitType;
        [ProtoMember(2, IsRequired = false, Name = @"exitType", DataFormat = DataFormat.TwosComplement)]
        public global::RALSAVO.ExitType exitType
        {
            get { return _exitType ?? global::RALSAVO.ExitType.enmExitType_None; }
            set { _exitType = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool exitTypeSpecified
        {
            get { return this._exitType != null; }
            set { if (value == (this._exitType == null)) this._exitType = value ? exitType : (global::RALSAVO.ExitType?) null; }
        }
        private bool ShouldSerializeexitType() { return exitTypeSpecified; }
        private void ResetexitType() { exitTypeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
