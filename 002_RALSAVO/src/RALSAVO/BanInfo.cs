/*
 * Defines a protobuf-net message contract with seven optional fields, each stored in a nullable or
 * reference backing field so that "not set" can be told apart from a value equal to the default.
 * The public property getters always return a value, falling back to a default when the field is
 * absent. Each XxxSpecified property reports presence and can add or clear it. The matching
 * ShouldSerializeXxx method lets the serializer skip absent fields, and ResetXxx clears them.
 * Fields the contract does not know are kept in the extension object.
 */
using System;

namespace RALSAVO
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name="BanInfo")]
    public class BanInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means the field was never set or read; any assigned value, even enmBanType_None,
        /// marks it present.
        /// </summary>
        private BanType? _banType;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="banType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public BanType banType
        {
            // Readers cannot tell an absent banType from an explicit enmBanType_None through this
            // getter; check banTypeSpecified for that.
            get{ return this._banType ?? BanType.enmBanType_None;}
            set{ this._banType = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool banTypeSpecified
        {
            get{ return this._banType != null;}
            // The assignment runs only when presence would change. With _banType null, setting
            // true stores the current getter result (enmBanType_None) and setting false does
            // nothing. With a value present, setting false nulls it and setting true leaves it
            // alone.
            set{ if (value == (this._banType == null)) this._banType = value ? this.banType : (BanType?)null; }
        }
        /// <summary>
        /// Found by name through reflection, so renaming it breaks the skip-if-absent behaviour for
        /// field 1.
        /// </summary>
        private bool ShouldSerializebanType() { return this.banTypeSpecified; }
        /// <summary>
        /// Clears presence through the Specified setter, so the field is omitted again on the next
        /// serialization.
        /// </summary>
        private void ResetbanType() { this.banTypeSpecified = false; }

        private string _szAccountID;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="szAccountID", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string szAccountID
        {
            get{ return this._szAccountID ?? "";}
            // Assigning null here is the same as clearing presence, because the getter still
            // returns "" while szAccountIDSpecified becomes false.
            set{ this._szAccountID = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szAccountIDSpecified
        {
            get{ return this._szAccountID != null;}
            set{ if (value == (this._szAccountID == null)) this._szAccountID = value ? this.szAccountID : (string)null; }
        }
        private bool ShouldSerializeszAccountID() { return this.szAccountIDSpecified; }
        private void ResetszAccountID() { this.szAccountIDSpecified = false; }

        private long? _nRoleID;
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative role ID takes the full ten bytes on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="nRoleID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get{ return this._nRoleID ?? default(long);}
            set{ this._nRoleID = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get{ return this._nRoleID != null;}
            // Example: on a fresh object, setting nRoleIDSpecified = true gives true == (null ==
            // null), so _nRoleID becomes 0 and a zero is written as field 3.
            set{ if (value == (this._nRoleID == null)) this._nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return this.nRoleIDSpecified; }
        private void ResetnRoleID() { this.nRoleIDSpecified = false; }

        private int? _nPeriod;
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="nPeriod", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int nPeriod
        {
            get{ return this._nPeriod ?? default(int);}
            // Setting 0 still marks the field present, so it is serialized even though it equals
            // the default.
            set{ this._nPeriod = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPeriodSpecified
        {
            get{ return this._nPeriod != null;}
            set{ if (value == (this._nPeriod == null)) this._nPeriod = value ? this.nPeriod : (int?)null; }
        }
        private bool ShouldSerializenPeriod() { return this.nPeriodSpecified; }
        private void ResetnPeriod() { this.nPeriodSpecified = false; }

        private uint? _nStartTime;
        /// <summary>
        /// For unsigned values TwosComplement is an ordinary varint, so values up to 127 fit in one
        /// byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="nStartTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nStartTime
        {
            get{ return this._nStartTime ?? default(uint);}
            set{ this._nStartTime = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nStartTimeSpecified
        {
            get{ return this._nStartTime != null;}
            set{ if (value == (this._nStartTime == null)) this._nStartTime = value ? this.nStartTime : (uint?)null; }
        }
        private bool ShouldSerializenStartTime() { return this.nStartTimeSpecified; }
        private void ResetnStartTime() { this.nStartTimeSpecified = false; }

        private uint? _nEndTime;
        [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="nEndTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nEndTime
        {
            get{ return this._nEndTime ?? default(uint);}
            set{ this._nEndTime = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nEndTimeSpecified
        {
            get{ return this._nEndTime != null;}
            set{ if (value == (this._nEndTime == null)) this._nEndTime = value ? this.nEndTime : (uint?)null; }
        }
        private bool ShouldSerializenEndTime() { return this.nEndTimeSpecified; }
        private void ResetnEndTime() { this.nEndTimeSpecified = false; }

        private string _szMessage;
        [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="szMessage", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string szMessage
        {
            // An empty message and an unset one both read as ""; only szMessageSpecified
            // distinguishes them.
            get{ return this._szMessage ?? "";}
            set{ this._szMessage = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szMessageSpecified
        {
            get{ return this._szMessage != null;}
            set{ if (value == (this._szMessage == null)) this._szMessage = value ? this.szMessage : (string)null; }
        }
        private bool ShouldSerializeszMessage() { return this.szMessageSpecified; }
        private void ResetszMessage() { this.szMessageSpecified = false; }

        /// <summary>
        /// Created lazily and holds fields with numbers this contract does not declare, so they
        /// survive a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
  
}
