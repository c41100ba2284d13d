/*
 * Declares a protobuf-net message whose only field is an optional 64-bit roleID at tag 1. A
 * nullable backing field tracks presence, so a roleID that was never assigned is not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"ACTGetExchangeListReq")]
    [global::System.Serializable]
    public partial class ACTGetExchangeListReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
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
                // Switching to true on an absent value stores 0 and marks it present, switching to
                // false clears it, and requesting the current state changes nothing.
                if (b == (_roleID == null)) _roleID = b ? this.roleID : default(long?);
            }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false;}

        /// <summary>
        /// Unknown fields read from the wire are kept here and written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension
            global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
