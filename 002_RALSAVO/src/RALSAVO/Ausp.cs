/*
 * Defines protobuf-net message contracts for an authentication service: a pushed auth-info
 * response carrying an account, timestamps, a random value and an MD5 checksum, plus a
 * request/response pair that asks for a login session for a role in a zone and returns a session
 * key and a player signature. Each scalar field lives in a nullable backing field, so whether it
 * is present is tracked apart from its value. The public property reads as the type default when
 * the field is absent, and the matching Specified property reports or toggles presence. Private
 * ShouldSerialize/Reset methods let protobuf-net skip absent fields. Tags that a class does not
 * declare are kept in a per-instance extension object, so they survive a decode and re-encode.
 */
namespace RALSAVO
{
    /// <summary>
    /// The contract name and the ProtoMember numbers below form the wire schema. Renumbering or
    /// reusing a tag breaks compatibility with peers that already encode these messages.
    /// </summary>
    [System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AUSPushAuthInfoResp")]
    public class AUSPushAuthInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        /// <summary>
        /// Null means the field was never set or has been cleared. A decoded message leaves a field
        /// null when its tag was not in the input.
        /// </summary>
        private int? _nErrorCode;
        private string _szAccountID;
        private uint? _nTimeStamp;
        private uint? _nExpireTime;
        private uint? _nRandom;
        /// <summary>
        /// Stored separately from _nMD5CheckSumLen. Nothing in this class keeps the two consistent,
        /// so a caller that sets one must set the other.
        /// </summary>
        private byte[] _szMD5CheckSum;
        private int? _nMD5CheckSumLen;
    
        /// <summary>
        /// ZigZag keeps negative error codes short: -1 encodes as varint 1 and -2 as 3, one byte
        /// each. TwosComplement would spend ten bytes on any negative int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent field reads as 0, so "no error code sent" and "error code 0" look the same
            // unless nErrorCodeSpecified is checked.
            get => (_nErrorCode == null) ? default(int) : _nErrorCode.Value;
            // Any assignment, including 0, marks the field present, so it is written on the next
            // serialize.
            set => _nErrorCode = (int?)value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get => null != _nErrorCode;
            // Acts only when the requested state differs from the current one. Setting true on an
            // absent field stores the getter's value (0), setting false clears it to null, and a
            // request that matches the current state changes nothing.
            set { if (value == (null == _nErrorCode)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerializeX and ResetX by name. The first decides whether the
        /// tag is written, and the second returns the member to absent.
        /// </summary>
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;
    
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szAccountID
        {
            // A null field reads back as "", while szAccountIDSpecified still reports false.
            // Assigning null makes the field absent again.
            get => _szAccountID ?? "";
            set => _szAccountID = value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szAccountIDSpecified
        {
            get => null != _szAccountID;
            // Setting true on an absent string stores "", so the field becomes present and is sent
            // as an empty string.
            set { if (value == (null == _szAccountID)) _szAccountID = value ? this.szAccountID : (string)null; }
        }
        private bool ShouldSerializeszAccountID() => szAccountIDSpecified;
        private void ResetszAccountID() => szAccountIDSpecified = false;
    
        /// <summary>
        /// TwosComplement on an unsigned field is a plain varint: values below 128 take one byte,
        /// and uint.MaxValue takes five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nTimeStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nTimeStamp
        {
            get => (_nTimeStamp == null) ? default(uint) : _nTimeStamp.Value;
            set => _nTimeStamp = (uint?)value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTimeStampSpecified
        {
            get => null != _nTimeStamp;
            set { if (value == (null == _nTimeStamp)) _nTimeStamp = value ? this.nTimeStamp : (uint?)null; }
        }
        private bool ShouldSerializenTimeStamp() => nTimeStampSpecified;
        private void ResetnTimeStamp() => nTimeStampSpecified = false;
    
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nExpireTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nExpireTime
        {
            get => (_nExpireTime == null) ? default(uint) : _nExpireTime.Value;
            set => _nExpireTime = (uint?)value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nExpireTimeSpecified
        {
            get => null != _nExpireTime;
            set { if (value == (null == _nExpireTime)) _nExpireTime = value ? this.nExpireTime : (uint?)null; }
        }
        private bool ShouldSerializenExpireTime() => nExpireTimeSpecified;
        private void ResetnExpireTime() => nExpireTimeSpecified = false;
    
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nRandom", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nRandom
        {
            get => (_nRandom == null) ? default(uint) : _nRandom.Value;
            set => _nRandom = (uint?)value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRandomSpecified
        {
            get => null != _nRandom;
            set { if (value == (null == _nRandom)) _nRandom = value ? this.nRandom : (uint?)null; }
        }
        private bool ShouldSerializenRandom() => nRandomSpecified;
        private void ResetnRandom() => nRandomSpecified = false;
    
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"szMD5CheckSum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] szMD5CheckSum
        {
            // The array is stored and returned by reference, so a caller's later changes to it
            // show up in the serialized output.
            get => _szMD5CheckSum;
            set => _szMD5CheckSum = value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szMD5CheckSumSpecified
        {
            get => null != _szMD5CheckSum;
            // Unlike the scalar fields, setting true while absent leaves the field null, because
            // the getter returns the null field itself. The field only becomes present when an
            // array is assigned.
            set { if (value == (null == _szMD5CheckSum)) _szMD5CheckSum = value ? this.szMD5CheckSum : (byte[])null; }
        }
        private bool ShouldSerializeszMD5CheckSum() => szMD5CheckSumSpecified;
        private void ResetszMD5CheckSum() => szMD5CheckSumSpecified = false;
    
        /// <summary>
        /// A plain int with TwosComplement, unlike nErrorCode, so a negative value here would
        /// encode as ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nMD5CheckSumLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nMD5CheckSumLen
        {
            get => (_nMD5CheckSumLen == null) ? default(int) : _nMD5CheckSumLen.Value;
            set => _nMD5CheckSumLen = (int?)value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMD5CheckSumLenSpecified
        {
            get => null != _nMD5CheckSumLen;
            set { if (value == (null == _nMD5CheckSumLen)) _nMD5CheckSumLen = value ? this.nMD5CheckSumLen : (int?)null; }
        }
        private bool ShouldSerializenMD5CheckSumLen() => nMD5CheckSumLenSpecified;
        private void ResetnMD5CheckSumLen() => nMD5CheckSumLenSpecified = false;
    
        /// <summary>
        /// Holds fields whose tags this class does not declare, so data from a peer with a larger
        /// schema is kept across a decode and re-encode instead of being dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net reaches the store through this explicit interface method. With
        /// createIfMissing true the store is allocated on first use; with false the current field
        /// is returned, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Request side of the session exchange: carries the role, zone and account the session is
    /// wanted for. All three fields are optional on the wire.
    /// </summary>
    [System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AUSGenerateLoginSessionReq")]
    public class AUSGenerateLoginSessionReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private long? _nRoleID;
        private int? _nZoneID;
        private string _szAccountID;
    
        /// <summary>
        /// nRoleID is tag 1 here but tag 2 in the response. Tags are scoped to each message, so the
        /// numbers need not match.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get => (_nRoleID == null) ? default(long) : _nRoleID.Value;
            set => _nRoleID = (long?)value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get => null != _nRoleID;
            set { if (value == (null == _nRoleID)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;
    
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nZoneID
        {
            get => (_nZoneID == null) ? default(int) : _nZoneID.Value;
            set => _nZoneID = (int?)value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nZoneIDSpecified
        {
            get => null != _nZoneID;
            set { if (value == (null == _nZoneID)) _nZoneID = value ? this.nZoneID : (int?)null; }
        }
        private bool ShouldSerializenZoneID() => nZoneIDSpecified;
        private void ResetnZoneID() => nZoneIDSpecified = false;
    
        /// <summary>
        /// szAccountID is tag 3 here but tag 2 in AUSPushAuthInfoResp. The same name across
        /// messages does not imply the same tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szAccountID
        {
            get => _szAccountID ?? "";
            set => _szAccountID = value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szAccountIDSpecified
        {
            get => null != _szAccountID;
            set { if (value == (null == _szAccountID)) _szAccountID = value ? this.szAccountID : (string)null; }
        }
        private bool ShouldSerializeszAccountID() => szAccountIDSpecified;
        private void ResetszAccountID() => szAccountIDSpecified = false;
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Response to AUSGenerateLoginSessionReq: an error code, the role ID, then the session key and
    /// player signature, each stored as a length field followed by a byte array.
    /// </summary>
    [System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AUSGenerateLoginSessionResp")]
    public class AUSGenerateLoginSessionResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        private long? _nRoleID;
        /// <summary>
        /// Stored separately from _szSessionKey. Nothing here checks that it equals the array's
        /// length.
        /// </summary>
        private int? _nSessionKeyLen;
        private byte[] _szSessionKey;
        private int? _nPlayerSignatureLen;
        private byte[] _szPlayerSignature;
    
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get => (_nErrorCode == null) ? default(int) : _nErrorCode.Value;
            set => _nErrorCode = (int?)value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get => null != _nErrorCode;
            set { if (value == (null == _nErrorCode)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() => nErrorCodeSpecified;
        private void ResetnErrorCode() => nErrorCodeSpecified = false;
    
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get => (_nRoleID == null) ? default(long) : _nRoleID.Value;
            set => _nRoleID = (long?)value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get => null != _nRoleID;
            set { if (value == (null == _nRoleID)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;
    
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nSessionKeyLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nSessionKeyLen
        {
            get => (_nSessionKeyLen == null) ? default(int) : _nSessionKeyLen.Value;
            set => _nSessionKeyLen = (int?)value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nSessionKeyLenSpecified
        {
            get => null != _nSessionKeyLen;
            set { if (value == (null == _nSessionKeyLen)) _nSessionKeyLen = value ? this.nSessionKeyLen : (int?)null; }
        }
        private bool ShouldSerializenSessionKeyLen() => nSessionKeyLenSpecified;
        private void ResetnSessionKeyLen() => nSessionKeyLenSpecified = false;
    
        /// <summary>
        /// Byte arrays go on the wire as length-delimited bytes. An empty array is still written as
        /// a zero-length field and stays present, unlike null, which is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"szSessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] szSessionKey
        {
            get => _szSessionKey;
            set => _szSessionKey = value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szSessionKeySpecified
        {
            get => null != _szSessionKey;
            // As with the MD5 checksum, setting true while absent keeps the field null.
            set { if (value == (null == _szSessionKey)) _szSessionKey = value ? this.szSessionKey : (byte[])null; }
        }
        private bool ShouldSerializeszSessionKey() => szSessionKeySpecified;
        private void ResetszSessionKey() => szSessionKeySpecified = false;
    
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nPlayerSignatureLen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nPlayerSignatureLen
        {
            get => (_nPlayerSignatureLen == null) ? default(int) : _nPlayerSignatureLen.Value;
            set => _nPlayerSignatureLen = (int?)value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPlayerSignatureLenSpecified
        {
            get => null != _nPlayerSignatureLen;
            set { if (value == (null == _nPlayerSignatureLen)) _nPlayerSignatureLen = value ? this.nPlayerSignatureLen : (int?)null; }
        }
        private bool ShouldSerializenPlayerSignatureLen() => nPlayerSignatureLenSpecified;
        private void ResetnPlayerSignatureLen() => nPlayerSignatureLenSpecified = false;
    
        /// <summary>
        /// Tag 6 pairs with the length in tag 5 only by convention. Each is set and serialized
        /// independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"szPlayerSignature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] szPlayerSignature
        {
            get => _szPlayerSignature;
            set => _szPlayerSignature = value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szPlayerSignatureSpecified
        {
            get => null != _szPlayerSignature;
            set { if (value == (null == _szPlayerSignature)) _szPlayerSignature = value ? this.szPlayerSignature : (byte[])null; }
        }
        private bool ShouldSerializeszPlayerSignature() => szPlayerSignatureSpecified;
        private void ResetszPlayerSignature() => szPlayerSignatureSpecified = false;
    
        /// <summary>
        /// Per-instance store for undeclared tags, used the same way as in the other messages.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
