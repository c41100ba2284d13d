/*
 * Carries a request with an account id, a zone id and a longitude and latitude pair in tags 1 to
 * 4, all optional. Each field stores a nullable backing value, the getter substitutes a default
 * when it is unset, and the Specified property reports and toggles whether the field will be
 * written. The two float fields use fixed-size encoding, while the zone id is a plain varint.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"COSHeartBeatReq")]
    public class COSHeartBeatReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public COSHeartBeatReq() {}
        
        private string _szAccountID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"szAccountID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szAccountID
        {
            // Null or unset reads as an empty string; szAccountIDSpecified separates an empty id
            // that was sent from no id at all.
            get { return _szAccountID ?? string.Empty; }
            set { _szAccountID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool szAccountIDSpecified
        {
            get { return _szAccountID != null; }
            set { if (value == (_szAccountID==null)) _szAccountID = value ? this.szAccountID : null; }
        }
        private bool ShouldSerializeszAccountID() { return szAccountIDSpecified; }
        private void ResetszAccountID() { szAccountIDSpecified = false; }
        
        private int? _nZoneID;
        /// <summary>
        /// Plain varint: a zone from 0 to 127 fits in one byte, while a negative zone takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nZoneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nZoneID
        {
            get { return _nZoneID ?? default(int); }
            set { _nZoneID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nZoneIDSpecified
        {
            get { return _nZoneID != null; }
            set { if (value == (_nZoneID==null)) _nZoneID = value ? this.nZoneID : (int?)null; }
        }
        private bool ShouldSerializenZoneID() { return nZoneIDSpecified; }
        private void ResetnZoneID() { nZoneIDSpecified = false; }
        
        private float? _fLongitude;
        /// <summary>
        /// FixedSize writes the float as four little-endian bytes whatever its value, so 0 and
        /// 123.45 cost the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fLongitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fLongitude
        {
            get { return _fLongitude ?? default(float); }
            set { _fLongitude = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool fLongitudeSpecified
        {
            get { return _fLongitude != null; }
            // Setting true while unset stores 0, so a coordinate of exactly 0 gets written. An
            // unset coordinate also reads as 0, and only fLongitudeSpecified tells them apart.
            set { if (value == (_fLongitude==null)) _fLongitude = value ? this.fLongitude : (float?)null; }
        }
        private bool ShouldSerializefLongitude() { return fLongitudeSpecified; }
        private void ResetfLongitude() { fLongitudeSpecified = false; }
        
        private float? _fLatitude;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fLatitude", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float fLatitude
        {
            get { return _fLatitude ?? default(float); }
            set { _fLatitude = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool fLatitudeSpecified
        {
            get { return _fLatitude != null; }
            set { if (value == (_fLatitude==null)) _fLatitude = value ? this.fLatitude : (float?)null; }
        }
        private bool ShouldSerializefLatitude() { return fLatitudeSpecified; }
        private void ResetfLatitude() { fLatitudeSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
