/*
 * Defines a protobuf-net message marked IResp that carries an error code, role ID, chest type, ID
 * and optional ItemBase under tags 1 to 5. Because the error code takes tag 1, the shared members
 * sit one tag higher than in GASGetChestReq and GASGetChestNoti, so bytes from one of those types
 * do not decode correctly as this one. As in those types, each scalar lives in a nullable field
 * with a defaulting getter, a Specified toggle, and ShouldSerialize and Reset methods that
 * protobuf-net and designers use to omit or clear unset values.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;


namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"GASGetChestResp")]
    [global::System.Serializable]
    public class GASGetChestResp : IExtensible, global::ProtoBuf.IResp
    {
        private int? _nErrorCode;

        /// <summary>
        /// ZigZag keeps small negative codes short: -1 is encoded as 1 and takes one byte, where
        /// TwosComplement would need ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            // An absent error code reads as 0, the same as an explicit 0, so check
            // nErrorCodeSpecified when absence matters.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore] [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                // For example, with the field unset, setting this true stores 0 so the code is
                // written. With -3 stored, setting it false sets it to null, so the getter reads 0
                // and nothing is written.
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

        private long? _nRoleID;

        /// <summary>
        /// This is tag 2 here but tag 1 in the Req and Noti types, so copying values between them
        /// must go through the properties, not raw bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"chestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ChestType chestType
        {
            // An unset chest type reads as enmChest_SmallGame, so a response without tag 3 looks
            // like that type unless chestTypeSpecified is checked.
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

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// When this is null, nothing is written for tag 5, and a decoded message without tag 5
        /// leaves it null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"stItemBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::RALSAVO.ItemBase stItemBase
        {
            get { return _stItemBase; }
            set { _stItemBase = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// This store holds tags this contract does not declare, so they round-trip unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
