/*
 * Defines protobuf-net message contracts for chain task traffic: request and response pairs for
 * fetching a chain task, claiming its prize, force-completing it, asking for help, reading a
 * refresh time, reading reset usage and resetting a task's completion count, plus two
 * notifications. Every scalar member uses one pattern: a nullable backing field records presence,
 * the public property reads as the type's default when unset, and a Specified flag with
 * ShouldSerialize and Reset methods tells protobuf-net whether to write the field. Each message
 * also keeps its own extension store, so unknown fields survive a read-modify-write cycle. The
 * types hold data only, and no member calls another message.
 */
namespace RALSAVO {
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using ProtoBuf;
    
    
    /// <summary>
    /// Request whose only field is an optional refresh flag under field 1. An instance with nothing
    /// set serializes to zero bytes, because a member is skipped while its backing field is null.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKGetChainTaskReq")]
    public class TSKGetChainTaskReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
        /// <summary>
        /// Null means the field is absent from the wire. This is distinct from an explicit 0, which
        /// is written as the tag plus one zero byte.
        /// </summary>
        private int? _nNeedRefresh;
        /// <summary>
        /// TwosComplement writes the int as an ordinary varint, so a small non-negative value takes
        /// one byte. A negative value is sign-extended to 64 bits and costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nNeedRefresh", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int nNeedRefresh {
            // Reading an unset field returns 0. Callers that must tell an absent field from a real
            // 0 have to check nNeedRefreshSpecified instead of the value.
            get { return this._nNeedRefresh ?? default(int); }
            // Any assignment, including 0, marks the field present, so it will be serialized.
            set { this._nNeedRefresh = value; }
        }
        /// <summary>
        /// Hidden from XmlSerializer and from property grids. The flag is never written itself; it
        /// only reports and controls the presence of the backing field.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nNeedRefreshSpecified {
            // Presence is derived from the backing field and not stored separately, so the value
            // and the flag cannot drift apart.
            get { return this._nNeedRefresh != null; }
            set {
                // The body runs only when the requested state differs from the current one, so a
                // redundant set does nothing. Example: with the field null, setting true makes the
                // field nNeedRefresh, which reads 0, so it becomes present as 0. With the field 5,
                // setting true keeps 5, and setting false returns it to null.
                if (value == (this._nNeedRefresh == null))
                    this._nNeedRefresh = value ? this.nNeedRefresh : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds this private method through its ShouldSerialize name pattern. It
        /// writes field 1 only when the method returns true.
        /// </summary>
        private bool ShouldSerializenNeedRefresh() { return this.nNeedRefreshSpecified; }
        /// <summary>
        /// Found through the Reset name convention. It clears presence rather than storing 0, so
        /// the field disappears from the next serialization.
        /// </summary>
        private void ResetnNeedRefresh() { this.nNeedRefreshSpecified = false; }
        
        /// <summary>
        /// Holder for fields the contract does not declare. It stays null until something asks for
        /// it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so the store is reachable only through IExtensible.
        /// Passing the field by ref lets the helper assign a newly created store into this instance
        /// the first time it is needed.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Fetch response holding an error code and the task itself. stTask is written only when
    /// non-null, and it reads as null after deserializing a message that lacked it.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKGetChainTaskResp")]
    public class TSKGetChainTaskResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp {
        /// <summary>
        /// Nullable for the same presence reason as the request's flag: an unsent code and a code
        /// of 0 stay distinguishable through nErrorCodeSpecified.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps signed values to small unsigned ones (0→0, -1→1, 1→2, -2→3). A negative
        /// error code such as -1 therefore costs one byte instead of ten. Sender and receiver must
        /// use the same format, because changing it changes how field 1 is decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode {
            // An absent error code reads as 0, which cannot be told apart here from an explicit 0.
            get { return this._nErrorCode ?? default(int); }
            set { this._nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified {
            get { return this._nErrorCode != null; }
            set {
                if (value == (this._nErrorCode == null))
                    this._nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return this.nErrorCodeSpecified; }
        private void ResetnErrorCode() { this.nErrorCodeSpecified = false; }
        
        /// <summary>
        /// A reference member needs no presence flag, because null itself means absent.
        /// </summary>
        private ChainTaskInfo _stTask;
        /// <summary>
        /// DataFormat.Default for a nested contract writes it as a length-delimited sub-message
        /// under field 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="stTask", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChainTaskInfo stTask {
            get { return this._stTask; }
            set { this._stTask = value; }
        }
        
        /// <summary>
        /// Each message owns its own extension store; the store is never shared between instances.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Notification that carries only the task under field 1. Unlike the response it has no error
    /// code, so a receiver has no status to check and must treat stTask as possibly null.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKUpdateChainTaskNoti")]
    public class TSKUpdateChainTaskNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti {
        private ChainTaskInfo _stTask;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="stTask", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChainTaskInfo stTask {
            get { return this._stTask; }
            set { this._stTask = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Prize request that carries only an optional 64-bit role id.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKGetChainTaskPrizeReq")]
    public class TSKGetChainTaskPrizeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
        /// <summary>
        /// Kept as long? so an unset role id is not sent at all, rather than sent as 0.
        /// </summary>
        private long? _nRoleID;
        /// <summary>
        /// Non-negative ids up to 127 fit in one byte. A negative id costs ten bytes under
        /// TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID {
            get { return this._nRoleID ?? default(long); }
            set { this._nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified {
            get { return this._nRoleID != null; }
            set {
                if (value == (this._nRoleID == null))
                    this._nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return this.nRoleIDSpecified; }
        private void ResetnRoleID() { this.nRoleIDSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKGetChainTaskPrizeResp")]
    public class TSKGetChainTaskPrizeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp {
        /// <summary>
        /// Empty public constructor. The list field's initializer still runs, so arrItem is never
        /// null on a new instance.
        /// </summary>
        public TSKGetChainTaskPrizeResp() {
        }
        
        /// <summary>
        /// The error code uses ZigZag, as in every response in this namespace; the requests' scalar
        /// fields all use TwosComplement.
        /// </summary>
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode {
            get { return this._nErrorCode ?? default(int); }
            set { this._nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified {
            get { return this._nErrorCode != null; }
            set {
                if (value == (this._nErrorCode == null))
                    this._nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return this.nErrorCodeSpecified; }
        private void ResetnErrorCode() { this.nErrorCodeSpecified = false; }
        
        /// <summary>
        /// The list is created once and has no setter. protobuf-net fills it by adding items, so
        /// deserializing into an existing instance appends to any items already there rather than
        /// replacing them.
        /// </summary>
        private readonly List<ItemBase> _arrItem = new List<ItemBase>();
        /// <summary>
        /// As a repeated field, each ItemBase is written as its own field-2 entry. An empty list
        /// writes nothing, so an absent list and an empty one read back the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name="arrItem", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public List<ItemBase> arrItem {
            get { return this._arrItem; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Force-complete request whose only field is the optional role id under field 1; the contract
    /// has no task id.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKForceCompleteChainTaskReq")]
    public class TSKForceCompleteChainTaskReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
        /// <summary>
        /// Same presence-tracked long as the other role-id requests, so an unset id is omitted from
        /// the wire.
        /// </summary>
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID {
            get { return this._nRoleID ?? default(long); }
            set { this._nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified {
            get { return this._nRoleID != null; }
            set {
                if (value == (this._nRoleID == null))
                    this._nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return this.nRoleIDSpecified; }
        private void ResetnRoleID() { this.nRoleIDSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Response holding only a status code. The outcome is known solely through nErrorCode, which
    /// reads 0 when it was not sent.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKForceCompleteChainTaskResp")]
    public class TSKForceCompleteChainTaskResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp {
        /// <summary>
        /// Encoded with ZigZag, like the other responses, so negative codes stay one or two bytes.
        /// </summary>
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode {
            get { return this._nErrorCode ?? default(int); }
            set { this._nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified {
            get { return this._nErrorCode != null; }
            set {
                if (value == (this._nErrorCode == null))
                    this._nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return this.nErrorCodeSpecified; }
        private void ResetnErrorCode() { this.nErrorCodeSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Same shape as the prize and force-complete requests: a single optional long role id.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKAskForHelpReq")]
    public class TSKAskForHelpReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID {
            get { return this._nRoleID ?? default(long); }
            set { this._nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified {
            get { return this._nRoleID != null; }
            set {
                if (value == (this._nRoleID == null))
                    this._nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return this.nRoleIDSpecified; }
        private void ResetnRoleID() { this.nRoleIDSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Response whose only field is the ZigZag error code.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKAskForHelpResp")]
    public class TSKAskForHelpResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp {
        /// <summary>
        /// Check nErrorCodeSpecified if a missing code must be told apart from a sent 0.
        /// </summary>
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode {
            get { return this._nErrorCode ?? default(int); }
            set { this._nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified {
            get { return this._nErrorCode != null; }
            set {
                if (value == (this._nErrorCode == null))
                    this._nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return this.nErrorCodeSpecified; }
        private void ResetnErrorCode() { this.nErrorCodeSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Notification pairing a sender id in field 1 with a QuestionInfo in field 2. The two fields
    /// are independent, so either can arrive without the other.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKAskForHelpNoti")]
    public class TSKAskForHelpNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti {
        /// <summary>
        /// Same long-with-presence pattern as nRoleID, so a missing sender id reads as 0.
        /// </summary>
        private long? _nFromID;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nFromID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long nFromID {
            get { return this._nFromID ?? default(long); }
            set { this._nFromID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nFromIDSpecified {
            get { return this._nFromID != null; }
            set {
                if (value == (this._nFromID == null))
                    this._nFromID = value ? this.nFromID : (long?)null;
            }
        }
        private bool ShouldSerializenFromID() { return this.nFromIDSpecified; }
        private void ResetnFromID() { this.nFromIDSpecified = false; }
        
        /// <summary>
        /// Null when the sender omitted field 2, so check it before dereferencing.
        /// </summary>
        private QuestionInfo _stQuestion;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="stQuestion", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public QuestionInfo stQuestion {
            get { return this._stQuestion; }
            set { this._stQuestion = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Refresh time request, carrying only the role id.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKGetRefreshTimeReq")]
    public class TSKGetRefreshTimeReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID {
            get { return this._nRoleID ?? default(long); }
            set { this._nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified {
            get { return this._nRoleID != null; }
            set {
                if (value == (this._nRoleID == null))
                    this._nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return this.nRoleIDSpecified; }
        private void ResetnRoleID() { this.nRoleIDSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Response returning a status and a span value. Both fields are optional and read as 0 when
    /// absent.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKGetRefreshTimeResp")]
    public class TSKGetRefreshTimeResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp {
        /// <summary>
        /// ZigZag error code, decoded independently of the span that follows in field 2.
        /// </summary>
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode {
            get { return this._nErrorCode ?? default(int); }
            set { this._nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified {
            get { return this._nErrorCode != null; }
            set {
                if (value == (this._nErrorCode == null))
                    this._nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return this.nErrorCodeSpecified; }
        private void ResetnErrorCode() { this.nErrorCodeSpecified = false; }
        
        /// <summary>
        /// A uint with TwosComplement is a plain unsigned varint: values under 128 take one byte,
        /// 300 takes two (0xAC 0x02), and the maximum 4294967295 takes five.
        /// </summary>
        private uint? _nTimeSpan;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="nTimeSpan", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nTimeSpan {
            // Returns 0 both for a real zero span and for a missing one; nTimeSpanSpecified
            // separates the two cases.
            get { return this._nTimeSpan ?? default(uint); }
            set { this._nTimeSpan = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTimeSpanSpecified {
            get { return this._nTimeSpan != null; }
            set {
                if (value == (this._nTimeSpan == null))
                    this._nTimeSpan = value ? this.nTimeSpan : (uint?)null;
            }
        }
        private bool ShouldSerializenTimeSpan() { return this.nTimeSpanSpecified; }
        private void ResetnTimeSpan() { this.nTimeSpanSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Request for reset usage, carrying only the role id.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKGetResetTaskUseReq")]
    public class TSKGetResetTaskUseReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID {
            get { return this._nRoleID ?? default(long); }
            set { this._nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified {
            get { return this._nRoleID != null; }
            set {
                if (value == (this._nRoleID == null))
                    this._nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return this.nRoleIDSpecified; }
        private void ResetnRoleID() { this.nRoleIDSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Response holding a status code and a repeated int list.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKGetResetTaskUseResp")]
    public class TSKGetResetTaskUseResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp {
        /// <summary>
        /// Empty constructor. The list initializer still runs, so nResteUse starts empty and not
        /// null.
        /// </summary>
        public TSKGetResetTaskUseResp() {
        }
        
        /// <summary>
        /// Same ZigZag status pattern as every other response here.
        /// </summary>
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode {
            get { return this._nErrorCode ?? default(int); }
            set { this._nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified {
            get { return this._nErrorCode != null; }
            set {
                if (value == (this._nErrorCode == null))
                    this._nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return this.nErrorCodeSpecified; }
        private void ResetnErrorCode() { this.nErrorCodeSpecified = false; }
        
        /// <summary>
        /// Readonly and without a setter, like arrItem, so it is never null and deserializing
        /// merges by appending.
        /// </summary>
        private readonly List<int> _nResteUse = new List<int>();
        /// <summary>
        /// Repeated ints under TwosComplement without IsPacked. Each value gets its own field-2 tag
        /// plus a varint, and a negative entry costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name="nResteUse", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> nResteUse {
            get { return this._nResteUse; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Request with two independent optional fields: the role id in field 1 and the task id in
    /// field 2. Either may be sent without the other.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKResetTaskCompleteCntReq")]
    public class TSKResetTaskCompleteCntReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID {
            get { return this._nRoleID ?? default(long); }
            set { this._nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified {
            get { return this._nRoleID != null; }
            set {
                if (value == (this._nRoleID == null))
                    this._nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return this.nRoleIDSpecified; }
        private void ResetnRoleID() { this.nRoleIDSpecified = false; }
        
        /// <summary>
        /// The int task id has its own presence flag. Setting nTaskIDSpecified to false drops it
        /// from the wire even after a value was assigned.
        /// </summary>
        private int? _nTaskID;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="nTaskID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTaskID {
            get { return this._nTaskID ?? default(int); }
            set { this._nTaskID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTaskIDSpecified {
            get { return this._nTaskID != null; }
            set {
                if (value == (this._nTaskID == null))
                    this._nTaskID = value ? this.nTaskID : (int?)null;
            }
        }
        private bool ShouldSerializenTaskID() { return this.nTaskIDSpecified; }
        private void ResetnTaskID() { this.nTaskIDSpecified = false; }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Response holding the error code and a count.
    /// </summary>
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name="TSKResetTaskCompleteCntResp")]
    public class TSKResetTaskCompleteCntResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp {
        /// <summary>
        /// The error code stays ZigZag while the count beside it uses TwosComplement, so each field
        /// is decoded by its own format.
        /// </summary>
        private int? _nErrorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nErrorCode", DataFormat=global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode {
            get { return this._nErrorCode ?? default(int); }
            set { this._nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified {
            get { return this._nErrorCode != null; }
            set {
                if (value == (this._nErrorCode == null))
                    this._nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return this.nErrorCodeSpecified; }
        private void ResetnErrorCode() { this.nErrorCodeSpecified = false; }
        
        /// <summary>
        /// The count is field 2, written as a plain varint. It reads 0 when absent, so check
        /// nTodayResetCntSpecified to tell a missing count from a real zero.
        /// </summary>
        private int? _nTodayResetCnt;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="nTodayResetCnt", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTodayResetCnt {
            get { return this._nTodayResetCnt ?? default(int); }
            set { this._nTodayResetCnt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTodayResetCntSpecified {
            get { return this._nTodayResetCnt != null; }
            set {
                if (value == (this._nTodayResetCnt == null))
                    this._nTodayResetCnt = value ? this.nTodayResetCnt : (int?)null;
            }
        }
        private bool ShouldSerializenTodayResetCnt() { return this.nTodayResetCntSpecified; }
        private void ResetnTodayResetCnt() { this.nTodayResetCntSpecified = false; }
        
        /// <summary>
        /// Extension store for this message, created lazily through the same helper as every other
        /// type here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
