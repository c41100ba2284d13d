/*
 * Defines three protobuf-net message contracts for a music-download setting: a request and a
 * notification that each carry a role id and a list of integer ids, and a response that carries an
 * error code and a role id. Each optional scalar is held in a nullable backing field so that
 * "unset" differs from zero, and protobuf-net reads that state through the Specified,
 * ShouldSerialize and Reset members. Each list is readonly and created with its object, so callers
 * and the deserializer add to it rather than replace it. Each class also keeps an extension object
 * for fields its contract does not declare.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"COSSetMusicDownLoadReq")]
    [global::System.Serializable]
    public class COSSetMusicDownLoadReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// Null means the field was never set; the getter then reports 0, so check nRoleIDSpecified
        /// to tell a real 0 from an absent value.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long);}
            set {_nRoleID = value;}
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            // Acts only when the requested state differs from the current one. Setting true on a
            // null field stores 0, setting false clears it, and setting true when the field
            // already holds 5 leaves 5 in place.
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null;}
        }
        /// <summary>
        /// protobuf-net finds these by name: it skips writing the field when it is unset, and Reset
        /// clears it.
        /// </summary>
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
        /// <summary>
        /// There is no setter, so deserialization appends to this instance. An empty list writes
        /// nothing, and without IsPacked each element is written with its own tag.
        /// </summary>
        private readonly List<int> _arrMp3ID = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"arrMp3ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> arrMp3ID
        {
            get {return _arrMp3ID;}
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Storage is created lazily, only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name = @"COSSetMusicDownLoadResp")]
    [global::System.Serializable]
    public class COSSetMusicDownLoadResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps small negative codes to one or two bytes, whereas TwosComplement writes any
        /// negative value as a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode",DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int);}
            set {_nErrorCode = value;}
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null;}
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _nRoleID;
        /// <summary>
        /// Tag 2 here, whereas the request and the notification put nRoleID at tag 1. Tags only
        /// have to be unique within each message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nRoleID",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long);}
            set {_nRoleID = value;}
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null;}
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Same tags and types as the request, so the same bytes decode as either type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"COSSetMusicDownLoadNoti")]
    [global::System.Serializable]
    public class COSSetMusicDownLoadNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long);}
            set {_nRoleID = value;}
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null;}
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
        /// <summary>
        /// Readonly for the same reason as the request's list: decoding fills this instance in
        /// place.
        /// </summary>
        private readonly List<int> _arrMp3ID = new List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"arrMp3ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> arrMp3ID
        {
            get { return _arrMp3ID; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
