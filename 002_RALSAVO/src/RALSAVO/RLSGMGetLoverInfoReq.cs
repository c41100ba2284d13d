/*
 * Request message for protobuf-net carrying one optional 64-bit roleID. The value is tracked as
 * present or absent, so an unset roleID is left off the wire rather than sent as zero.
 */
namespace RALSAVO {
    using System;
    
    
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"RLSGMGetLoverInfoReq")]
    public class RLSGMGetLoverInfoReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq {
        
        /// <summary>
        /// Null means roleID was never set, and the getter then reports 0.
        /// </summary>
        private long? _roleID = default(long?);
        private global::ProtoBuf.IExtension extensionObject;
        
        public RLSGMGetLoverInfoReq() {
        }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID {
            get {
                return ((long) (this._roleID ?? default(long)));
            }
            set {
                this._roleID = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified {
            get {
                return this._roleID != null;
            }
            set {
                bool shouldExist = value;
                // This only acts when presence actually changes; turning it on keeps the current
                // value, which is 0 if nothing was stored.
                if ((shouldExist != this._roleID.HasValue)) {
                    this._roleID = (shouldExist ? roleID : default(long?));
                }
            }
        }
        private bool ShouldSerializeroleID() {
            return roleIDSpecified;
        }
        private void ResetroleID() {
            roleIDSpecified = false;
        }
        /// <summary>
        /// Unknown fields read from the wire are kept in extensionObject, which is created only
        /// when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
