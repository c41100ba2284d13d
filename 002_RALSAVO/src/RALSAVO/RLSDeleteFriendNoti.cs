/*
 * A protobuf-net message carrying a deleterID and deleterName, a deleteeID and deleteeName, and a
 * FriendType. Each value lives in a nullable or reference backing field where null means never
 * set. The getter then yields a default, and the Specified property reports presence. protobuf-net
 * calls ShouldSerialize to omit absent fields and Reset to clear them.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"RLSDeleteFriendNoti")]
    public class RLSDeleteFriendNoti: IExtensible, INoti
    {
        /// <summary>
        /// Null keeps an explicit 0 apart from an unset ID; a fresh instance reads deleterID as 0
        /// yet writes nothing for field 1.
        /// </summary>
        private long? _deleterID;
        /// <summary>
        /// Only the number 1 goes on the wire, so renaming changes no bytes while renumbering
        /// breaks exchange with peers. TwosComplement writes a plain varint, so a negative ID takes
        /// ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"deleterID", DataFormat = DataFormat.TwosComplement)]
        public long deleterID
        {
            get { return _deleterID ?? default(long); }
            set { _deleterID = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool deleterIDSpecified
        {
            get { return _deleterID != null; }
            set
            {
                // Acts only when the value flips presence. True on an unset field stores the
                // getter's default, so a fresh object then holds 0 and writes it. False on a set
                // field nulls it, and any other call changes nothing.
                if (value == (_deleterID == null))
                    _deleterID = value ? this.deleterID : (long?) null;
            }
        }

        /// <summary>
        /// protobuf-net finds this method and the Reset method below by their name pattern;
        /// returning false here leaves field 1 out of the output.
        /// </summary>
        private bool ShouldSerializedeleterID()
        {
            return deleterIDSpecified;
        }
        private void ResetdeleterID()
        {
            deleterIDSpecified = false;
        }


        private string _deleterName;
        [ProtoMember(2, IsRequired = false, Name = @"deleterName", DataFormat = DataFormat.Default)]
        public string deleterName
        {
            // Assigning null through the setter makes the name unset again, while an empty string
            // counts as present and is written with zero length.
            get { return _deleterName ?? (string) ""; }
            set { _deleterName = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool deleterNameSpecified
        {
            get { return _deleterName != null; }
            set
            {
                if (value == (_deleterName == null))
                    _deleterName = value ? this.deleterName : null;
            }
        }

        private bool ShouldSerializedeleterName()
        {
            return deleterNameSpecified;
        }
        private void ResetdeleterName()
        {
            deleterNameSpecified = false;
        }


        private long? _deleteeID;
        [ProtoMember(3, IsRequired = false, Name = @"deleteeID", DataFormat = DataFormat.TwosComplement)]
        public long deleteeID
        {
            get { return _deleteeID ?? default(long); }
            set { _deleteeID = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool deleteeIDSpecified
        {
            get { return _deleteeID != null; }
            set
            {
                if (value == (_deleteeID == null))
                    _deleteeID = value ? this.deleteeID : (long?) null;
            }
        }

        private bool ShouldSerializedeleteeID()
        {
            return deleteeIDSpecified;
        }
        private void ResetdeleteeID()
        {
            deleteeIDSpecified = false;
        }


        private string _deleteeName;
        [ProtoMember(4, IsRequired = false, Name = @"deleteeName", DataFormat = DataFormat.Default)]
        public string deleteeName
        {
            get { return _deleteeName ?? (string) ""; }
            set { _deleteeName = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool deleteeNameSpecified
        {
            get { return _deleteeName != null; }
            set
            {
                if (value == (_deleteeName == null))
                    _deleteeName = value ? this.deleteeName : null;
            }
        }

        private bool ShouldSerializedeleteeName()
        {
            return deleteeNameSpecified;
        }
        private void ResetdeleteeName()
        {
            deleteeNameSpecified = false;
        }


        private FriendType? _type;
        [ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public FriendType type
        {
            get { return _type ?? FriendType.enmFriendType_None; }
            set { _type = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set
            {
                if (value == (_type == null))
                    _type = value ? this.type : (FriendType?) null;
            }
        }

        private bool ShouldSerializetype()
        {
            return typeSpecified;
        }
        private void Resettype()
        {
            typeSpecified = false;
        }


        /// <summary>
        /// Keeps fields read from the wire with numbers this class does not declare, so they are
        /// written back out; it is created only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
