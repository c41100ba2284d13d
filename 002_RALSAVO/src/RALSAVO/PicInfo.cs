/*
 * Defines a protobuf-net message contract for one picture entry with five optional fields,
 * numbered 1 to 5. Each field uses a nullable or reference backing store plus a Specified
 * property, ShouldSerialize method and Reset method, so that absent fields are left out of the
 * output while getters still return a default. Unknown fields read from the wire are kept in an
 * extension object for later writes.
 */
using System;

namespace RALSAVO
{
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name="PicInfo")]
    public class PicInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null marks the index as absent; the getter then yields 0, the same as an explicit zero.
        /// </summary>
        private int? _nPicIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="nPicIndex", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int nPicIndex
        {
            get{ return this._nPicIndex ?? default(int);}
            set{ this._nPicIndex = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPicIndexSpecified
        {
            get{ return this._nPicIndex != null;}
            set{ if (value == (this._nPicIndex == null)) this._nPicIndex = value ? this.nPicIndex : (int?)null; }
        }
        private bool ShouldSerializenPicIndex() { return this.nPicIndexSpecified; }
        private void ResetnPicIndex() { this.nPicIndexSpecified = false; }

        private PicType? _picType;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="picType", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public PicType picType
        {
            // When no type was read or set, this returns enmPicType_HeadGame, so callers needing
            // to know whether the sender chose it must check picTypeSpecified.
            get{ return this._picType ?? PicType.enmPicType_HeadGame;}
            set{ this._picType = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool picTypeSpecified
        {
            get{ return this._picType != null;}
            // Setting true on an absent field stores enmPicType_HeadGame as an explicit value, so
            // it is written as field 2 afterwards.
            set{ if (value == (this._picType == null)) this._picType = value ? this.picType : (PicType?)null; }
        }
        private bool ShouldSerializepicType() { return this.picTypeSpecified; }
        private void ResetpicType() { this.picTypeSpecified = false; }

        private int? _nPicID;
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="nPicID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int nPicID
        {
            get{ return this._nPicID ?? default(int);}
            set{ this._nPicID = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nPicIDSpecified
        {
            get{ return this._nPicID != null;}
            // Only a change in presence takes effect: setting true when a value is already present
            // keeps that value.
            set{ if (value == (this._nPicID == null)) this._nPicID = value ? this.nPicID : (int?)null; }
        }
        private bool ShouldSerializenPicID() { return this.nPicIDSpecified; }
        private void ResetnPicID() { this.nPicIDSpecified = false; }

        private string _szFileID;
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="szFileID", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string szFileID
        {
            get{ return this._szFileID ?? "";}
            // A null assignment clears presence, so szFileIDSpecified turns false and field 4 is
            // omitted.
            set{ this._szFileID = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szFileIDSpecified
        {
            get{ return this._szFileID != null;}
            set{ if (value == (this._szFileID == null)) this._szFileID = value ? this.szFileID : (string)null; }
        }
        private bool ShouldSerializeszFileID() { return this.szFileIDSpecified; }
        private void ResetszFileID() { this.szFileIDSpecified = false; }

        private string _szFileUrl;
        [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="szFileUrl", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string szFileUrl
        {
            get{ return this._szFileUrl ?? "";}
            // Empty string and null differ here: "" is stored and serialized as a zero-length
            // field 5, while null is skipped.
            set{ this._szFileUrl = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szFileUrlSpecified
        {
            get{ return this._szFileUrl != null;}
            set{ if (value == (this._szFileUrl == null)) this._szFileUrl = value ? this.szFileUrl : (string)null; }
        }
        /// <summary>
        /// The serializer looks this up by name to decide whether field 5 is written.
        /// </summary>
        private bool ShouldSerializeszFileUrl() { return this.szFileUrlSpecified; }
        private void ResetszFileUrl() { this.szFileUrlSpecified = false; }

        /// <summary>
        /// Lazily created store for undeclared field numbers, kept so a message that is read and
        /// written again loses nothing.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
  
}
