/*
 * Response message for protobuf-net with nine optional numeric fields: an error code, roleID,
 * nLoverID and six int values. Each field is stored in a nullable backing field, so a field that
 * arrived as 0 can be told apart from one that never arrived, though the plain property returns 0
 * in both cases. For every field, the Specified property, the ShouldSerialize method and the Reset
 * method all read or write that same nullable field. protobuf-net calls ShouldSerialize while
 * writing, so unset fields are left out. Assigning the plain property is what marks a field
 * present.
 */
namespace RALSAVO {
    using System;
    
    
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name=@"RLSGMGetLoverInfoResp")]
    public class RLSGMGetLoverInfoResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp {
        
        /// <summary>
        /// Every backing field starts null, so a freshly built response writes nothing until its
        /// properties are assigned.
        /// </summary>
        private int? _nErrorCode = default(int?);
        
        private long? _roleID = default(long?);
        
        private long? _nLoverID = default(long?);
        
        private int? _nLoverValue = default(int?);
        
        private int? _nKeepsakeLevel = default(int?);
        
        private int? _nKeepsakeValue = default(int?);
        
        private int? _nKeepsakeSEID = default(int?);
        
        private int? _nConfessTime = default(int?);
        
        private int? _nMarryTime = default(int?);
        
        /// <summary>
        /// Holds unknown fields kept from deserialization; only the explicit IExtensible method at
        /// the end touches it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        public RLSGMGetLoverInfoResp() {
        }
        
        /// <summary>
        /// Tag 1 uses ZigZag, so small negative codes stay short: -1 maps to 1 and encodes in one
        /// byte, where two's complement would take ten. Changing the tag or the format breaks
        /// existing readers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode {
            get {
                return ((int) (this._nErrorCode ?? default(int)));
            }
            // Any assignment, including 0, makes the field present and therefore written.
            set {
                this._nErrorCode = value;
            }
        }
        /// <summary>
        /// Hidden from XML serialization and property grids; it reports presence only, never the
        /// value.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified {
            get {
                return this._nErrorCode != null;
            }
            set {
                bool shouldExist = value;
                // Trace: with _nErrorCode null, setting true stores nErrorCode, which is 0, so the
                // field is written as 0. Setting false on a present field drops it back to null,
                // and the old value is lost.
                if ((shouldExist != this._nErrorCode.HasValue)) {
                    this._nErrorCode = (shouldExist ? nErrorCode : default(int?));
                }
            }
        }
        /// <summary>
        /// protobuf-net looks this method up by name while writing; false means tag 1 is skipped.
        /// </summary>
        private bool ShouldSerializenErrorCode() {
            return nErrorCodeSpecified;
        }
        /// <summary>
        /// Clears the field to null through the Specified setter, so the getter returns 0
        /// afterwards.
        /// </summary>
        private void ResetnErrorCode() {
            nErrorCodeSpecified = false;
        }
        
        /// <summary>
        /// Tag 2 is a 64-bit value in plain varint form, so a negative roleID would take ten bytes
        /// on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                // Same presence rule as nErrorCodeSpecified: enabling an unset roleID stores 0.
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
        /// Tag 3 is 64-bit like roleID. When the sender left it out, the getter returns 0, so check
        /// nLoverIDSpecified to tell absent from zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nLoverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nLoverID {
            get {
                return ((long) (this._nLoverID ?? default(long)));
            }
            set {
                this._nLoverID = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLoverIDSpecified {
            get {
                return this._nLoverID != null;
            }
            set {
                bool shouldExist = value;
                // Disabling clears the stored id; enabling only fills in 0 when nothing was
                // stored.
                if ((shouldExist != this._nLoverID.HasValue)) {
                    this._nLoverID = (shouldExist ? nLoverID : default(long?));
                }
            }
        }
        private bool ShouldSerializenLoverID() {
            return nLoverIDSpecified;
        }
        private void ResetnLoverID() {
            nLoverIDSpecified = false;
        }
        
        /// <summary>
        /// Tags 4 to 9 are 32-bit ints in two's complement; a negative value is sign-extended and
        /// encoded in ten bytes, not five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nLoverValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nLoverValue {
            get {
                return ((int) (this._nLoverValue ?? default(int)));
            }
            set {
                this._nLoverValue = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nLoverValueSpecified {
            get {
                return this._nLoverValue != null;
            }
            set {
                bool shouldExist = value;
                if ((shouldExist != this._nLoverValue.HasValue)) {
                    this._nLoverValue = (shouldExist ? nLoverValue : default(int?));
                }
            }
        }
        private bool ShouldSerializenLoverValue() {
            return nLoverValueSpecified;
        }
        private void ResetnLoverValue() {
            nLoverValueSpecified = false;
        }
        
        /// <summary>
        /// For tag 5, the getter cannot show whether 0 was sent or the field was missing, but
        /// nKeepsakeLevelSpecified can.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nKeepsakeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nKeepsakeLevel {
            get {
                return ((int) (this._nKeepsakeLevel ?? default(int)));
            }
            set {
                this._nKeepsakeLevel = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nKeepsakeLevelSpecified {
            get {
                return this._nKeepsakeLevel != null;
            }
            set {
                bool shouldExist = value;
                if ((shouldExist != this._nKeepsakeLevel.HasValue)) {
                    this._nKeepsakeLevel = (shouldExist ? nKeepsakeLevel : default(int?));
                }
            }
        }
        private bool ShouldSerializenKeepsakeLevel() {
            return nKeepsakeLevelSpecified;
        }
        private void ResetnKeepsakeLevel() {
            nKeepsakeLevelSpecified = false;
        }
        
        /// <summary>
        /// For tag 6, reading the property never changes presence; only assignment or the Specified
        /// setter does.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nKeepsakeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nKeepsakeValue {
            get {
                return ((int) (this._nKeepsakeValue ?? default(int)));
            }
            set {
                this._nKeepsakeValue = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nKeepsakeValueSpecified {
            get {
                return this._nKeepsakeValue != null;
            }
            set {
                bool shouldExist = value;
                if ((shouldExist != this._nKeepsakeValue.HasValue)) {
                    this._nKeepsakeValue = (shouldExist ? nKeepsakeValue : default(int?));
                }
            }
        }
        private bool ShouldSerializenKeepsakeValue() {
            return nKeepsakeValueSpecified;
        }
        private void ResetnKeepsakeValue() {
            nKeepsakeValueSpecified = false;
        }
        
        /// <summary>
        /// Tag 7 follows the same optional int pattern, and ResetnKeepsakeSEID below sets it back
        /// to absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nKeepsakeSEID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nKeepsakeSEID {
            get {
                return ((int) (this._nKeepsakeSEID ?? default(int)));
            }
            set {
                this._nKeepsakeSEID = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nKeepsakeSEIDSpecified {
            get {
                return this._nKeepsakeSEID != null;
            }
            set {
                bool shouldExist = value;
                if ((shouldExist != this._nKeepsakeSEID.HasValue)) {
                    this._nKeepsakeSEID = (shouldExist ? nKeepsakeSEID : default(int?));
                }
            }
        }
        private bool ShouldSerializenKeepsakeSEID() {
            return nKeepsakeSEIDSpecified;
        }
        private void ResetnKeepsakeSEID() {
            nKeepsakeSEIDSpecified = false;
        }
        
        /// <summary>
        /// Tag 8 is stored as a nullable int, and any value set here is written even when it equals
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nConfessTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nConfessTime {
            get {
                return ((int) (this._nConfessTime ?? default(int)));
            }
            set {
                this._nConfessTime = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nConfessTimeSpecified {
            get {
                return this._nConfessTime != null;
            }
            set {
                bool shouldExist = value;
                if ((shouldExist != this._nConfessTime.HasValue)) {
                    this._nConfessTime = (shouldExist ? nConfessTime : default(int?));
                }
            }
        }
        private bool ShouldSerializenConfessTime() {
            return nConfessTimeSpecified;
        }
        private void ResetnConfessTime() {
            nConfessTimeSpecified = false;
        }
        
        /// <summary>
        /// Tag 9 is the last field number in use; a new field needs an unused number to stay
        /// readable by existing peers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nMarryTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nMarryTime {
            get {
                return ((int) (this._nMarryTime ?? default(int)));
            }
            set {
                this._nMarryTime = value;
            }
        }
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.Browsable(false)]
        public bool nMarryTimeSpecified {
            get {
                return this._nMarryTime != null;
            }
            set {
                bool shouldExist = value;
                // When presence is switched on for an unset nMarryTime, the getter's 0 is what
                // gets stored.
                if ((shouldExist != this._nMarryTime.HasValue)) {
                    this._nMarryTime = (shouldExist ? nMarryTime : default(int?));
                }
            }
        }
        /// <summary>
        /// Returns the same flag as nMarryTimeSpecified, so the writer skips tag 9 while the
        /// backing field is null.
        /// </summary>
        private bool ShouldSerializenMarryTime() {
            return nMarryTimeSpecified;
        }
        private void ResetnMarryTime() {
            nMarryTimeSpecified = false;
        }
        /// <summary>
        /// Explicit interface method: Extensible.GetExtensionObject creates extensionObject on
        /// demand only if createIfMissing is true, and otherwise returns the existing field, which
        /// is null if no unknown fields were kept.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
