/*
 * Reports that one player was added to another's recent playmates, as a protobuf message with
 * optional IDs and names for both addee and adder. It uses the nullable backing, Specified and
 * ShouldSerialize pattern, so only fields that were set are written. Its tags put addeeID at 1 and
 * adderID at 3, the reverse of RLSAddFriendFinishNoti, so one message cannot be parsed as the
 * other.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"RLSAddRecentPlayMateNoti")]
    [global::System.Serializable]
    public class RLSAddRecentPlayMateNoti : global::ProtoBuf.IExtensible ,global::ProtoBuf.INoti {
        public RLSAddRecentPlayMateNoti() {}

        /// <summary>
        /// This is field 1 here. The getter yields 0 when the field is absent, which cannot be told
        /// apart from a real ID of 0 unless addeeIDSpecified is checked.
        /// </summary>
        private long? _addeeID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"addeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long addeeID
        {
            get { return _addeeID ?? default(long); }
            set { _addeeID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool addeeIDSpecified    { 
            get { return _addeeID != null; }
            set
            {
                // Setting addeeIDSpecified to true on an unset field stores 0, so tag 1 is written
                // with value 0. Setting it to false on a set field drops the value, and repeating
                // the current state does nothing.
                if (value == (_addeeID == null))
                    _addeeID = value ? this.addeeID : (long?)null;
            }
        }
        private bool ShouldSerializeaddeeID() => addeeIDSpecified;
        private void ResetaddeeID() => addeeIDSpecified = false;

        private string _addeeName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"addeeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string addeeName
        {
            // An absent name returns string.Empty, so callers never see null even though the
            // backing field may be null.
            get { return _addeeName ?? string.Empty; }
            set { _addeeName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool addeeNameSpecified    { 
            get { return _addeeName != null; }
            set
            {
                if (value == (_addeeName == null))
                    _addeeName = value ? this.addeeName : (string)null;
            }
        }
        private bool ShouldSerializeaddeeName() => addeeNameSpecified;
        private void ResetaddeeName() => addeeNameSpecified = false;

        private long? _adderID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"adderID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long adderID
        {
            get { return _adderID ?? default(long); }
            set { _adderID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool adderIDSpecified    { 
            get { return _adderID != null; }
            set
            {
                if (value == (_adderID == null))
                    _adderID = value ? this.adderID : (long?)null;
            }
        }
        private bool ShouldSerializeadderID() => adderIDSpecified;
        private void ResetadderID() => adderIDSpecified = false;

        private string _adderName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"adderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string adderName
        {
            get { return _adderName ?? string.Empty; }
            set { _adderName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool adderNameSpecified    { 
            get { return _adderName != null; }
            set
            {
                if (value == (_adderName == null))
                    _adderName = value ? this.adderName : (string)null;
            }
        }
        private bool ShouldSerializeadderName() => adderNameSpecified;
        private void ResetadderName() => adderNameSpecified = false;

        IExtension extensionObject;
        /// <summary>
        /// Fields with unknown tags in incoming data are kept here and written back out unchanged
        /// when this instance is serialized again; the store exists only after a call with
        /// createIfMissing true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
