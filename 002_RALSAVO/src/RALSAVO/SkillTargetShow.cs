/*
 * Defines a protobuf message that pairs a 64-bit target id at tag 1 with a SkillShow enum value at
 * tag 2; both are optional. Each is stored in a nullable field and written only when its Specified
 * flag is true, so an explicit 0 or enmSkillShow_None is still sent once assigned.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"SkillTargetShow")]
  public class SkillTargetShow : global::ProtoBuf.IExtensible
  {
        private long? _nTarget;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nTarget
        {
            get { return _nTarget ?? default(long); }
            set { _nTarget = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nTargetSpecified
        {
            get { return _nTarget != null; }
            set { if (value == (_nTarget == null)) _nTarget = value ? this.nTarget : (long?)null; }
        }
        private bool ShouldSerializenTarget() { return nTargetSpecified; }
        private void ResetnTarget() { nTargetSpecified = false; }
    
        private SkillShow? _skillShow;
        /// <summary>
        /// The enum is encoded as its underlying integer in varint form, so renumbering SkillShow
        /// members changes what the other side reads.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public SkillShow skillShow
        {
            // While unset, the getter yields enmSkillShow_None, the same as an explicit None, so
            // skillShowSpecified is the only way to tell them apart.
            get { return _skillShow ?? SkillShow.enmSkillShow_None; }
            set { _skillShow = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool skillShowSpecified
        {
            get { return _skillShow != null; }
            set { if (value == (_skillShow == null)) _skillShow = value ? this.skillShow : (SkillShow?)null; }
        }
        private bool ShouldSerializeskillShow() { return skillShowSpecified; }
        private void ResetskillShow() { skillShowSpecified = false; }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
