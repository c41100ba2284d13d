/*
 * Defines three protobuf-net contracts that share one field pattern. RLSDivorceReq holds a
 * divorcee ID and a message (tags 1 and 2). RLSDivorceResp holds an error code and the divorcee ID
 * (tags 1 and 2). RLSDivorceNoti holds both parties' IDs and names and a message (tags 1 to 5).
 * DivorceeID sits under a different tag in each class (1, 2 and 3), so bytes written by one class
 * must be read with the same class. Every field keeps a nullable backing value whose null marks
 * absence; the property substitutes 0 or an empty string, and the Specified and ShouldSerialize
 * members let protobuf-net drop absent fields.
 */
using System;
using global::ProtoBuf;
using System.Xml.Serialization;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSDivorceReq")]
    public class RLSDivorceReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// Null until DivorceeID is assigned or decoded; the getter then falls back to 0, which
        /// cannot be told from a real ID 0 unless DivorceeIDSpecified is checked.
        /// </summary>
        private long? _DivorceeID;
        private string _msg;

        public RLSDivorceReq()
        {

        }

        /// <summary>
        /// The tag number, not the property name, identifies the field on the wire, so renumbering
        /// breaks existing peers while renaming the property does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"DivorceeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DivorceeID
        {
            get { return _DivorceeID ?? default(long); }
            set { _DivorceeID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool DivorceeIDSpecified
        {
            get { return _DivorceeID != null; }
            set
            {
                // Only a change of presence has an effect. On a new instance, setting true stores
                // 0 and the ID is then written as 0; setting false afterwards restores null and
                // the field is skipped again.
                if (value == (_DivorceeID == null)) _DivorceeID = value ? this.DivorceeID : (long?)null;
            }
        }
        /// <summary>
        /// protobuf-net locates this method by name; returning false keeps tag 1 out of the output.
        /// </summary>
        private bool ShouldSerializeDivorceeID() { return DivorceeIDSpecified; }
        private void ResetDivorceeID() { DivorceeIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string msg
        {
            // A missing message reads as an empty string, so this property never returns null.
            get { return _msg ?? ""; }
            // Assigning null makes the message absent again, the same effect as setting
            // msgSpecified to false.
            set { _msg = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool msgSpecified
        {
            get { return _msg != null; }
            set
            {
                // Switching presence on stores the getter's empty-string fallback, so a
                // zero-length message is then written explicitly under tag 2.
                if (value == (_msg == null)) _msg = value ? this.msg : (string)null;
            }
        }
        private bool ShouldSerializemsg() { return msgSpecified; }
        private void Resetmsg() { msgSpecified = false; }
        #region IExtensible Members

        /// <summary>
        /// Per-instance store for tags this contract does not declare, created only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the extension into extensionObject when createIfMissing is true and none
            // exists; otherwise it returns whatever is stored, which may be null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSDivorceResp")]
    public class RLSDivorceResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;

        public RLSDivorceResp()
        {

        }

        /// <summary>
        /// ZigZag keeps negative codes short: -2 encodes as varint 3 and -1 as varint 1, each one
        /// byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // When no code was sent, this reads as 0; check nErrorCodeSpecified when 0 and absence
            // must be distinguished.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                // Setting true while a code is already held changes nothing, so a decoded -3 is
                // kept rather than reset to 0.
                if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }
        /// <summary>
        /// The divorcee ID moves to tag 2 in this class because tag 1 is taken by the error code.
        /// </summary>
        private long? _DivorceeID;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"DivorceeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DivorceeID
        {
            get { return _DivorceeID ?? default(long); }
            set { _DivorceeID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool DivorceeIDSpecified
        {
            get { return _DivorceeID != null; }
            set
            {
                if (value == (_DivorceeID == null)) _DivorceeID = value ? this.DivorceeID : (long?)null;
            }
        }
        private bool ShouldSerializeDivorceeID() { return DivorceeIDSpecified; }
        private void ResetDivorceeID() { DivorceeIDSpecified = false; }
        #region IExtensible Members

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSDivorceNoti")]
    public class RLSDivorceNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        /// <summary>
        /// Backing fields for tags 1 to 5. Each stays null until set or decoded, and null is what
        /// the Specified properties and ShouldSerialize methods treat as absent.
        /// </summary>
        private long? _DivorcerID;
        private string _DivorcerName;
        private long? _DivorceeID;
        private string _DivorceeName;
        private string _msg;

        public RLSDivorceNoti()
        {

        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"DivorcerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DivorcerID
        {
            get { return _DivorcerID ?? default(long); }
            set { _DivorcerID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool DivorcerIDSpecified
        {
            get { return _DivorcerID != null; }
            set
            {
                if (value == (_DivorcerID == null)) _DivorcerID = value ? this.DivorcerID : (long?)null;
            }
        }
        private bool ShouldSerializeDivorcerID() { return DivorcerIDSpecified; }
        private void ResetDivorcerID() { DivorcerIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"DivorcerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DivorcerName
        {
            // An absent name comes back as an empty string; DivorcerNameSpecified is the only way
            // to see that nothing was sent.
            get { return _DivorcerName ?? ""; }
            set { _DivorcerName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool DivorcerNameSpecified
        {
            get { return _DivorcerName != null; }
            set
            {
                // Enabling presence on a missing name stores an empty string, so a zero-length
                // name is then written; disabling it on a present name drops the field.
                if (value == (_DivorcerName == null)) _DivorcerName = value ? this.DivorcerName : (string)null;
            }
        }
        private bool ShouldSerializeDivorcerName() { return DivorcerNameSpecified; }
        private void ResetDivorcerName() { DivorcerNameSpecified = false; }


        /// <summary>
        /// Tag 3 here, after the divorcer's ID and name, unlike tag 1 in the request and tag 2 in
        /// the response.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"DivorceeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DivorceeID
        {
            get { return _DivorceeID ?? default(long); }
            set { _DivorceeID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool DivorceeIDSpecified
        {
            get { return _DivorceeID != null; }
            set
            {
                if (value == (_DivorceeID == null)) _DivorceeID = value ? this.DivorceeID : (long?)null;
            }
        }
        private bool ShouldSerializeDivorceeID() { return DivorceeIDSpecified; }
        private void ResetDivorceeID() { DivorceeIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"DivorceeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DivorceeName
        {
            get { return _DivorceeName ?? ""; }
            set { _DivorceeName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool DivorceeNameSpecified
        {
            get { return _DivorceeName != null; }
            set
            {
                // Same presence toggle as the divorcer's name: true on null stores an empty
                // string, and false on a value restores null.
                if (value == (_DivorceeName == null)) _DivorceeName = value ? this.DivorceeName : (string)null;
            }
        }
        private bool ShouldSerializeDivorceeName() { return DivorceeNameSpecified; }
        private void ResetDivorceeName() { DivorceeNameSpecified = false; }

        /// <summary>
        /// The message is tag 5 here but tag 2 in RLSDivorceReq, so the same text lives under
        /// different tags depending on the class.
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
            set
            {
                // Setting true when a message is already present leaves the text untouched; only
                // an absent message is replaced by the empty-string fallback.
                if (value == (_msg == null)) _msg = value ? this.msg : (string)null;
            }
        }
        private bool ShouldSerializemsg() { return msgSpecified; }
        private void Resetmsg() { msgSpecified = false; }
        #region IExtensible Members

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Same lazy extension lookup as the other classes; each instance has its own store, so
        /// unknown fields are not shared between messages.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
