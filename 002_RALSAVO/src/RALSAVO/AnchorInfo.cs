/*
 * Protobuf message carrying one optional room identifier under tag 1 and a repeated list of anchor
 * identifiers under tag 2. Fields read from the wire with tags this class does not declare are
 * kept in the extension object, so they survive a read and write round trip.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"AnchorInfo")]
    public class AnchorInfo : IExtensible
    {
        private string _roomid;

        /// <summary>
        /// Get-only and created up front, so the list is never null. Deserialization adds items
        /// into this same instance, and an empty list writes nothing.
        /// </summary>
        private readonly List<string> _anchorids = new List<string>();
        [ProtoMember(2, Name = @"anchorids", DataFormat = DataFormat.Default)]
        public List<string> anchorids
        {
            get { return _anchorids; }
        }

        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"roomid", DataFormat = DataFormat.Default)]
        public string roomid
        {
            get { return _roomid ?? string.Empty; }
            set { _roomid = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool roomidSpecified
        {
            get { return _roomid != null; }
            set
            {
                if (value == (_roomid == null))
                    _roomid = value ? roomid : default(string);
            }
        }
        private bool ShouldSerializeroomid() => roomidSpecified;
        private void Resetroomid() => roomidSpecified = false;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
