/*
 * Protobuf message holding an optional anchor identifier under tag 1 and an optional like count
 * under tag 2. It uses the same nullable backing and Specified pattern as the other messages here
 * and keeps unrecognized wire fields in its extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"IdolInfo")]
    public class IdolInfo : IExtensible
    {
        private string _anchorid;
        private int? _like;
        private IExtension extensionObject;
        [ProtoMember(1, IsRequired = false, Name = @"anchorid", DataFormat = DataFormat.Default)]
        public string anchorid
        {
            // Returns the empty string when unset, so callers never see null. Assigning null
            // through the setter makes the field unset again.
            get { return _anchorid ?? string.Empty; }
            set { _anchorid = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool anchoridSpecified
        {
            get { return _anchorid != null; }
            set
            {
                if (value == (_anchorid == null))
                    _anchorid = value ? anchorid : default(string);
            }
        }
        private bool ShouldSerializeanchorid() => anchoridSpecified;
        private void Resetanchorid() => anchoridSpecified = false;

        [ProtoMember(2, IsRequired = false, Name = @"like", DataFormat = DataFormat.TwosComplement)]
        public int like
        {
            get { return _like ?? default(int); }
            set { _like = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool likeSpecified
        {
            get { return _like != null; }
            set
            {
                if (value == (_like == null))
                    _like = value ? like : (int?)null;
            }
        }
        private bool ShouldSerializelike() => likeSpecified;
        private void Resetlike() => likeSpecified = false;
        /// <summary>
        /// Creates the extension store only when createIfMissing is true. protobuf-net uses it to
        /// keep fields whose tags this class does not declare.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
