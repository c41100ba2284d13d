/*
 * Defines a protobuf-net message marked INoti that carries a role ID, a chest type, an ID and an
 * optional ItemBase under tags 1 to 4. Each scalar is kept in a nullable backing field so an unset
 * value can be told apart from one set to its default. The getter falls back to a default, the
 * matching Specified property reads or toggles presence, and protobuf-net calls ShouldSerialize to
 * skip unset fields. The Reset methods clear presence through that same setter. The extension
 * object keeps any fields this contract does not know, so they survive a decode followed by a
 * re-encode.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;


namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"GASGetChestNoti")]
    [global::System.Serializable]
    public class GASGetChestNoti : IExtensible, global::ProtoBuf.INoti
    {
        private long? _nRoleID;

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative ID takes ten bytes on the wire.
        /// </summary>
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
                // The setter acts only when presence actually changes. Setting it true on an unset
                // field stores the current default of 0, so 0 is then written. Setting it false
                // while the field holds 5 sets it to null, so the getter reads 0 and the field is
                // omitted. Setting the state it already has does nothing.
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
            // An absent chest type reads as enmChest_SmallGame, the same value you get when that
            // type is sent explicitly, so use chestTypeSpecified to tell the two apart.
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

        private global::RALSAVO.ItemBase _stItemBase;

        /// <summary>
        /// This is a reference member, so null means absent and is not written. That is why it
        /// needs no Specified or ShouldSerialize pair.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"stItemBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::RALSAVO.ItemBase stItemBase
        {
            get { return _stItemBase; }
            set { _stItemBase = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
