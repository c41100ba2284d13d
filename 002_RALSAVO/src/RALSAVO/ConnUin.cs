/*
 * Defines a protobuf-net message with ten optional fields: nine integers (two of them unsigned)
 * and one string. Each field lives in a nullable backing field, where null means "absent". Its
 * getter returns a fallback while the field is absent: 1 for nVersion, "" for szAccountID and 0
 * for the rest. Each XxxSpecified property reports or toggles presence. protobuf-net calls
 * ShouldSerializeXxx to decide whether to write a field, so only assigned fields go on the wire.
 * Data that matches no declared field is kept in the extension store below.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    /// <summary>
    /// The contract name and the ProtoMember numbers 1 through 10 set the wire layout. Renumbering
    /// a member breaks compatibility with data already encoded.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ConnUin")]
    public class ConnUin : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds null until nVersion is assigned or read from the wire. While it is null, reading
        /// nVersion still yields 1 and nVersionSpecified stays false.
        /// </summary>
        private int? _nVersion;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nVersion
        {
            get { return _nVersion ?? 1; }
            set { _nVersion = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nVersionSpecified
        {
            get { return _nVersion != null; }
            // Acts only when the requested presence differs from the current one. Setting true
            // while absent stores the current getter value, so an empty message gets an explicit
            // 1. Setting false while present clears the value to null. Setting the presence the
            // field already has changes nothing, so an existing value is never overwritten.
            set { if (value == (_nVersion == null)) _nVersion = value ? this.nVersion : (int?)null; }
        }
        /// <summary>
        /// protobuf-net looks for this private method by name and skips the field when it returns
        /// false.
        /// </summary>
        private bool ShouldSerializenVersion() { return nVersionSpecified; }
        /// <summary>
        /// Clears the field to absent by routing through the Specified setter.
        /// </summary>
        private void ResetnVersion() { nVersionSpecified = false; }

        private int? _nTunnelserver_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nTunnelserver_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTunnelserver_id
        {
            // An absent field and an explicit 0 read the same here. Only nTunnel_idSpecified tells
            // them apart, and only the explicit 0 is serialized.
            get { return _nTunnelserver_id ?? default(int); }
            set { _nTunnelserver_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTunnelserver_idSpecified
        {
            get { return _nTunnelserver_id != null; }
            // Turning presence on for an absent field stores 0, so a zero is then written on the
            // wire.
            set { if (value == (_nTunnelserver_id == null)) _nTunnelserver_id = value ? this.nTunnelserver_id : (int?)null; }
        }
        private bool ShouldSerializenTunnelserver_id() { return nTunnelserver_idSpecified; }
        private void ResetnTunnelserver_id() { nTunnelserver_idSpecified = false; }

        private int? _nTunnel_index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nTunnel_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nTunnel_index
        {
            get { return _nTunnel_index ?? default(int); }
            set { _nTunnel_index = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nTunnel_indexSpecified
        {
            get { return _nTunnel_index != null; }
            set { if (value == (_nTunnel_index == null)) _nTunnel_index = value ? this.nTunnel_index : (int?)null; }
        }
        private bool ShouldSerializenTunnel_index() { return nTunnel_indexSpecified; }
        private void ResetnTunnel_index() { nTunnel_indexSpecified = false; }

        /// <summary>
        /// Null means absent, while an assigned empty string counts as present and is serialized as
        /// a zero-length string.
        /// </summary>
        private string _szAccountID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szAccountID
        {
            // Readers never see null. An absent account ID reads as "".
            get { return _szAccountID ?? ""; }
            set { _szAccountID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szAccountIDSpecified
        {
            get { return _szAccountID != null; }
            // Marking an absent string as present stores "", because that is what the getter
            // returns while the field is null.
            set { if (value == (_szAccountID == null)) _szAccountID = value ? this.szAccountID : null; }
        }
        private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
        private void ResetszAccountID() { szAccountIDSpecified = false; }

        private int? _nZoneID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nZoneID
        {
            get { return _nZoneID ?? default(int); }
            set { _nZoneID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nZoneIDSpecified
        {
            get { return _nZoneID != null; }
            set { if (value == (_nZoneID == null)) _nZoneID = value ? this.nZoneID : (int?)null; }
        }
        private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
        private void ResetnZoneID() { nZoneIDSpecified = false; }

        /// <summary>
        /// Follows the same presence pattern as the other fields: assigning any value, including 0,
        /// makes nUinSpecified true.
        /// </summary>
        private int? _nUin;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nUin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nUin
        {
            get { return _nUin ?? default(int); }
            set { _nUin = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nUinSpecified
        {
            get { return _nUin != null; }
            set { if (value == (_nUin == null)) _nUin = value ? this.nUin : (int?)null; }
        }
        private bool ShouldSerializenUin() { return nUinSpecified; }
        private void ResetnUin() { nUinSpecified = false; }

        private int? _nCreate_time;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nCreate_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nCreate_time
        {
            get { return _nCreate_time ?? default(int); }
            set { _nCreate_time = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nCreate_timeSpecified
        {
            get { return _nCreate_time != null; }
            set { if (value == (_nCreate_time == null)) _nCreate_time = value ? this.nCreate_time : (int?)null; }
        }
        private bool ShouldSerializenCreate_time() { return nCreate_timeSpecified; }
        private void ResetnCreate_time() { nCreate_timeSpecified = false; }

        private uint? _nIsn;
        /// <summary>
        /// Unsigned counterpart of the int fields. Its presence toggling stores default(uint),
        /// which is 0, when switched on.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"nIsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nIsn
        {
            get { return _nIsn ?? default(uint); }
            set { _nIsn = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nIsnSpecified
        {
            get { return _nIsn != null; }
            set { if (value == (_nIsn == null)) _nIsn = value ? this.nIsn : (uint?)null; }
        }
        private bool ShouldSerializenIsn() { return nIsnSpecified; }
        private void ResetnIsn() { nIsnSpecified = false; }

        /// <summary>
        /// nIp is a signed int, unlike nIsn and nPort, so large values read back as negative
        /// numbers.
        /// </summary>
        private int? _nIp;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"nIp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nIp
        {
            get { return _nIp ?? default(int); }
            set { _nIp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nIpSpecified
        {
            get { return _nIp != null; }
            set { if (value == (_nIp == null)) _nIp = value ? this.nIp : (int?)null; }
        }
        private bool ShouldSerializenIp() { return nIpSpecified; }
        private void ResetnIp() { nIpSpecified = false; }

        private uint? _nPort;
        /// <summary>
        /// Unsigned like nIsn. When it is absent, the getter returns 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"nPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nPort
        {
            get { return _nPort ?? default(uint); }
            set { _nPort = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPortSpecified
        {
            get { return _nPort != null; }
            set { if (value == (_nPort == null)) _nPort = value ? this.nPort : (uint?)null; }
        }
        private bool ShouldSerializenPort() { return nPortSpecified; }
        private void ResetnPort() { nPortSpecified = false; }

        /// <summary>
        /// Starts as null and is handed by reference to Extensible.GetExtensionObject, which fills
        /// it in on demand. It is never assigned directly elsewhere in this class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implements IExtensible explicitly, so the method is reachable only through the
        /// interface. protobuf-net uses it to keep fields it cannot map to a member, and the store
        /// is created only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
