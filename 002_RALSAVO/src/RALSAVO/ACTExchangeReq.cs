/*
 * Declares a protobuf-net message with two optional fields: a 64-bit roleID at tag 1 and a 32-bit
 * nIndex at tag 2. Each field keeps a nullable backing value, so whether it is present is tracked
 * apart from its value, and a field that was never set is left off the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"ACTExchangeReq")]
    [global::System.Serializable]
    public partial class ACTExchangeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {

        /// <summary>
        /// Null means absent. The getter reports 0 in that case, and any assignment through the
        /// setter, even of 0, marks the field present.
        /// </summary>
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
                // Acts only when the requested state differs from the current one. Setting true on
                // an absent field stores 0; setting false on a present field clears it to null.
                if (b == (_roleID == null)) _roleID = b ? this.roleID : default(long?);
            }
        }
        /// <summary>
        /// protobuf-net calls this before writing the field, so roleIDSpecified decides whether tag
        /// 1 is emitted.
        /// </summary>
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false;}

        private int? _nIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nIndex
        {
            get { return _nIndex ?? default(int); }
            set { _nIndex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nIndexSpecified
        {
            get { return _nIndex != null; }
            set
            {
                bool b = value;
                if (b == (_nIndex == null)) _nIndex = b ? this.nIndex : default(int?);
            }
        }
        private bool ShouldSerializenIndex() { return nIndexSpecified; }
        private void ResetnIndex() { nIndexSpecified = false;}

        /// <summary>
        /// Holds fields this class does not declare, so unknown tags read from the wire survive a
        /// later write; it is created only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension
            global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
