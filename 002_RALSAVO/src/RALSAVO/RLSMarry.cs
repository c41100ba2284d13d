/*
 * Defines three protobuf-net contracts. RLSMarryReq carries two 64-bit role IDs, a 32-bit wedding
 * ID and a RoomDetailInfo object (tags 1 to 4). RLSMarryResp carries an error code and the same
 * two IDs (tags 1 to 3). RLSMarryNoti carries the two IDs and two names (tags 1 to 4). Scalar and
 * string fields pair a nullable backing value with a property that reads absence as 0 or an empty
 * string, a Specified property that reports or toggles presence, and a ShouldSerialize method that
 * protobuf-net uses to skip absent fields. weddingDetail has no Specified pair: null alone marks
 * it absent.
 */
using System;
using global::ProtoBuf;
using System.Xml.Serialization;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSMarryReq")]
    public class RLSMarryReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// The scalar fields need nullable wrappers to record absence; _weddingDetail does not,
        /// because the reference itself can be null.
        /// </summary>
        private long? _roleID;
        private long? _loverID;
        private int? _weddingID;
        private RoomDetailInfo _weddingDetail;

        public RLSMarryReq()
        {

        }

        /// <summary>
        /// TwosComplement writes IDs as plain varints, so non-negative values stay short and a
        /// negative one takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            // An absent ID reads as 0, so 0 on its own does not prove the ID was sent.
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set
            {
                // Example: on a fresh instance, roleIDSpecified = true stores 0 and tag 1 is then
                // written as 0; a later roleIDSpecified = false sets null, and the field is
                // skipped again.
                if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds this method by name and leaves tag 1 out when it returns false.
        /// </summary>
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"loverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long loverID
        {
            get { return _loverID ?? default(long); }
            set { _loverID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverIDSpecified
        {
            get { return _loverID != null; }
            set
            {
                // Toggles presence only when the request differs from the current state; setting
                // true on an ID that is already held keeps the held value.
                if (value == (_loverID == null)) _loverID = value ? this.loverID : (long?)null;
            }
        }
        private bool ShouldSerializeloverID() { return loverIDSpecified; }
        private void ResetloverID() { loverIDSpecified = false; }

        /// <summary>
        /// weddingID is a 32-bit int while the role IDs are 64-bit longs, so values outside the int
        /// range cannot be stored here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"weddingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weddingID
        {
            get { return _weddingID ?? default(int); }
            set { _weddingID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool weddingIDSpecified
        {
            get { return _weddingID != null; }
            set
            {
                // Enabling presence on an absent wedding ID stores 0, which is then written under
                // tag 3.
                if (value == (_weddingID == null)) _weddingID = value ? this.weddingID : (int?)null;
            }
        }
        private bool ShouldSerializeweddingID() { return weddingIDSpecified; }
        private void ResetweddingID() { weddingIDSpecified = false; }

        /// <summary>
        /// A nested message with no Specified pair. DefaultValue(null) records null as its default,
        /// and assigning null is the only way to leave tag 4 out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"weddingDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoomDetailInfo weddingDetail
        {
            // Returns the reference exactly as held, so a missing detail comes back as null,
            // unlike the scalar fields, which fall back to 0.
            get { return _weddingDetail; }
            set { _weddingDetail = value; }
        }
        #region IExtensible Members

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Creates the extension into extensionObject only when createIfMissing is true and
            // none exists, then returns the stored one.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSMarryResp")]
    public class RLSMarryResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;

        public RLSMarryResp()
        {

        }

        /// <summary>
        /// ZigZag keeps negative codes small: -1 becomes varint 1, one byte, while positive codes
        /// double before encoding, so 1 becomes 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // No code on the wire reads as 0; nErrorCodeSpecified distinguishes an explicit 0 from
            // absence.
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
                // Setting true while a code is held leaves it alone; setting false clears it so
                // tag 1 is not written.
                if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null;
            }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }


        /// <summary>
        /// roleID and loverID sit at tags 2 and 3 here, one higher than in RLSMarryReq, because tag
        /// 1 holds the error code.
        /// </summary>
        private long? _roleID;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set
            {
                // Turning presence on for an absent roleID stores 0; turning it off sets null and
                // drops tag 2 from the output.
                if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null;
            }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        private long? _loverID;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"loverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long loverID
        {
            get { return _loverID ?? default(long); }
            set { _loverID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverIDSpecified
        {
            get { return _loverID != null; }
            set
            {
                // Same toggle for loverID under tag 3: true on null stores 0, and false on a value
                // restores null.
                if (value == (_loverID == null)) _loverID = value ? this.loverID : (long?)null;
            }
        }
        private bool ShouldSerializeloverID() { return loverIDSpecified; }
        private void ResetloverID() { loverIDSpecified = false; }
        #region IExtensible Members

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSMarryNoti")]
    public class RLSMarryNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        /// <summary>
        /// Backing fields for tags 1 to 4; null marks each as not sent.
        /// </summary>
        private long? _roleID;
        private long? _loverID;
        private string _roleName;
        private string _loverName;

        public RLSMarryNoti()
        {

        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set
            {
                if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null;
            }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }


        /// <summary>
        /// Unlike the response, the notification keeps loverID at tag 2, matching the request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"loverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long loverID
        {
            get { return _loverID ?? default(long); }
            set { _loverID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverIDSpecified
        {
            get { return _loverID != null; }
            set
            {
                if (value == (_loverID == null)) _loverID = value ? this.loverID : (long?)null;
            }
        }
        private bool ShouldSerializeloverID() { return loverIDSpecified; }
        private void ResetloverID() { loverIDSpecified = false; }

        /// <summary>
        /// Names follow the IDs at tags 3 and 4, which in the request are weddingID and
        /// weddingDetail, so the two classes cannot decode each other's bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName
        {
            // An absent name reads as an empty string; roleNameSpecified separates that case from
            // an empty name that was actually sent.
            get { return _roleName ?? ""; }
            set { _roleName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleNameSpecified
        {
            get { return _roleName != null; }
            set
            {
                // Enabling presence on a missing name stores an empty string, which is then
                // written as a zero-length field; disabling it sets null.
                if (value == (_roleName == null)) _roleName = value ? this.roleName : (string)null;
            }
        }
        private bool ShouldSerializeroleName() { return roleNameSpecified; }
        private void ResetroleName() { roleNameSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"loverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string loverName
        {
            get { return _loverName ?? ""; }
            set { _loverName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool loverNameSpecified
        {
            get { return _loverName != null; }
            set
            {
                // Mirrors the roleName toggle: only a change of presence alters the field, and an
                // existing name is never overwritten by the fallback.
                if (value == (_loverName == null)) _loverName = value ? this.loverName : (string)null;
            }
        }
        private bool ShouldSerializeloverName() { return loverNameSpecified; }
        private void ResetloverName() { loverNameSpecified = false; }
        #region IExtensible Members

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Each instance keeps its own extension store, created on the first request that
            // passes createIfMissing as true.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
