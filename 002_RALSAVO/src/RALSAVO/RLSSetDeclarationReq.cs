/*
 * Sends declaration text as optional string field 1. The nullable _declaration serves as both the
 * value and its presence flag for protobuf-net.
 */
using System;
using ProtoBuf;

namespace RALSAVO
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RLSSetDeclarationReq")]
    public class RLSSetDeclarationReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        private string _declaration;
        private global::ProtoBuf.IExtension extensionObject;

        public RLSSetDeclarationReq() { }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"declaration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string declaration
        {
            // Reads as an empty string when absent. Setting declaration to "" still marks it
            // present and sends an empty string, whereas null leaves the field off the wire.
            get => _declaration ?? "";
            set => _declaration = value;
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool declarationSpecified
        {
            get => _declaration != null;
            set
            {
                if (value == (_declaration == null))
                {
                    // Turning presence on stores the current value, which is the empty string when
                    // the field was absent.
                    _declaration = value ? this.declaration : null;
                }
            }
        }

        private bool ShouldSerializedeclaration() => declarationSpecified;
        private void Resetdeclaration() => declarationSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
