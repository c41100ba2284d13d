/*
 * Defines a protobuf-net message with an optional integer field 1, repeated integer field 2 and
 * repeated long field 3. The optional field keeps its presence in a nullable backing field, and
 * extension storage is kept alongside.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoomPosInfo")]
    public class RoomPosInfo : IExtensible
    {
        public RoomPosInfo() { }

        private int? _nPosID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nPosID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nPosID
        {
            // An absent value reads as 0, so callers need nPosIDSpecified to tell an absent field
            // from a stored 0.
            get { return _nPosID ?? default(int); }
            set { _nPosID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPosIDSpecified
        {
            get { return _nPosID != null; }
            // Changes state only when the requested presence differs from the current one. For
            // example, setting true while null stores nPosID, which is 0; setting false clears it
            // to null.
            set { if (value == (_nPosID == null)) _nPosID = value ? this.nPosID : (int?)null; }
        }
        /// <summary>
        /// Field 1 is written only when a value is present.
        /// </summary>
        private bool ShouldSerializenPosID() { return nPosIDSpecified; }
        private void ResetnPosID() { nPosIDSpecified = false; }

        /// <summary>
        /// The list has no setter, so it is never null and is filled in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _arrIndex = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"arrIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> arrIndex
        {
            get { return _arrIndex; }
        }

        private readonly global::System.Collections.Generic.List<long> _arrRoleID = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(3, Name = @"arrRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> arrRoleID
        {
            get { return _arrRoleID; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension object is created lazily only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
