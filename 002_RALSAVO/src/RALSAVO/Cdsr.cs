/*
 * Declares protobuf-net contracts for two data-service exchanges: fetching role data for a list of
 * role IDs, and fetching the public role entries of an account in a zone. Scalars follow the
 * nullable-backing-field pattern, with Specified, ShouldSerialize and Reset members so that absent
 * fields are skipped. Repeated fields are read-only list properties whose lists are created once
 * per instance and filled in place by the deserializer. The role-data response carries three
 * separate lists: IDs, general info and avatar info. Nothing here ties their lengths or order
 * together.
 */
namespace RALSAVO
{
    [System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CDSGetRoleDataReq")]
    public class CDSGetRoleDataReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// Optional int sent as a varint. A 0 that was set explicitly is still written, while an
        /// unset field is omitted.
        /// </summary>
        private int? _ways;
        /// <summary>
        /// Readonly and created at construction, so roleIDList is never null. protobuf-net adds
        /// decoded items to this list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _roleIDList = new global::System.Collections.Generic.List<long>();
    
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ways", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ways
        {
            get => (_ways == null) ? default(int) : _ways.Value;
            set => _ways = (int?)value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool waysSpecified
        {
            get => null != _ways;
            set { if (value == (null == _ways)) _ways = value ? this.ways : (int?)null; }
        }
        private bool ShouldSerializeways() => waysSpecified;
        private void Resetways() => waysSpecified = false;
    
        /// <summary>
        /// A repeated field without IsPacked, so each ID is written under its own tag. An empty
        /// list writes nothing, which makes empty and missing identical on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"roleIDList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> roleIDList
        {
            // There is no setter: callers fill the request with Add or AddRange on the returned
            // list. Merging into an instance that already holds items appends to them.
            get => _roleIDList;
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CDSGetRoleDataResp")]
    public class CDSGetRoleDataResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;
        private int? _ways;
        /// <summary>
        /// Tags shift by one from the request because the error code takes tag 1: ways is 2 here
        /// and roleIDList is 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _roleIDList = new global::System.Collections.Generic.List<long>();

        private readonly global::System.Collections.Generic.List<RoleGeneralInfo> _roleGenInfoList = new global::System.Collections.Generic.List<RoleGeneralInfo>();

        private readonly global::System.Collections.Generic.List<AvatarInfo> _avatarInfoList = new global::System.Collections.Generic.List<AvatarInfo>();
    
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
    
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ways", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ways
        {
            get => (_ways == null) ? default(int) : _ways.Value;
            set => _ways = (int?)value;
        }
    
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool waysSpecified
        {
            get => null != _ways;
            set { if (value == (null == _ways)) _ways = value ? this.ways : (int?)null; }
        }
        private bool ShouldSerializeways() => waysSpecified;
        private void Resetways() => waysSpecified = false;
    
        [global::ProtoBuf.ProtoMember(3, Name=@"roleIDList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> roleIDList
        {
            get => _roleIDList;
        }

        /// <summary>
        /// Elements are nested messages, each written as a length-delimited sub-message under tag
        /// 4. Their contents are defined by RoleGeneralInfo's own contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"roleGenInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleGeneralInfo> roleGenInfoList
        {
            get => _roleGenInfoList;
        }

        /// <summary>
        /// Same form as roleGenInfoList, under tag 5 with AvatarInfo elements.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"avatarInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AvatarInfo> avatarInfoList
        {
            get => _avatarInfoList;
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request keyed by zone and account string. The account field here is szAccount, not the
    /// szAccountID used in the authentication messages.
    /// </summary>
    [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CDSGetAccountDataReq")]
    public class CDSGetAccountDataReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private int? _nZoneID;
        private string _szAccount;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"szAccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szAccount
        {
            // A null field reads as "", and assigning null clears presence.
            get => _szAccount ?? "";
            set => _szAccount = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szAccountSpecified
        {
            get => null != _szAccount;
            set { if (value == (null == _szAccount)) _szAccount = value ? this.szAccount : (string)null; }
        }
        private bool ShouldSerializeszAccount() => szAccountSpecified;
        private void ResetszAccount() => szAccountSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Response holding an error code and a list of RolePublicInfo entries. The list is empty,
    /// never null, when no entries are decoded.
    /// </summary>
    [System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CDSGetAccountDataResp")]
    public class CDSGetAccountDataResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;

        private readonly global::System.Collections.Generic.List<RolePublicInfo> _PublicInfoList = new global::System.Collections.Generic.List<RolePublicInfo>();

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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

        /// <summary>
        /// Only the number 2 goes on the wire; the capitalized Name matters only where protobuf-net
        /// exports a schema.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"PublicInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RolePublicInfo> PublicInfoList
        {
            get => _PublicInfoList;
        }
    
        /// <summary>
        /// Keeps undeclared tags so they survive a re-encode, as in the other messages.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
