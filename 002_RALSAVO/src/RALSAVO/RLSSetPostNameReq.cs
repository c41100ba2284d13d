/*
 * Protobuf-net request pairing a post index with a post name, both optional. The index uses a
 * nullable uint and the name a nullable string reference, and in both cases null means absent. The
 * getters substitute 0 or an empty string, and the Specified flags plus ShouldSerialize/Reset act
 * on that null.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, ProtoContract(Name = @"RLSSetPostNameReq")]
    public class RLSSetPostNameReq : IExtensible, IReq
    {

        private uint? _postIndex;
        [ProtoMember(1, IsRequired = false, Name = @"postIndex", DataFormat = DataFormat.TwosComplement)]
        public uint postIndex
        {
            get { return _postIndex ?? default(uint); }
            set { _postIndex = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool postIndexSpecified
        {
            get { return this._postIndex != null; }
            set { if (value == (this._postIndex == null)) this._postIndex = value ? postIndex : (uint?) null; }
        }
        private bool ShouldSerializepostIndex() { return postIndexSpecified; }
        private void ResetpostIndex() { postIndexSpecified = false; }

        private string _postName;
        [ProtoMember(2, IsRequired = false, Name = @"postName", DataFormat = DataFormat.Default)]
        public string postName
        {
            // Assigning null through this setter makes the name absent again. Assigning an empty
            // string keeps it present and writes a zero-length field.
            get { return _postName ?? string.Empty; }
            set { _postName = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool postNameSpecified
        {
            get { return this._postName != null; }
            // Turning presence on while the name is null stores string.Empty, taken from the
            // getter.
            set { if (value == (this._postName == null)) this._postName = value ? postName : null; }
        }
        private bool ShouldSerializepostName() { return postNameSpecified; }
        private void ResetpostName() { postNameSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
