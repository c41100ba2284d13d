/*
 * Holds one optional flag for a protobuf-net request in a nullable field, so an unset flag reads
 * as false but is not written. The Specified, ShouldSerialize and Reset members all act on that
 * one field, and an extension slot keeps undeclared wire fields.
 */
using System;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGMAnchorWorkReq")]
    public class COSGMAnchorWorkReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private bool? _bOnWork;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bOnWork", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bOnWork
        {
            get { return _bOnWork ?? default(bool); }
            set { _bOnWork = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bOnWorkSpecified { get { return _bOnWork != null; } set { if (value == (_bOnWork==null)) _bOnWork = value ? this.bOnWork : (bool?)null; } }
        private bool ShouldSerializebOnWork() { return bOnWorkSpecified; }
        private void ResetbOnWork() { bOnWorkSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
