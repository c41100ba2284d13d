/*
 * Defines the protobuf-net message contracts for five mail exchanges, each a request and a
 * response: sending a mail, listing mails, fetching one mail's detail, receiving a mail and
 * deleting a mail. Every optional scalar keeps a nullable backing field, so an unset value reads
 * as its default but is left off the wire. A matching Specified property, ShouldSerialize method
 * and Reset method expose that presence to the serializer. Responses carry an error code plus
 * identifier fields named like their requests' fields, and the list-bearing messages expose
 * getter-only collections that deserialization fills in place. Each class also keeps a
 * protobuf-net extension object, so fields it does not declare survive a read and a rewrite.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;

namespace RALSAVO
{
#region 发送邮件
/// <summary>
/// Request to send a mail. The tag numbers 1, 2, 4 and 5 are each field's identity on the wire, so
/// renumbering or reusing one breaks decoding by any peer built from this contract.
/// </summary>
[Serializable]
[ProtoContract(Name = @"PDBSendMailReq")]
public class PDBSendMailReq : IReq, global::ProtoBuf.IExtensible
{
    /// <summary>
    /// Null means the field was never set or was cleared. The public getter hides this by returning
    /// 0, so only nFromIDSpecified can tell an unset ID from an explicit 0.
    /// </summary>
    private long? _nFromID;
    /// <summary>
    /// TwosComplement writes the long as a plain varint. A non-negative ID such as 300 takes two
    /// bytes, while any negative value takes ten, because its sign bits fill all 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nFromID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nFromID
    {
        get { return _nFromID ?? default(long); }
        set { _nFromID = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this presence flag out of XML output and property grids.
    /// It only reports or toggles whether _nFromID holds a value.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public bool nFromIDSpecified
    {
        get { return _nFromID != null; }
        set
        {
            bool val = value;
            // The setter acts only when asked to flip the state. Setting true on an unset field
            // stores the getter's current value, 0, which is then written as an explicit 0.
            // Setting false on a set field discards the value. Setting the state the field already
            // has changes nothing.
            if (val == (_nFromID == null))
                _nFromID = val ? nFromID : (long?)null;
        }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerializenFromID and ResetnFromID by name to decide whether to
    /// write nFromID and to clear it, so both must keep this exact spelling.
    /// </summary>
    private bool ShouldSerializenFromID() { return nFromIDSpecified; }
    private void ResetnFromID() { nFromIDSpecified = false; }

    /// <summary>
    /// Same presence pattern as _nFromID: null until assigned, and 0 through the getter while null.
    /// </summary>
    private long? _nToID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nToID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nToID
    {
        get { return _nToID ?? default(long); }
        set { _nToID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nToIDSpecified
    {
        get { return _nToID != null; }
        set
        {
            bool val = value;
            if (val == (_nToID == null))
                _nToID = val ? nToID : (long?)null;
        }
    }
    private bool ShouldSerializenToID() { return nToIDSpecified; }
    private void ResetnToID() { nToIDSpecified = false; }

    /// <summary>
    /// An unset source reads as SourceChannel.enmSourceChannel_None. Without sourceSpecified, a
    /// missing source is indistinguishable from one explicitly set to that value, though only the
    /// explicit one is written.
    /// </summary>
    private SourceChannel? _source;
    /// <summary>
    /// The enum is written as its underlying integer value in plain varint form. Both sides must
    /// map the same numbers to the same SourceChannel members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SourceChannel source
    {
        get { return _source ?? SourceChannel.enmSourceChannel_None; }
        set { _source = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool sourceSpecified
    {
        get { return _source != null; }
        set
        {
            bool val = value;
            if (val == (_source == null))
                _source = val ? source : (SourceChannel?)null;
        }
    }
    private bool ShouldSerializesource() { return sourceSpecified; }
    private void Resetsource() { sourceSpecified = false; }

    /// <summary>
    /// Has no Specified pair. A null MailDetail counts as absent through DefaultValue(null) and
    /// nothing is written, while a non-null one is written as a nested, length-prefixed message
    /// under tag 5.
    /// </summary>
    private MailDetail _stMailDetail;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"stMailDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public MailDetail stMailDetail
    {
        get { return _stMailDetail; }
        set { _stMailDetail = value; }
    }

    /// <summary>
    /// Holds wire fields that match no member here. GetExtensionObject creates it lazily only when
    /// createIfMissing is true, and its contents are written back on serialization, so fields from
    /// a wider contract survive a read and a rewrite.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Reply to a send request. nErrorCode takes tag 1, and the two IDs move to tags 2 and 3, so tags
/// here do not line up with PDBSendMailReq even where names match.
/// </summary>
[Serializable]
[ProtoContract(Name = @"PDBSendMailResp")]
public class PDBSendMailResp : IResp, global::ProtoBuf.IExtensible
{
    private int? _nErrorCode;
    /// <summary>
    /// ZigZag folds signed values into unsigned ones before the varint, so small negative codes
    /// stay short. For example, -1 becomes 1 and 1 becomes 2, one byte each, where TwosComplement
    /// would spend ten bytes on -1. Both sides must use the same format, because the same bytes
    /// decode differently under the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
        // An unset error code reads as 0, exactly like an explicit 0. Use nErrorCodeSpecified when
        // the difference matters.
        get { return _nErrorCode ?? default(int); }
        set { _nErrorCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
        get { return _nErrorCode != null; }
        set
        {
            bool val = value;
            if (val == (_nErrorCode == null))
                _nErrorCode = val ? nErrorCode : (int?)null;
        }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// Tag 2 here, not tag 1 as in the request.
    /// </summary>
    private long? _nFromID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nFromID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nFromID
    {
        get { return _nFromID ?? default(long); }
        set { _nFromID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nFromIDSpecified
    {
        get { return _nFromID != null; }
        set
        {
            bool val = value;
            if (val == (_nFromID == null))
                _nFromID = val ? nFromID : (long?)null;
        }
    }
    private bool ShouldSerializenFromID() { return nFromIDSpecified; }
    private void ResetnFromID() { nFromIDSpecified = false; }

    /// <summary>
    /// Tag 3 here, not tag 2 as in the request.
    /// </summary>
    private long? _nToID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nToID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nToID
    {
        get { return _nToID ?? default(long); }
        set { _nToID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nToIDSpecified
    {
        get { return _nToID != null; }
        set
        {
            bool val = value;
            if (val == (_nToID == null))
                _nToID = val ? nToID : (long?)null;
        }
    }
    private bool ShouldSerializenToID() { return nToIDSpecified; }
    private void ResetnToID() { nToIDSpecified = false; }

    private ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
#endregion

#region 获取邮件列表
/// <summary>
/// Carries a role ID at tag 1 and a list of mail IDs at tag 2. The list is declared first, but
/// protobuf-net identifies members by tag, not by declaration order.
/// </summary>
[Serializable]
[ProtoContract(Name = @"PDBGetMailListReq")]
public class PDBGetMailListReq : IReq, global::ProtoBuf.IExtensible
{

    /// <summary>
    /// Created once and exposed without a setter, so the list is never null. Callers fill it with
    /// Add, and deserialization appends decoded IDs to this same instance, so reading into an
    /// object that already holds IDs adds to them instead of replacing them. Without IsPacked, each
    /// ID is written as its own tag and varint, and an empty list writes nothing.
    /// </summary>
    private readonly List<long> _arrMailID = new List<long>();
    [global::ProtoBuf.ProtoMember(2, Name = @"arrMailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<long> arrMailID
    {
        get { return _arrMailID; }
    }

    /// <summary>
    /// Presence-tracked like the other scalars: 0 through the getter until assigned, and omitted
    /// from the wire while null.
    /// </summary>
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
        get { return _nRoleID ?? default(long); }
        set { _nRoleID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
        get { return _nRoleID != null; }
        set
        {
            bool val = value;
            if (val == (_nRoleID == null))
                _nRoleID = val ? nRoleID : (long?)null;
        }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Returns mail entries: the error code at tag 1, the role ID at tag 2 and the MailDetail entries
/// at tag 3.
/// </summary>
[Serializable]
[ProtoContract(Name = @"PDBGetMailListResp")]
public class PDBGetMailListResp : IResp, global::ProtoBuf.IExtensible
{
    /// <summary>
    /// Each MailDetail is written in list order as a separate length-prefixed nested message under
    /// tag 3. An empty list and a message without tag 3 both read back as an empty, non-null list.
    /// </summary>
    private readonly List<MailDetail> _arrMailList = new List<MailDetail>();
    [global::ProtoBuf.ProtoMember(3, Name = @"arrMailList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<MailDetail> arrMailList
    {
        get { return _arrMailList; }
    }

    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
        // ZigZag again, so a negative code costs only a byte or two. An unset code still reads as
        // 0.
        get { return _nErrorCode ?? default(int); }
        set { _nErrorCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
        get { return _nErrorCode != null; }
        set
        {
            bool val = value;
            if (val == (_nErrorCode == null))
                _nErrorCode = val ? nErrorCode : (int?)null;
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
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
        get { return _nRoleID != null; }
        set
        {
            bool val = value;
            if (val == (_nRoleID == null))
                _nRoleID = val ? nRoleID : (long?)null;
        }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
#endregion

#region 获取邮件详情
/// <summary>
/// Identifies one mail by role ID and mail ID. Both are optional on the wire, and an omitted one
/// reads as 0.
/// </summary>
[Serializable]
[ProtoContract(Name = @"PDBGetMailDetailReq")]
public class PDBGetMailDetailReq : IReq, global::ProtoBuf.IExtensible
{

    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
        get { return _nRoleID ?? default(long); }
        set { _nRoleID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
        get { return _nRoleID != null; }
        set
        {
            bool val = value;
            if (val == (_nRoleID == null))
                _nRoleID = val ? nRoleID : (long?)null;
        }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// If nMailIDSpecified is left false, tag 2 is not written and the receiver's getter returns 0
    /// for it.
    /// </summary>
    private long? _nMailID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nMailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nMailID
    {
        get { return _nMailID ?? default(long); }
        set { _nMailID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nMailIDSpecified
    {
        get { return _nMailID != null; }
        set
        {
            bool val = value;
            if (val == (_nMailID == null))
                _nMailID = val ? nMailID : (long?)null;
        }
    }
    private bool ShouldSerializenMailID() { return nMailIDSpecified; }
    private void ResetnMailID() { nMailIDSpecified = false; }

    private ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Carries the error code, the role and mail IDs at tags 2 and 3, and the mail itself at tag 4.
/// </summary>
[Serializable]
[ProtoContract(Name = @"PDBGetMailDetailResp")]
public class PDBGetMailDetailResp : IResp, global::ProtoBuf.IExtensible
{
    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
        get { return _nErrorCode ?? default(int); }
        set { _nErrorCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
        get { return _nErrorCode != null; }
        set
        {
            bool val = value;
            if (val == (_nErrorCode == null))
                _nErrorCode = val ? nErrorCode : (int?)null;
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
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
        get { return _nRoleID != null; }
        set
        {
            bool val = value;
            if (val == (_nRoleID == null))
                _nRoleID = val ? nRoleID : (long?)null;
        }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private long? _nMailID;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nMailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nMailID
    {
        get { return _nMailID ?? default(long); }
        set { _nMailID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nMailIDSpecified
    {
        get { return _nMailID != null; }
        set
        {
            bool val = value;
            if (val == (_nMailID == null))
                _nMailID = val ? nMailID : (long?)null;
        }
    }
    private bool ShouldSerializenMailID() { return nMailIDSpecified; }
    private void ResetnMailID() { nMailIDSpecified = false; }

    /// <summary>
    /// Stays null when tag 4 is absent, including when nErrorCode is 0 or unset, so dereferencing
    /// it without a null check can throw.
    /// </summary>
    private MailDetail _stMailDetail;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"stMailDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public MailDetail stMailDetail
    {
        get { return _stMailDetail; }
        set { _stMailDetail = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
#endregion

#region 领取邮件
/// <summary>
/// Names the role, the mail and its MailType, each an optional scalar with its own presence flag.
/// </summary>
[Serializable]
[ProtoContract(Name = @"PDBReceiveMailReq")]
public class PDBReceiveMailReq : IReq, global::ProtoBuf.IExtensible
{
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
        get { return _nRoleID ?? default(long); }
        set { _nRoleID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
        get { return _nRoleID != null; }
        set
        {
            bool val = value;
            if (val == (_nRoleID == null))
                _nRoleID = val ? nRoleID : (long?)null;
        }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private long? _nMailID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nMailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nMailID
    {
        get { return _nMailID ?? default(long); }
        set { _nMailID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nMailIDSpecified
    {
        get { return _nMailID != null; }
        set
        {
            bool val = value;
            if (val == (_nMailID == null))
                _nMailID = val ? nMailID : (long?)null;
        }
    }
    private bool ShouldSerializenMailID() { return nMailIDSpecified; }
    private void ResetnMailID() { nMailIDSpecified = false; }

    /// <summary>
    /// Nullable so that an omitted tag 3 can be told apart from an explicit value.
    /// </summary>
    private MailType? _mailType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mailType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MailType mailType
    {
        // An unset mailType reads as MailType.enmMailType_Syetem. Code that ignores
        // mailTypeSpecified treats an omitted type as that one.
        get { return _mailType ?? MailType.enmMailType_Syetem; }
        set { _mailType = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool mailTypeSpecified
    {
        get { return _mailType != null; }
        set
        {
            bool val = value;
            if (val == (_mailType == null))
                _mailType = val ? mailType : (MailType?)null;
        }
    }
    private bool ShouldSerializemailType() { return mailTypeSpecified; }
    private void ResetmailType() { mailTypeSpecified = false; }

    private ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Reply to a receive request: the error code at tag 1, the role ID at tag 2 and the list of
/// succeeded mail IDs at tag 3.
/// </summary>
[Serializable]
[ProtoContract(Name = @"PDBReceiveMailResp")]
public class PDBReceiveMailResp : IResp, global::ProtoBuf.IExtensible
{
    /// <summary>
    /// Mail IDs returned under the succeeded-list name. Each ID is written as its own varint under
    /// tag 3, the list is never null, and reading appends to it. A reader cannot tell an empty list
    /// from an omitted field.
    /// </summary>
    private readonly List<long> _arrSuccMailID = new List<long>();
    [global::ProtoBuf.ProtoMember(3, Name = @"arrSuccMailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<long> arrSuccMailID
    {
        get { return _arrSuccMailID; }
    }

    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
        get { return _nErrorCode ?? default(int); }
        set { _nErrorCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
        get { return _nErrorCode != null; }
        set
        {
            bool val = value;
            if (val == (_nErrorCode == null))
                _nErrorCode = val ? nErrorCode : (int?)null;
        }
    }
    private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
    private void ResetnErrorCode() { nErrorCodeSpecified = false; }

    /// <summary>
    /// Written under tag 2 only when assigned. Otherwise the getter yields 0.
    /// </summary>
    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
        get { return _nRoleID ?? default(long); }
        set { _nRoleID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
        get { return _nRoleID != null; }
        set
        {
            bool val = value;
            if (val == (_nRoleID == null))
                _nRoleID = val ? nRoleID : (long?)null;
        }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    private ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
#endregion

#region 删除邮件
/// <summary>
/// Same shape and tags as PDBGetMailDetailReq: role ID at tag 1 and mail ID at tag 2.
/// </summary>
[Serializable]
[ProtoContract(Name = @"PDBDeleteMailReq")]
public class PDBDeleteMailReq : IReq, global::ProtoBuf.IExtensible
{

    private long? _nRoleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nRoleID
    {
        get { return _nRoleID ?? default(long); }
        set { _nRoleID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
        get { return _nRoleID != null; }
        set
        {
            bool val = value;
            if (val == (_nRoleID == null))
                _nRoleID = val ? nRoleID : (long?)null;
        }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// A single mail ID, while the matching response reports IDs as a list. An unset value is not
    /// written and reads as 0.
    /// </summary>
    private long? _nMailID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nMailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long nMailID
    {
        get { return _nMailID ?? default(long); }
        set { _nMailID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nMailIDSpecified
    {
        get { return _nMailID != null; }
        set
        {
            bool val = value;
            if (val == (_nMailID == null))
                _nMailID = val ? nMailID : (long?)null;
        }
    }
    private bool ShouldSerializenMailID() { return nMailIDSpecified; }
    private void ResetnMailID() { nMailIDSpecified = false; }

    private ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// Reply to a delete request, laid out like PDBReceiveMailResp: error code at tag 1, role ID at tag
/// 2 and ID list at tag 3.
/// </summary>
[Serializable]
[ProtoContract(Name = @"PDBDeleteMailResp")]
public class PDBDeleteMailResp : IResp, global::ProtoBuf.IExtensible
{
    /// <summary>
    /// Getter-only and never null. Decoded IDs are appended in wire order, so reusing one response
    /// object across reads accumulates IDs.
    /// </summary>
    private readonly List<long> _arrSuccMailID = new List<long>();
    [global::ProtoBuf.ProtoMember(3, Name = @"arrSuccMailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<long> arrSuccMailID
    {
        get { return _arrSuccMailID; }
    }

    private int? _nErrorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int nErrorCode
    {
        get { return _nErrorCode ?? default(int); }
        set { _nErrorCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool nErrorCodeSpecified
    {
        get { return _nErrorCode != null; }
        set
        {
            bool val = value;
            if (val == (_nErrorCode == null))
                _nErrorCode = val ? nErrorCode : (int?)null;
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
    [XmlIgnore]
    [Browsable(false)]
    public bool nRoleIDSpecified
    {
        get { return _nRoleID != null; }
        set
        {
            bool val = value;
            if (val == (_nRoleID == null))
                _nRoleID = val ? nRoleID : (long?)null;
        }
    }
    private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
    private void ResetnRoleID() { nRoleIDSpecified = false; }

    /// <summary>
    /// Lazily created holder for undeclared wire fields. It stays null until protobuf-net asks with
    /// createIfMissing set to true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
#endregion

}
