/*
 * Defines two protobuf-net message contracts. RLSBreakupResp carries an error code (tag 1) and a
 * breakee ID (tag 2). RLSBreakupNoti carries breaker and breakee IDs and names plus a message text
 * under tags 1 to 5. Each field has a nullable backing value whose null means absent, a public
 * property that reads absence as 0 or an empty string, a Specified property that reports and
 * toggles presence, and a private ShouldSerialize method that protobuf-net consults to skip absent
 * fields on write. Both classes keep unknown wire fields in an extension object so they survive a
 * read and a rewrite.
 */
using System;
using global::ProtoBuf;
using System.Xml.Serialization;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSBreakupResp")]
    public class RLSBreakupResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        /// <summary>
        /// Null means the code was neither assigned nor decoded, which is distinct from an explicit
        /// 0.
        /// </summary>
        private int? _nErrorCode;

        public RLSBreakupResp()
        {

        }
  
        /// <summary>
        /// ZigZag keeps negative codes small on the wire: -1 encodes as varint 1, one byte, instead
        /// of the ten bytes two's complement needs for any negative int. Changing the tag or the
        /// format breaks compatibility with existing peers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent code reads as 0, so a caller that must tell a sent 0 from no code has to
            // check nErrorCodeSpecified.
            get { return _nErrorCode ?? default(int); }
            // Any assignment, including 0, marks the field present, so it is then written.
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                // Acts only when the request changes presence. Setting true on an absent field
                // stores the getter's fallback, 0. Setting false on a present field clears it to
                // null. Setting true when a value is already held keeps it, so 7 stays 7.
                if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds this method by its name and omits tag 1 whenever it returns false.
        /// </summary>
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        /// <summary>
        /// Goes through the Specified setter, so the field becomes absent again rather than holding
        /// 0.
        /// </summary>
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }


        private long? _breakeeID;

        /// <summary>
        /// TwosComplement writes a plain varint: non-negative IDs stay short, while a negative ID
        /// costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"breakeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long breakeeID
        {
            get { return _breakeeID ?? default(long); }
            set { _breakeeID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool breakeeIDSpecified
        {
            get { return _breakeeID != null; }
            set {
                if (value == (_breakeeID == null)) _breakeeID = value ? this.breakeeID : (long?)null;
            }
        }
        private bool ShouldSerializebreakeeID() { return breakeeIDSpecified; }
        private void ResetbreakeeID() { breakeeIDSpecified = false; }
        #region IExtensible Members

        /// <summary>
        /// Holds wire fields this contract does not declare. It stays null until an extension is
        /// requested with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns the stored extension. When createIfMissing is true and none exists yet, it
            // creates one and saves it into extensionObject, so later calls see the same object.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSBreakupNoti")]
    public class RLSBreakupNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        /// <summary>
        /// Each backing field stays null until it is assigned or decoded, and the Specified
        /// properties report that null as absence.
        /// </summary>
        private long? _breakerID;
        private string _breakerName;
        private long? _breakeeID;
        private string _breakeeName;
        private string _msg;

        public RLSBreakupNoti()
        {

        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"breakerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long breakerID
        {
            get { return _breakerID ?? default(long); }
            set { _breakerID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool breakerIDSpecified
        {
            get { return _breakerID != null; }
            set {
                if (value == (_breakerID == null)) _breakerID = value ? this.breakerID : (long?)null;
            }
        }
        private bool ShouldSerializebreakerID() { return breakerIDSpecified; }
        private void ResetbreakerID() { breakerIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"breakerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string breakerName
        {
            // An absent name reads as an empty string, so an empty name sent on the wire and no
            // name at all look the same here; only breakerNameSpecified tells them apart.
            get { return _breakerName ?? ""; }
            set { _breakerName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool breakerNameSpecified
        {
            get { return _breakerName != null; }
            set {
                // Turning presence on for an absent name stores an empty string, which is then
                // written as a zero-length field. Turning it off sets null, so tag 2 is skipped.
                if (value == (_breakerName == null)) _breakerName = value ? this.breakerName : (string)null;
            }
        }
        private bool ShouldSerializebreakerName() { return breakerNameSpecified; }
        private void ResetbreakerName() { breakerNameSpecified = false; }


        /// <summary>
        /// The breakee ID is tag 3 here but tag 2 in RLSBreakupResp, so each class must be decoded
        /// with its own contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"breakeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long breakeeID
        {
            get { return _breakeeID ?? default(long); }
            set { _breakeeID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool breakeeIDSpecified
        {
            get { return _breakeeID != null; }
            set {
                if (value == (_breakeeID == null)) _breakeeID = value ? this.breakeeID : (long?)null;
            }
        }
        private bool ShouldSerializebreakeeID() { return breakeeIDSpecified; }
        private void ResetbreakeeID() { breakeeIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"breakeeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string breakeeName
        {
            get { return _breakeeName ?? ""; }
            set { _breakeeName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool breakeeNameSpecified
        {
            get { return _breakeeName != null; }
            set {
                if (value == (_breakeeName == null)) _breakeeName = value ? this.breakeeName : (string)null;
            }
        }
        private bool ShouldSerializebreakeeName() { return breakeeNameSpecified; }
        private void ResetbreakeeName() { breakeeNameSpecified = false; }

        /// <summary>
        /// Follows the same presence rule as the name fields: null is skipped on write, while an
        /// empty string assigned explicitly is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string msg
        {
            get { return _msg ?? ""; }
            set { _msg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool msgSpecified
        {
            get { return _msg != null; }
            set {
                if (value == (_msg == null)) _msg = value ? this.msg : (string)null;
            }
        }
        private bool ShouldSerializemsg() { return msgSpecified; }
        private void Resetmsg() { msgSpecified = false; }
        #region IExtensible Members

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
