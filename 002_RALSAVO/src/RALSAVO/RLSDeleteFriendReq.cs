/*
 * A protobuf-net message with a deleteeID as field 1 and a FriendType as field 2. Each is held in
 * a nullable field, so an unset value reads as 0 or enmFriendType_None but is not serialized.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"RLSDeleteFriendReq")]
    public class RLSDeleteFriendReq: IExtensible, IReq
    {
        private long? _deleteeID;
        [ProtoMember(1, IsRequired = false, Name = @"deleteeID", DataFormat = DataFormat.TwosComplement)]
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
                // Setting true on an unset ID stores the default 0, so it will be written; setting
                // false nulls it; a call that matches current presence is ignored.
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


        private FriendType? _type;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public FriendType type
        {
            // FriendType is written as its underlying integer. An unset type and an explicit
            // enmFriendType_None read the same, and only typeSpecified tells them apart.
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


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
