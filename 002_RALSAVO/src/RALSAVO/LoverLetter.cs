/*
 * Carries one letter as a protocol buffers message mapped by protobuf-net, with seven optional
 * fields: two long IDs, a writer name, an enum value at tag 4, a letter ID, the text and a state
 * number. Each field follows the same presence pattern. The nullable field records whether it was
 * set, and the property reads a default when it was not. The Specified, ShouldSerialize and Reset
 * members expose, report and clear that presence, so unset fields stay out of the output.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.Xml.Serialization;
    
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoverLetter")]
    public class LoverLetter : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means absent. Any assignment through the property, even 0, makes recerID present
        /// and written under tag 1.
        /// </summary>
        private long? _recerID;
        private long? _writerID;
        private string _writerName;
        private FriendType? _writeTime;
        private uint? _letterID;
        private string _letterText;
        private uint? _state;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"recerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long recerID
        {
            // An unset ID reads as 0, the same as an explicit 0; check recerIDSpecified when the
            // difference matters.
            get { return _recerID ?? default(long); }
            set { _recerID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool recerIDSpecified
        {
            get { return _recerID != null; }
            set
            {
                // Only a change of presence has an effect. Setting true on an unset field stores 0
                // and makes it written, setting false on a set field nulls it, and repeating the
                // current state does nothing.
                if (value == (_recerID == null))
                    _recerID = value ? this.recerID : (long?) null;
            }
        }
        private bool ShouldSerializerecerID() {return recerIDSpecified;}
        private void ResetrecerID() {recerIDSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"writerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long writerID
        {
            get { return _writerID ?? default(long); }
            set { _writerID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool writerIDSpecified
        {
            get { return _writerID != null; }
            set
            {
                if (value == (_writerID == null))
                    _writerID = value ? this.writerID : (long?) null;
            }
        }
        private bool ShouldSerializewriterID() {return writerIDSpecified;}
        private void ResetwriterID() {writerIDSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"writerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string writerName
        {
            // A missing name and an empty one both read as string.Empty; assigning null removes
            // the field from the output.
            get { return _writerName ?? string.Empty; }
            set { _writerName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool writerNameSpecified
        {
            get { return _writerName != null; }
            set
            {
                if (value == (_writerName == null))
                    _writerName = value ? this.writerName : (string) null;
            }
        }
        private bool ShouldSerializewriterName() {return writerNameSpecified;}
        private void ResetwriterName() {writerNameSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"writeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public FriendType writeTime
        {
            // When unset this reads as FriendType.enmFriendType_None, the same value it reads
            // after that member is assigned. Only writeTimeSpecified shows whether tag 4 will be
            // written.
            get { return _writeTime ?? FriendType.enmFriendType_None; }
            set { _writeTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool writeTimeSpecified
        {
            get { return _writeTime != null; }
            set
            {
                if (value == (_writeTime == null))
                    _writeTime = value ? this.writeTime : (FriendType?) null;
            }
        }
        private bool ShouldSerializewriteTime() {return writeTimeSpecified;}
        private void ResetwriteTime() {writeTimeSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"letterID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint letterID
        {
            get { return _letterID ?? default(uint); }
            set { _letterID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool letterIDSpecified
        {
            get { return _letterID != null; }
            set
            {
                if (value == (_letterID == null))
                    _letterID = value ? this.letterID : (uint?) null;
            }
        }
        private bool ShouldSerializeletterID() {return letterIDSpecified;}
        private void ResetletterID() {letterIDSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"letterText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string letterText
        {
            // Text is written as length-prefixed UTF-8 under tag 6. An unset text reads as empty
            // and is not written.
            get { return _letterText ?? string.Empty; }
            set { _letterText = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool letterTextSpecified
        {
            get { return _letterText != null; }
            set
            {
                if (value == (_letterText == null))
                    _letterText = value ? this.letterText : (string) null;
            }
        }
        private bool ShouldSerializeletterText() {return letterTextSpecified;}
        private void ResetletterText() {letterTextSpecified = false;}
        
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint state
        {
            // An unset state reads as 0, the same as an explicit 0; stateSpecified tells them
            // apart.
            get { return _state ?? default(uint); }
            set { _state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            set
            {
                if (value == (_state == null))
                    _state = value ? this.state : (uint?) null;
            }
        }
        /// <summary>
        /// Lets the serializer skip state while it is unset, so a never-assigned state produces no
        /// tag 7.
        /// </summary>
        private bool ShouldSerializestate() {return stateSpecified;}
        private void Resetstate() {stateSpecified = false;}
        /// <summary>
        /// Keeps fields read under tags other than 1 to 7 so they are written back out unchanged;
        /// it stays null until needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// createIfMissing decides whether the helper allocates the store on first access.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
