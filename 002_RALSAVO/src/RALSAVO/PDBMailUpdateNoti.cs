/*
 * Defines a protobuf-net notification implementing INoti with an optional 64-bit nRoleID at field
 * 1 and a repeated list of MailDetail messages at field 2. The role identifier follows the
 * nullable pattern, with a zero fallback and a Specified switch. The list is created with the
 * object and exposed only as a reference to that same instance.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [ProtoContract(Name="PDBMailUpdateNoti")]
    [Serializable]
    public class PDBMailUpdateNoti : IExtensible, INoti
    {
        private long? _nRoleID;
        /// <summary>
        /// Created once and never replaced, so arrMailList is never null; deserialization and
        /// callers fill it by adding items, and an empty list writes nothing for field 2.
        /// </summary>
        private readonly List<MailDetail> _arrMailList = new List<MailDetail>();
        private IExtension extensionObject;

        public PDBMailUpdateNoti()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="nRoleID", DataFormat=DataFormat.TwosComplement)]
        public long nRoleID
        {
            get
            {
                long? nullable = this._nRoleID;
                if (!nullable.HasValue)
                {
                    return 0L;
                }
                return nullable.GetValueOrDefault();
            }
            set
            {
                this._nRoleID = new long?(value);
            }
        }
        [XmlIgnore, Browsable(false)]
        public bool nRoleIDSpecified
        {
            get
            {
                long? nullable = this._nRoleID;
                return nullable.HasValue;
            }
            set
            {
                bool flag = value;
                long? nullable = this._nRoleID;
                if (flag == !nullable.HasValue)
                {
                    this._nRoleID = value ? new long?(this.nRoleID) : null;
                }
            }
        }
        private bool ShouldSerializenRoleID()
        {
            return this.nRoleIDSpecified;
        }
        private void ResetnRoleID()
        {
            this.nRoleIDSpecified = false;
        }
        /// <summary>
        /// Has no setter and no Specified companion: presence is the list's item count, so callers
        /// clear or add to the returned list instead of assigning one.
        /// </summary>
        [ProtoMember(2, Name="arrMailList", DataFormat=DataFormat.Default)]
        public List<MailDetail> arrMailList
        {
            get
            {
                return this._arrMailList;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
