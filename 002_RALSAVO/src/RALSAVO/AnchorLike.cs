/*
 * Protobuf message pairing an optional anchor identifier and like total with a repeated list of
 * FansInfo entries. Each scalar keeps a nullable backing field so that unset can be told apart
 * from an explicit zero or empty string. The public getter hides that difference, the Specified
 * property exposes it, and the ShouldSerialize method lets protobuf-net skip unset fields when
 * writing.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"AnchorLike")]
    public class AnchorLike : IExtensible
    {
        private string _anchorid;
        private int? _totalLike;

        private readonly List<FansInfo> _arrFans = new List<FansInfo>();
        [ProtoMember(3, Name = @"arrFans", DataFormat = DataFormat.Default)]
        public List<FansInfo> arrFans
        {
            get { return _arrFans; }
        }

        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"anchorid", DataFormat = DataFormat.Default)]
        public string anchorid
        {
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
                // Acts only when the requested state differs from the current one. Setting true on
                // an unset field stores the getter's fallback, here the empty string, and setting
                // false clears the field back to null.
                if (value == (_anchorid == null))
                    _anchorid = value ? anchorid : default(string);
            }
        }
        private bool ShouldSerializeanchorid() => anchoridSpecified;
        private void Resetanchorid() => anchoridSpecified = false;
        [ProtoMember(2, IsRequired = false, Name = @"totalLike", DataFormat = DataFormat.TwosComplement)]
        public int totalLike
        {
            // Unset reads as 0, the same as an explicit 0; check totalLikeSpecified to tell the
            // two apart.
            get { return _totalLike ?? default(int); }
            set { _totalLike = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool totalLikeSpecified
        {
            get { return _totalLike != null; }
            set
            {
                if (value == (_totalLike == null))
                    _totalLike = value ? totalLike : (int?)null;
            }
        }
        private bool ShouldSerializetotalLike() => totalLikeSpecified;
        private void ResettotalLike() => totalLikeSpecified = false;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
