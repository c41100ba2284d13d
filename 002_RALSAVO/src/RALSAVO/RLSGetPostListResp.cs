/*
 * Protobuf-net reply returning an error code and a list of post entries. The error code is
 * optional and tracked through its nullable field, while the list is a repeated field with no
 * presence flag.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using System.Collections.Generic;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"RLSGetPostListResp")]
    public class RLSGetPostListResp : IExtensible, IResp
    {

        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps negative error codes to a short varint.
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

        /// <summary>
        /// The list is created once and never replaced, so it is never null. Protobuf-net fills it
        /// by adding entries, and an empty list writes nothing to the stream.
        /// </summary>
        private readonly List<global::RALSAVO.PostInfo> _postInfoList = new List<global::RALSAVO.PostInfo>();
        [ProtoMember(2, Name = @"postInfoList", DataFormat = DataFormat.Default)]
        public List<global::RALSAVO.PostInfo> postInfoList
        {
            get { return _postInfoList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
