/*
 * Protobuf-net reply that carries a role ID and an exit type alongside an error code. Each field
 * is kept in a nullable backing field, so unset values are left off the wire. Getters fall back to
 * defaults, and Specified flags expose and toggle presence. Fields read from the stream that this
 * contract does not declare are held in the extension object, so they survive a re-serialize.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"RLSExitGuildResp")]
    public class RLSExitGuildResp : IExtensible, IResp
    {

        private int? _nErrorCode;
        /// <summary>
        /// ZigZag encoding keeps negative codes short: -1 is written as varint 1 and 1 as 2. Plain
        /// two's complement would spend ten bytes on any negative int.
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
            set { if (value == (this._nErrorCode == null)) this._nErrorCode = value ? nErrorCode : (int?) null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _roleID;
        [ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool roleIDSpecified
        {
            get { return this._roleID != null; }
            set { if (value == (this._roleID == null)) this._roleID = value ? roleID : (long?) null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        private global::RALSAVO.ExitType? _exitType;
        /// <summary>
        /// Field 3 carries the enum as its numeric value. When it is absent the getter reports
        /// enmExitType_None, so a reader cannot tell an unset type from an explicit None without
        /// checking exitTypeSpecified.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"exitType", DataFormat = DataFormat.TwosComplement)]
        public global::RALSAVO.ExitType exitType
        {
            get { return _exitType ?? global::RALSAVO.ExitType.enmExitType_None; }
            set { _exitType = value; }
        }
        [XmlIgnoreAttribute]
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
