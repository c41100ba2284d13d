/*
 * A protobuf-net message carrying a roleID, a friendID, an intimacyChange and an nType as fields 1
 * to 4. Each is held in a nullable backing field, so a value that was never assigned reads as 0
 * but is not serialized. The Specified, ShouldSerialize and Reset members all read or clear that
 * one field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"RLSUpdateFriendIntimacyReq")]
    public class RLSUpdateFriendIntimacyReq: IExtensible, IReq
    {
        /// <summary>
        /// Null here, not 0, is what marks roleID as absent; a request built without setting it
        /// sends no field 1 at all.
        /// </summary>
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


        private long? _friendID;
        [ProtoMember(2, IsRequired = false, Name = @"friendID", DataFormat = DataFormat.TwosComplement)]
        public long friendID
        {
            get { return _friendID ?? default(long); }
            set { _friendID = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool friendIDSpecified
        {
            get { return _friendID != null; }
            set
            {
                if (value == (_friendID == null))
                    _friendID = value ? this.friendID : (long?) null;
            }
        }

        private bool ShouldSerializefriendID()
        {
            return friendIDSpecified;
        }
        private void ResetfriendID()
        {
            friendIDSpecified = false;
        }


        private int? _intimacyChange;
        /// <summary>
        /// intimacyChange is a signed int in TwosComplement, so a negative value such as -5 is
        /// written as a ten-byte varint; the receiver must decode field 3 in the same format.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"intimacyChange", DataFormat = DataFormat.TwosComplement)]
        public int intimacyChange
        {
            get { return _intimacyChange ?? default(int); }
            set { _intimacyChange = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool intimacyChangeSpecified
        {
            get { return _intimacyChange != null; }
            set
            {
                // Flips presence only: true on an unset value stores 0, so an explicit zero is
                // sent. False drops the value, and a call matching the current state does nothing.
                if (value == (_intimacyChange == null))
                    _intimacyChange = value ? this.intimacyChange : (int?) null;
            }
        }

        private bool ShouldSerializeintimacyChange()
        {
            return intimacyChangeSpecified;
        }
        private void ResetintimacyChange()
        {
            intimacyChangeSpecified = false;
        }


        private int? _nType;
        [ProtoMember(4, IsRequired = false, Name = @"nType", DataFormat = DataFormat.TwosComplement)]
        public int nType
        {
            // An unset nType reads as 0 and cannot be told from a sent 0 except through
            // nTypeSpecified.
            get { return _nType ?? default(int); }
            set { _nType = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nTypeSpecified
        {
            get { return _nType != null; }
            set
            {
                if (value == (_nType == null))
                    _nType = value ? this.nType : (int?) null;
            }
        }

        private bool ShouldSerializenType()
        {
            return nTypeSpecified;
        }
        private void ResetnType()
        {
            nTypeSpecified = false;
        }


        /// <summary>
        /// Holds any fields read with numbers not declared above, so they are kept on
        /// reserialization; it is created lazily when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
