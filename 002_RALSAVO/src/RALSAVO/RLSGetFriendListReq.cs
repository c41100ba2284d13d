/*
 * A protobuf-net message with a roleID as field 1 and a friendType as field 2. Both are optional,
 * and null backing fields mean absent, so only values that were set are written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"RLSGetFriendListReq")]
    public class RLSGetFriendListReq: IExtensible, IReq
    {
        private long? _roleID;
        [ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set
            {
                // Turning presence on for an unset roleID stores 0, which is then serialized.
                // Turning it off nulls the field, and a repeated true or false is a no-op.
                if (value == (_roleID == null))
                    _roleID = value ? this.roleID : (long?) null;
            }
        }

        private bool ShouldSerializeroleID()
        {
            return roleIDSpecified;
        }
        private void ResetroleID()
        {
            roleIDSpecified = false;
        }


        private FriendType? _friendType;
        [ProtoMember(2, IsRequired = false, Name = @"friendType", DataFormat = DataFormat.TwosComplement)]
        public FriendType friendType
        {
            // An unset friendType reads as enmFriendType_None. ShouldSerializefriendType below
            // keeps it off the wire until it is assigned or friendTypeSpecified is set true.
            get { return _friendType ?? FriendType.enmFriendType_None; }
            set { _friendType = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool friendTypeSpecified
        {
            get { return _friendType != null; }
            set
            {
                if (value == (_friendType == null))
                    _friendType = value ? this.friendType : (FriendType?) null;
            }
        }

        private bool ShouldSerializefriendType()
        {
            return friendTypeSpecified;
        }
        private void ResetfriendType()
        {
            friendTypeSpecified = false;
        }


        /// <summary>
        /// Holds fields with undeclared numbers so they survive a read and rewrite.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
