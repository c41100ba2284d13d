/*
 * Describes a notification that a role used items: a source channel, a target id, the list of item
 * operations and a free-text message. As in the request contracts, each scalar sits in a nullable
 * field whose null means unsent. The public property substitutes a default, and the Specified,
 * ShouldSerialize and Reset members report or clear presence for protobuf-net. Tags 1 to 4 match
 * those of the use request, while tag 5 here is the message string rather than a buy flag.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"PDBUseItemNoti")]
    public class PDBUseItemNoti : global::ProtoBuf.IExtensible, ProtoBuf.INoti
    {
        private long? _nRoleID;
        /// <summary>
        /// Stays null until set. The getter then returns enmSourceChannel_None, so a sent None and
        /// an unsent source read the same except through sourceSpecified.
        /// </summary>
        private SourceChannel? _source;
        private long? _nTargetID;
        /// <summary>
        /// Exposed only through a getter, so entries are added with Add rather than by replacing
        /// the list. Under tag 4, each OperateItemInfo is written as a length-delimited
        /// sub-message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OperateItemInfo> _arrOperateItemInfo = new global::System.Collections.Generic.List<OperateItemInfo>();
        /// <summary>
        /// Presence works on the reference itself: null means unsent, while an assigned empty
        /// string still counts as specified and is written as a zero-length field.
        /// </summary>
        private string _szMessage;
        private global::ProtoBuf.IExtension extensionObject;

        public PDBUseItemNoti()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null))
                    _nRoleID = value ? this.nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SourceChannel source
        {
            get { return _source ?? SourceChannel.enmSourceChannel_None; }
            set { _source = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sourceSpecified
        {
            get { return _source != null; }
            set
            {
                if (value == (_source == null))
                    _source = value ? this.source : (SourceChannel?)null;
            }
        }
        private bool ShouldSerializesource() { return sourceSpecified; }
        private void Resetsource() { sourceSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nTargetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nTargetID
        {
            get { return _nTargetID ?? default(long); }
            set { _nTargetID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTargetIDSpecified
        {
            get { return _nTargetID != null; }
            set
            {
                if (value == (_nTargetID == null))
                    _nTargetID = value ? this.nTargetID : (long?)null;
            }
        }
        private bool ShouldSerializenTargetID() { return nTargetIDSpecified; }
        private void ResetnTargetID() { nTargetIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, Name = @"arrOperateItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OperateItemInfo> arrOperateItemInfo
        {
            get { return _arrOperateItemInfo; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"szMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szMessage
        {
            // Never returns null, so callers can use the result directly. Assigning null through
            // the setter clears presence instead of storing an empty value.
            get { return _szMessage ?? string.Empty; }
            set { _szMessage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szMessageSpecified
        {
            get { return _szMessage != null; }
            set
            {
                // Turning presence on from null stores string.Empty via the getter, and turning it
                // off discards any text held.
                if (value == (_szMessage == null))
                    _szMessage = value ? this.szMessage : (string)null;
            }
        }
        private bool ShouldSerializeszMessage() { return szMessageSpecified; }
        private void ResetszMessage() { szMessageSpecified = false; }
        /// <summary>
        /// Unknown tags read from the wire are kept in extensionObject, which is created lazily
        /// only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
