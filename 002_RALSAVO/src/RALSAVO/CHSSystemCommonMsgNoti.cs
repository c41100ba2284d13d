/*
 * Defines the protobuf notification for a system message. It carries an optional chat type, a
 * repeated list of role IDs, an optional priority, and three style values, two scalar and one
 * repeated. Scalars use nullable backing fields: null means not present, getters substitute a
 * default, and setters mark the field present. The Specified, ShouldSerialize and Reset members
 * expose that presence to protobuf-net and tooling. Field numbers 1 to 6 match
 * CHSSystemCommonMsgReq.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    [SerializableAttribute, ProtoContract(Name = "CHSSystemCommonMsgNoti")]
    public class CHSSystemCommonMsgNoti : IExtensible, INoti
    {
        /// <summary>
        /// Filled lazily by Extensible.GetExtensionObject with any wire fields this contract does
        /// not declare.
        /// </summary>
        private IExtension extensionObject;

        public CHSSystemCommonMsgNoti()
        {
        }

        private ChatType? _chatType;

        [ProtoMember(1, IsRequired = false, Name = "chatType", DataFormat = DataFormat.TwosComplement)]
        public ChatType chatType
        {
            // An absent chatType reads as enmChatGroupType_Multi_Custom.
            get { return this._chatType ?? ChatType.enmChatGroupType_Multi_Custom; }
            set { this._chatType = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool chatTypeSpecified
        {
            get { return this._chatType != null; }
            set
            {
                // The setter only acts when the wanted state differs from the current one, so
                // setting the same state again does nothing.
                bool shouldExist = value;
                bool exists = this._chatType != null;
                if (shouldExist != exists)
                {
                    // Turning presence on stores the current getter value, which on an unset field
                    // is the default, so that value becomes explicit and is serialized. Turning it
                    // off nulls the field.
                    this._chatType = shouldExist ? this.chatType : (ChatType?)null;
                }
            }
        }

        /// <summary>
        /// protobuf-net consults this by name to omit an unset chatType.
        /// </summary>
        private bool ShouldSerializechatType()
        {
            return this.chatTypeSpecified;
        }

        /// <summary>
        /// Clears the field through the Specified setter, leaving the getter to return its default.
        /// </summary>
        private void ResetchatType()
        {
            this.chatTypeSpecified = false;
        }

        /// <summary>
        /// Readonly and never null; decoding appends role IDs to it instead of replacing it.
        /// </summary>
        private readonly List<long> _roleIDList = new List<long>();

        /// <summary>
        /// Repeated fields have no Specified or ShouldSerialize pair; an empty list simply writes
        /// nothing.
        /// </summary>
        [ProtoMember(2, Name = "roleIDList", DataFormat = DataFormat.TwosComplement)]
        public List<long> roleIDList
        {
            get { return this._roleIDList; }
        }

        private int? _prio;

        [ProtoMember(3, IsRequired = false, Name = "prio", DataFormat = DataFormat.TwosComplement)]
        public int prio
        {
            // default(int) is 0, so an absent prio cannot be told apart from prio 0 except through
            // prioSpecified.
            get { return this._prio ?? default(int); }
            set { this._prio = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool prioSpecified
        {
            get { return this._prio != null; }
            set
            {
                bool shouldExist = value;
                bool exists = this._prio != null;
                if (shouldExist != exists)
                {
                    // For example, setting prioSpecified = true on a fresh notification stores 0,
                    // and prio 0 is then written explicitly.
                    this._prio = shouldExist ? this.prio : (int?)null;
                }
            }
        }

        private bool ShouldSerializeprio()
        {
            return this.prioSpecified;
        }

        private void Resetprio()
        {
            this.prioSpecified = false;
        }

        private int? _style1;

        /// <summary>
        /// TwosComplement writes a negative style1 as a ten-byte varint.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "style1", DataFormat = DataFormat.TwosComplement)]
        public int style1
        {
            get { return this._style1 ?? default(int); }
            set { this._style1 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool style1Specified
        {
            get { return this._style1 != null; }
            set
            {
                bool shouldExist = value;
                bool exists = this._style1 != null;
                if (shouldExist != exists)
                {
                    this._style1 = shouldExist ? this.style1 : (int?)null;
                }
            }
        }

        private bool ShouldSerializestyle1()
        {
            return this.style1Specified;
        }

        private void Resetstyle1()
        {
            this.style1Specified = false;
        }

        /// <summary>
        /// style2 is repeated, unlike style1 and style3, so it holds any number of ints and carries
        /// no presence flag.
        /// </summary>
        private readonly List<int> _style2 = new List<int>();

        [ProtoMember(5, Name = "style2", DataFormat = DataFormat.TwosComplement)]
        public List<int> style2
        {
            get { return this._style2; }
        }

        private int? _style3;

        [ProtoMember(6, IsRequired = false, Name = "style3", DataFormat = DataFormat.TwosComplement)]
        public int style3
        {
            get { return this._style3 ?? default(int); }
            set { this._style3 = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool style3Specified
        {
            get { return this._style3 != null; }
            set
            {
                bool shouldExist = value;
                bool exists = this._style3 != null;
                if (shouldExist != exists)
                {
                    this._style3 = shouldExist ? this.style3 : (int?)null;
                }
            }
        }

        private bool ShouldSerializestyle3()
        {
            return this.style3Specified;
        }

        private void Resetstyle3()
        {
            this.style3Specified = false;
        }

        /// <summary>
        /// protobuf-net calls this to keep unknown fields, so re-encoding a notification does not
        /// drop them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
