/*
 * Defines a protobuf-net request/response pair: the request carries an optional text field and the
 * response an optional zigzag-encoded integer. Each value sits in a nullable backing field so that
 * "never set" is distinct from an empty string or zero. The Specified properties and the
 * ShouldSerialize/Reset methods expose that state, so an unset field is left out when written.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, ProtoBuf.ProtoContract(Name=@"ACSVietnamFacebookActReq")]
    public class ACSVietnamFacebookActReq : ProtoBuf.IExtensible, ProtoBuf.IReq
    {
        private string _message;

        private ProtoBuf.IExtension extensionObject;

        public ACSVietnamFacebookActReq()
        {
        }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"message", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            // An unset message reads as an empty string, so use messageSpecified to tell unset
            // from empty.
            get { return _message ?? string.Empty; }
            set { _message = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool messageSpecified
        {
            get { return _message != null; }
            set
            {
                // Acts only when the requested state differs from the current one: true on an
                // unset field stores the getter's empty string, and false clears it back to null.
                if (value == (_message == null))
                    _message = value ? this.message : (string) null;
            }
        }

        private bool ShouldSerializemessage() { return messageSpecified; }
        private void Resetmessage() { messageSpecified = false; }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // protobuf-net keeps unrecognised fields in extensionObject, creating it only when
            // createIfMissing asks.
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    }

    [Serializable, ProtoBuf.ProtoContract(Name=@"ACSVietnamFacebookActResp")]
    public class ACSVietnamFacebookActResp : ProtoBuf.IExtensible, ProtoBuf.IResp
    {
	
        private int? _nErrorCode;

        private ProtoBuf.IExtension extensionObject;

        public ACSVietnamFacebookActResp()
        {
        }
        
        /// <summary>
        /// ZigZag keeps negative codes short, e.g. -1 is written as varint 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"nErrorCode", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                // True on an unset field stores 0, and false resets to null.
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }

        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

    }
}
