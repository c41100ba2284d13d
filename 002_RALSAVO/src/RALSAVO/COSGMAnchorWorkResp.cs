/*
 * Answers the flag request with an optional signed error code at field 1 and an optional flag at
 * field 2. Each is held nullable, so an absent value stays apart from 0 or false and is skipped on
 * write. Each field's Specified, ShouldSerialize and Reset members touch only that field, and
 * unknown fields go to a lazily made extension slot.
 */
using System;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"COSGMAnchorWorkResp")]
    public class COSGMAnchorWorkResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps signed values to short varints: -1 is written as 1 and 1 as 2, so negative
        /// codes stay small.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified { get { return _nErrorCode != null; } set { if (value == (_nErrorCode==null)) _nErrorCode = value ? this.nErrorCode : (int?)null; } }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private bool? _bOnWork;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bOnWork", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
