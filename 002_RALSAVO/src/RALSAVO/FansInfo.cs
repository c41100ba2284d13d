/*
 * Protobuf message used as the element type of AnchorLike.arrFans. It has two int fields and a
 * long field, each optional and written as a plain varint under tags 1 to 3. The nullable backing
 * fields record presence, the getters return 0 when a field is unset, and the Specified properties
 * report or change that presence.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"FansInfo")]
    public class FansInfo : IExtensible
    {
        private int? _nZoneID;
        private long? _nRoleID;
        private int? _nLike;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = false, Name = @"nZoneID", DataFormat = DataFormat.TwosComplement)]
        public int nZoneID
        {
            get { return _nZoneID ?? default(int); }
            set { _nZoneID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nZoneIDSpecified
        {
            get { return _nZoneID != null; }
            set
            {
                // Worked case: with _nZoneID null, setting nZoneIDSpecified to true stores 0, so
                // the field will be written. Setting it to false later drops it back to null, and
                // repeating either value changes nothing.
                if (value == (_nZoneID == null))
                    _nZoneID = value ? nZoneID : (int?)null;
            }
        }
        private bool ShouldSerializenZoneID() => nZoneIDSpecified;
        private void ResetnZoneID() => nZoneIDSpecified = false;

        /// <summary>
        /// TwosComplement writes the value as an ordinary varint, so a negative role id takes ten
        /// bytes on the wire.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            set
            {
                if (value == (_nRoleID == null))
                    _nRoleID = value ? nRoleID : (long?)null;
            }
        }
        private bool ShouldSerializenRoleID() => nRoleIDSpecified;
        private void ResetnRoleID() => nRoleIDSpecified = false;

        [ProtoMember(3, IsRequired = false, Name = @"nLike", DataFormat = DataFormat.TwosComplement)]
        public int nLike
        {
            get { return _nLike ?? default(int); }
            set { _nLike = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nLikeSpecified
        {
            get { return _nLike != null; }
            set
            {
                if (value == (_nLike == null))
                    _nLike = value ? nLike : (int?)null;
            }
        }
        private bool ShouldSerializenLike() => nLikeSpecified;
        /// <summary>
        /// Reset clears presence rather than storing 0, so after a reset the field is left out of
        /// the output.
        /// </summary>
        private void ResetnLike() => nLikeSpecified = false;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
