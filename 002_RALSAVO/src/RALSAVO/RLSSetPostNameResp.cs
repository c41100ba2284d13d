/*
 * Protobuf-net reply holding only an optional error code. It is stored as a nullable int, so an
 * unset code is omitted and reads back as 0. nErrorCodeSpecified and the ShouldSerialize/Reset
 * pair share that null state.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"RLSSetPostNameResp")]
    public class RLSSetPostNameResp : IExtensible, IResp
    {

        private int? _nErrorCode;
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

        private IExtension extensionObject;
        /// <summary>
        /// Fields read from the stream that this contract does not declare are kept in
        /// extensionObject so they can be written out again. The holder is created lazily, and only
        /// when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
