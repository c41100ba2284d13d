/*
 * A protobuf-net message returning an nErrorCode, the roleID and friendType, and a repeated list
 * of FriendSimpleInfo entries as field 4. The three scalars use nullable backing fields, so absent
 * values read as defaults and are not written. The list has no presence flag and is written entry
 * by entry.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"RLSGetFriendListResp")]
    public class RLSGetFriendListResp: IExtensible, IResp
    {
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag maps signed values so small negatives stay short: -1 encodes as 1 and 1 as 2,
        /// each one byte, whereas TwosComplement would spend ten bytes on -1. The reader must use
        /// ZigZag for field 1 too.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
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
                // True on an unset code stores 0 so it is written; false on a set code clears it;
                // matching values do nothing.
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?) null;
            }
        }

        private bool ShouldSerializenErrorCode()
        {
            return nErrorCodeSpecified;
        }
        private void ResetnErrorCode()
        {
            nErrorCodeSpecified = false;
        }


        private long? _roleID;
        [ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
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
        [ProtoMember(3, IsRequired = false, Name = @"friendType", DataFormat = DataFormat.TwosComplement)]
        public FriendType friendType
        {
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
        /// The list is readonly and created here, so it is never null and callers add to it rather
        /// than replace it. When reading, protobuf-net appends each decoded entry to it, and an
        /// empty list writes nothing for field 4.
        /// </summary>
        private readonly List<FriendSimpleInfo> _friendidList = new List<FriendSimpleInfo>();
        [ProtoMember(4, Name = @"friendidList", DataFormat = DataFormat.Default)]
        public List<FriendSimpleInfo> friendidList
        { get { return _friendidList; } }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
