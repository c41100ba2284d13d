/*
 * Defines a protobuf-net request message with three optional numeric fields: a role ID (tag 1), an
 * effect ID (tag 2) and a level (tag 3), each encoded as a two's-complement varint. Each field is
 * kept in a nullable backing value, so "never set" differs from "set to zero". The plain property
 * reads that value or 0, a Specified property shows and toggles the null state, and the
 * ShouldSerialize/Reset methods tie serialization to it.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO {
    /// <summary>
    /// 测试协议
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PDBMakeEffectReq")]
    public class PDBMakeEffectReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        public PDBMakeEffectReq() {}
        
        /// <summary>
        /// Null means the role ID was never assigned, so it is left out of the encoded message.
        /// </summary>
        private long? _nRoleID;
        /// <summary>
        /// 角色ID
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            // An unset role ID reads as 0, the same as an explicit 0, so only nRoleIDSpecified
            // tells the two apart.
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        /// <summary>
        /// <summary>Gets or sets whether the associated property was set.</summary>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
          get { return _nRoleID != null; }
          // Acts only when the requested state differs from the current one. Setting true on an
          // unset field stores 0, the getter's default, so a 0 is then sent. Setting false clears
          // the value back to null.
          set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : default(long?);}
        }
        /// <summary>
        /// Follows the ShouldSerialize/Reset naming convention that serializers look up by name, so
        /// output follows the Specified state.
        /// </summary>
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
        
        private int? _nEffectID;
        /// <summary>
        /// 道具ID
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nEffectID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nEffectID
        {
            get { return _nEffectID ?? default(int); }
            set { _nEffectID = value; }
        }
        /// <summary>
        /// <summary>Gets or sets whether the associated property was set.</summary>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nEffectIDSpecified
        {
          get { return _nEffectID != null; }
          // Uses the same toggle rule as the role ID: true on an unset effect ID stores 0, and
          // false drops it.
          set { if (value == (_nEffectID == null)) _nEffectID = value ? this.nEffectID : default(int?);}
        }
        private bool ShouldSerializenEffectID() { return nEffectIDSpecified; }
        private void ResetnEffectID() { nEffectIDSpecified = false; }
        
        private int? _nLevel;
        /// <summary>
        /// 等级
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLevel
        {
            get { return _nLevel ?? default(int); }
            set { _nLevel = value; }
        }
        /// <summary>
        /// <summary>Gets or sets whether the associated property was set.</summary>
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLevelSpecified
        {
          get { return _nLevel != null; }
          // Uses the same toggle rule for the level.
          set { if (value == (_nLevel == null)) _nLevel = value ? this.nLevel : default(int?);}
        }
        private bool ShouldSerializenLevel() { return nLevelSpecified; }
        private void ResetnLevel() { nLevelSpecified = false; }
        
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Delegates to protobuf-net, which creates the extension store in extensionObject only
        /// when createIfMissing is true and keeps fields not declared here.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    
}
