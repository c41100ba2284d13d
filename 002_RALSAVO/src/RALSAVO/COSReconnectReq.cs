/*
 * Carries an optional role id in tag 1 and a repeated list of ints in tag 2. The role id follows
 * the nullable and Specified pattern; the list has no such switch, and an empty list writes
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSReconnectReq")]
    public class COSReconnectReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSReconnectReq() {}
        
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID==null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
        
        /// <summary>
        /// The list is readonly and created with the object, so it is never null and cannot be
        /// replaced; callers add to it, and protobuf-net appends incoming elements to whatever is
        /// already there. Without IsPacked each element goes out with its own tag, so 5 costs 2
        /// bytes and -1 costs 11.
        /// </summary>
        private readonly List<int> _arrData = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"arrData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> arrData
        {
            get { return _arrData; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
