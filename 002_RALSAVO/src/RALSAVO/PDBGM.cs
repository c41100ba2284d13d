/*
 * Message classes for protobuf-net: each type maps one named protobuf message to C# properties,
 * and protobuf-net reads and writes them by the numeric tag on each ProtoMember attribute. Scalar
 * fields follow one pattern: a nullable backing field records whether the value is present, the
 * public property reads it with a default, and a Specified flag plus ShouldSerialize/Reset methods
 * tell the serializer whether to write it. Repeated fields are read-only lists that
 * deserialization fills in place. Every class also keeps an extension object, so fields the
 * contract does not declare are kept when a message is read and then written again.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace RALSAVO
{

    /// <summary>
    /// Response message with an error code at tag 1 and a role id at tag 2; it implements IResp
    /// alongside IExtensible, and the tag numbers and the contract Name make up its wire identity,
    /// so changing either stops it reading bytes written with the old values.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PDBGMSetRoleSkillResp")]
    [global::System.Serializable]
    public class PDBGMSetRoleSkillResp : global::ProtoBuf.IExtensible, IResp
    {
        /// <summary>
        /// Null here means the field was absent on the wire or never set, which is how the message
        /// tells "not sent" apart from an explicit 0.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag encoding keeps small negative codes short: -1 maps to 1 and 1 maps to 2, so
        /// either fits in one byte, where plain two's complement would spend ten bytes on -1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent field reads as 0, so callers that must tell "no error code" from "error
            // code 0" have to check nErrorCodeSpecified instead.
            get { return _nErrorCode ?? default(int); }
            // Any assignment marks the field present, including 0, so a value set to 0 is still
            // written out.
            set { _nErrorCode = value; }
        }
        /// <summary>
        /// These attributes keep the flag out of XML output as a member of its own and hide it from
        /// designer property grids; it only reflects the state of the backing field.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                // The body runs only when the requested state differs from the current one.
                // Setting true on an absent field stores this.nErrorCode, which is then 0, so the
                // field becomes present with value 0. Setting false on a present field clears it
                // to null. Setting true on a present field changes nothing and keeps its value.
                if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net looks for ShouldSerialize plus the property name and skips writing the
        /// member when it returns false, so only present fields reach the wire.
        /// </summary>
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        /// <summary>
        /// Reset plus the property name is the matching convention for clearing the member; it
        /// routes through the flag so the field goes back to absent.
        /// </summary>
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _nRoleID;
        /// <summary>
        /// TwosComplement writes the long as a plain varint: any non-negative id up to 127 takes
        /// one byte, while any negative id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare; it stays null
        /// until something asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member; the library helper creates the extension object on first
        /// use only when createIfMissing is true, and otherwise may return the null field as is.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Request message with a role id at tag 1 and a repeated list of ManageItem entries at tag 2;
    /// it implements IReq.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PDBGMSetItemUnitReq")]
    [global::System.Serializable]
    public class PDBGMSetItemUnitReq : global::ProtoBuf.IExtensible, IReq
    {
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// The list is created once and the field is readonly, so the instance never changes;
        /// deserialization appends to it and callers fill it with Add rather than by assignment.
        /// </summary>
        private readonly List<ManageItem> _arrManage = new List<ManageItem>();
        /// <summary>
        /// A repeated field has no Specified flag: an empty list writes nothing, and each element
        /// is written as its own tag-2 entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"arrManage")]
        public List<ManageItem> arrManage
        {
            // Get-only, so the list cannot be replaced or set to null; clearing it is the only way
            // to drop entries before the message is reused.
            get { return this._arrManage; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


}
namespace RALSAVO
{

    /// <summary>
    /// Same tags and encodings as PDBGMSetRoleSkillResp, error code at 1 with ZigZag and role id at
    /// 2, under a different contract name and so a different message type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PDBGMSetItemUnitResp")]
    [global::System.Serializable]
    public class PDBGMSetItemUnitResp : global::ProtoBuf.IExtensible, IResp
    {
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
                // Same rule as the other flags: true on an absent field makes it present with 0,
                // false clears it, and a request that matches the current state does nothing.
                if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Request carrying a role id and a list of item ids to check; it implements IReq.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PDBCheckItemInfoReq")]
    [global::System.Serializable]
    public class PDBCheckItemInfoReq : global::ProtoBuf.IExtensible, IReq
    {
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// Filled in place like the other repeated fields; duplicate ids are kept as separate
        /// entries, since a List does no de-duplication.
        /// </summary>
        private readonly List<int> _arrItemID = new List<int>();
        /// <summary>
        /// The member is not marked packed, so each id is written with its own tag header; a
        /// negative id such as -1 takes ten bytes under TwosComplement, while ids from 0 to 127
        /// take one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"arrItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> arrItemID
        {
            get { return this._arrItemID; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


}
namespace RALSAVO
{

    /// <summary>
    /// Response pairing an error code and a role id with a list of ItemUnit entries at tag 3; tags
    /// 1 and 2 use the same encodings as the other responses here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PDBCheckItemInfoResp")]
    [global::System.Serializable]
    public class PDBCheckItemInfoResp : global::ProtoBuf.IExtensible, IResp
    {
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
                if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private readonly List<ItemUnit> _arrItemUnit = new List<ItemUnit>();
        /// <summary>
        /// Tag 3 comes after the two scalar fields; an empty list writes nothing, so a reader gets
        /// an empty arrItemUnit rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"arrItemUnit")]
        public List<ItemUnit> arrItemUnit
        {
            get { return this._arrItemUnit; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Notification message carrying a version number and a string; it implements INoti instead of
    /// IReq or IResp.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PDBVersionUpdateNoti")]
    [global::System.Serializable]
    public class PDBVersionUpdateNoti : global::ProtoBuf.IExtensible, INoti
    {
        private int? _nVersion;
        /// <summary>
        /// Unlike the error codes, this int uses TwosComplement, so a negative version would be
        /// written in ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nVersion
        {
            get { return _nVersion ?? default(int); }
            set { _nVersion = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nVersionSpecified
        {
            get { return _nVersion != null; }
            set
            {
                if (value == (_nVersion == null)) _nVersion = value ? this.nVersion : (int?)null;
            }
        }
        private bool ShouldSerializenVersion() { return nVersionSpecified; }
        private void ResetnVersion() { nVersionSpecified = false; }

        private string _szUrl;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"szUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szUrl
        {
            // An absent string reads as "", so code that must tell an empty string from an unsent
            // one has to use szUrlSpecified.
            get { return _szUrl ?? ""; }
            set { _szUrl = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szUrlSpecified
        {
            get { return _szUrl != null; }
            set
            {
                // For strings the same rule applies: setting true on a null field stores "", which
                // is then present and written as an empty string, and setting false turns it back
                // to null.
                if (value == (_szUrl == null)) _szUrl = value ? this.szUrl : (string)null;
            }
        }
        private bool ShouldSerializeszUrl() { return szUrlSpecified; }
        private void ResetszUrl() { szUrlSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Request carrying an account string, a zone id and a role id at tags 1 to 3; it implements
    /// IReq.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PDBGetQQInfoReq")]
    [global::System.Serializable]
    public class PDBGetQQInfoReq : global::ProtoBuf.IExtensible, IReq
    {
        /// <summary>
        /// Assigning null makes the field absent again, so the getter returns "" and it is not
        /// written.
        /// </summary>
        private string _szAccountID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szAccountID
        {
            get { return _szAccountID ?? ""; }
            set { _szAccountID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szAccountIDSpecified
        {
            get { return _szAccountID != null; }
            set
            {
                if (value == (_szAccountID == null)) _szAccountID = value ? this.szAccountID : (string)null;
            }
        }
        private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
        private void ResetszAccountID() { szAccountIDSpecified = false; }

        /// <summary>
        /// TwosComplement int: zone ids from 0 to 127 fit in one byte.
        /// </summary>
        private int? _nZoneID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nZoneID
        {
            get { return _nZoneID ?? default(int); }
            set { _nZoneID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nZoneIDSpecified
        {
            get { return _nZoneID != null; }
            set
            {
                if (value == (_nZoneID == null)) _nZoneID = value ? this.nZoneID : (int?)null;
            }
        }
        private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
        private void ResetnZoneID() { nZoneIDSpecified = false; }

        private long? _nRoleID;
        /// <summary>
        /// The role id sits at tag 3 here but at tag 4 in the matching response, so the two
        /// messages cannot be read as each other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Response that starts with the error code at tag 1 and then carries the account, zone and
    /// role fields at tags 2 to 4, followed by two strings and a flag.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"PDBGetQQInfoResp")]
    [global::System.Serializable]
    public class PDBGetQQInfoResp : global::ProtoBuf.IExtensible, IResp
    {
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
                if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private string _szAccountID;
        /// <summary>
        /// Each field from the request moves up one tag number here because the error code takes
        /// tag 1, for example the account string goes from tag 1 to tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szAccountID
        {
            get { return _szAccountID ?? ""; }
            set { _szAccountID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szAccountIDSpecified
        {
            get { return _szAccountID != null; }
            set
            {
                if (value == (_szAccountID == null)) _szAccountID = value ? this.szAccountID : (string)null;
            }
        }
        private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
        private void ResetszAccountID() { szAccountIDSpecified = false; }

        private int? _nZoneID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nZoneID
        {
            get { return _nZoneID ?? default(int); }
            set { _nZoneID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nZoneIDSpecified
        {
            get { return _nZoneID != null; }
            set
            {
                if (value == (_nZoneID == null)) _nZoneID = value ? this.nZoneID : (int?)null;
            }
        }
        private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
        private void ResetnZoneID() { nZoneIDSpecified = false; }

        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        /// <summary>
        /// Optional string at tag 5; as with the other strings, absent reads as "" and only a
        /// non-null value is written.
        /// </summary>
        private string _szHealUrl;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"szHealUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szHealUrl
        {
            get { return _szHealUrl ?? ""; }
            set { _szHealUrl = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szHealUrlSpecified
        {
            get { return _szHealUrl != null; }
            set
            {
                if (value == (_szHealUrl == null)) _szHealUrl = value ? this.szHealUrl : (string)null;
            }
        }
        private bool ShouldSerializeszHealUrl() { return szHealUrlSpecified; }
        private void ResetszHealUrl() { szHealUrlSpecified = false; }

        /// <summary>
        /// Optional string at tag 6, following the same presence rule as szHealUrl.
        /// </summary>
        private string _szNickName;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"szNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szNickName
        {
            get { return _szNickName ?? ""; }
            set { _szNickName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szNickNameSpecified
        {
            get { return _szNickName != null; }
            set
            {
                if (value == (_szNickName == null)) _szNickName = value ? this.szNickName : (string)null;
            }
        }
        private bool ShouldSerializeszNickName() { return szNickNameSpecified; }
        private void ResetszNickName() { szNickNameSpecified = false; }

        /// <summary>
        /// A nullable bool gives three states, absent, false and true, but the property collapses
        /// absent to false.
        /// </summary>
        private bool? _bOpen;
        /// <summary>
        /// With the Default format the bool is written as a one-byte varint, 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"bOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bOpen
        {
            get { return _bOpen ?? default(bool); }
            set { _bOpen = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bOpenSpecified
        {
            get { return _bOpen != null; }
            set
            {
                // Setting true on an absent flag stores false and marks it present, so false is
                // then written out explicitly.
                if (value == (_bOpen == null)) _bOpen = value ? this.bOpen : (bool?)null;
            }
        }
        private bool ShouldSerializebOpen() { return bOpenSpecified; }
        private void ResetbOpen() { bOpenSpecified = false; }

        /// <summary>
        /// Keeps undeclared fields of this response so that reading and then writing it does not
        /// drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
