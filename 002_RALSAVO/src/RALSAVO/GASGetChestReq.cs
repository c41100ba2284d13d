/*
 * Defines a protobuf-net message marked IReq with three optional scalars: role ID under tag 1,
 * chest type under tag 2 and ID under tag 3. These match the first three members of
 * GASGetChestNoti but carry no ItemBase. Each value is held in a nullable field. The getter
 * returns a default when the value is unset, the Specified property exposes or toggles presence,
 * and ShouldSerialize lets protobuf-net leave unset values off the wire. Reset clears presence by
 * setting Specified to false.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;


namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"GASGetChestReq")]
    [global::System.Serializable]
    public class GASGetChestReq : IExtensible, global::ProtoBuf.IReq
    {
        private long? _nRoleID;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore] [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                // Presence changes only on a real transition. For example, setting this true when
                // unset stores 0, and setting it false when the field holds 42 sets it to null, so
                // the field is skipped on encode.
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?) null;
            }
        }

        private bool ShouldSerializenRoleID()
        {
            return nRoleIDSpecified;
        }

        private void ResetnRoleID()
        {
            nRoleIDSpecified = false;
        }

        private ChestType? _chestType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"chestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ChestType chestType
        {
            // When unset, this falls back to enmChest_SmallGame. A sender who means that type but
            // never sets it therefore sends no tag 2 at all.
            get { return _chestType ?? ChestType.enmChest_SmallGame; }
            set { _chestType = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore] [global::System.ComponentModel.Browsable(false)]
        public bool chestTypeSpecified
        {
            get { return _chestType != null; }
            set
            {
                if (value == (_chestType == null))
                    _chestType = value ? this.chestType : (ChestType?) null;
            }
        }

        private bool ShouldSerializechestType()
        {
            return chestTypeSpecified;
        }

        private void ResetchestType()
        {
            chestTypeSpecified = false;
        }

        private int? _nID;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nID
        {
            // Both an unset ID and an explicit 0 read as 0; only nIDSpecified tells them apart.
            get { return _nID ?? default(int); }
            set { _nID = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore] [global::System.ComponentModel.Browsable(false)]
        public bool nIDSpecified
        {
            get { return _nID != null; }
            set
            {
                if (value == (_nID == null))
                    _nID = value ? this.nID : (int?) null;
            }
        }

        private bool ShouldSerializenID()
        {
            return nIDSpecified;
        }

        private void ResetnID()
        {
            nIDSpecified = false;
        }

        private IExtension extensionObject;

        /// <summary>
        /// Unknown tags read during decode are stored here and written back on encode. Passing
        /// false does not create an extension store when none exists.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
