/*
 * Defines three protobuf-net message contracts for an anchor gift exchange: a request, a response
 * carrying only an error code, and a notification that repeats the request fields and adds an
 * effect flag. Every optional scalar is kept in a nullable backing field, so "never set" stays
 * distinct from a zero or empty value. The public property hides that by returning a default,
 * while the paired Specified property and the ShouldSerialize/Reset methods let the serializer
 * write only the fields that were actually assigned. Each class also keeps an extension object, so
 * fields it does not know survive a read and rewrite.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace RALSAVO
{

    /// <summary>
    /// Request message whose contract name must match the name used by the peer that decodes it;
    /// renaming the class is harmless, but changing this Name or any field number breaks wire
    /// compatibility.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CHSAnchorGiftReq")]
    [global::System.Serializable]
    public class CHSAnchorGiftReq : global::ProtoBuf.IExtensible, global::ProtoBuf.IReq
    {
        /// <summary>
        /// Nullable backing fields: null means the field was never assigned or was absent on the
        /// wire, which is what the Specified properties report.
        /// </summary>
        private int? _zoneid;
        private long? _roleID;
        private string _anchorid;
        private int? _giftid;
        private int? _addLike;
        private int? _newLike;
        private AnchorLike _anchor;
        /// <summary>
        /// Holds the unknown-field data that protobuf-net stores through IExtensible, so newer
        /// fields received from a peer are not lost when this object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        public CHSAnchorGiftReq() { }

        /// <summary>
        /// Field 1 uses TwosComplement varint encoding, so a negative zoneid costs ten bytes on the
        /// wire while small positive values take one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"zoneid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zoneid
        {
            // Returns 0 when unset, so callers cannot tell "absent" from "zero" here and must
            // check zoneidSpecified instead.
            get { return _zoneid ?? default(int); }
            set { _zoneid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool zoneidSpecified
        {
            get { return _zoneid != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // unset field stores this.zoneid, which is 0, so the field becomes present with value
            // 0. Setting false clears it to null, and setting true on an already present field
            // keeps its value.
            set { if (value == (_zoneid == null)) _zoneid = value ? this.zoneid : (int?)null; }
        }
        /// <summary>
        /// protobuf-net calls this by naming convention to decide whether field 1 is written, so an
        /// assigned zero is still sent while an unset field is omitted.
        /// </summary>
        private bool ShouldSerializezoneid() { return zoneidSpecified; }
        /// <summary>
        /// Called by naming convention to clear the field back to the unset state.
        /// </summary>
        private void Resetzoneid() { zoneidSpecified = false; }

        /// <summary>
        /// Field 2 is a 64-bit value; its getter yields 0L when unset, following the same pattern
        /// as zoneid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        /// <summary>
        /// Strings are length-prefixed on the wire, so DataFormat.Default is the only encoding that
        /// applies here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"anchorid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string anchorid
        {
            // Null maps to an empty string on read, so code reading anchorid never sees null, but
            // an empty string does not mean the field was sent.
            get { return _anchorid ?? ""; }
            set { _anchorid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool anchoridSpecified
        {
            get { return _anchorid != null; }
            // Marking the field specified while it is null stores "" (the getter's fallback), so
            // an empty string is then written as a present field 3.
            set { if (value == (_anchorid == null)) _anchorid = value ? this.anchorid : (string)null; }
        }
        private bool ShouldSerializeanchorid() { return anchoridSpecified; }
        private void Resetanchorid() { anchoridSpecified = false; }

        /// <summary>
        /// Fields 4 to 6 follow the same nullable and Specified pattern; addLike and newLike are
        /// plain ints with no range check, so any value, including negatives, is encoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"giftid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int giftid
        {
            get { return _giftid ?? default(int); }
            set { _giftid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool giftidSpecified
        {
            get { return _giftid != null; }
            set { if (value == (_giftid == null)) _giftid = value ? this.giftid : (int?)null; }
        }
        private bool ShouldSerializegiftid() { return giftidSpecified; }
        private void Resetgiftid() { giftidSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"addLike", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addLike
        {
            get { return _addLike ?? default(int); }
            set { _addLike = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool addLikeSpecified
        {
            get { return _addLike != null; }
            set { if (value == (_addLike == null)) _addLike = value ? this.addLike : (int?)null; }
        }
        private bool ShouldSerializeaddLike() { return addLikeSpecified; }
        private void ResetaddLike() { addLikeSpecified = false; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"newLike", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int newLike
        {
            get { return _newLike ?? default(int); }
            set { _newLike = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool newLikeSpecified
        {
            get { return _newLike != null; }
            set { if (value == (_newLike == null)) _newLike = value ? this.newLike : (int?)null; }
        }
        private bool ShouldSerializenewLike() { return newLikeSpecified; }
        private void ResetnewLike() { newLikeSpecified = false; }

        /// <summary>
        /// Nested message with no nullable wrapper or Specified property: a null reference simply
        /// leaves field 7 out of the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"anchor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AnchorLike anchor
        {
            get { return _anchor; }
            set { _anchor = value; }
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the library helper, passing the field
        /// by ref so the helper can create and store the extension object lazily when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Response message; it carries nothing but an error code.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CHSAnchorGiftResp")]
    [global::System.Serializable]
    public class CHSAnchorGiftResp : global::ProtoBuf.IExtensible, global::ProtoBuf.IResp
    {
        /// <summary>
        /// A null backing field means the peer sent no code, which the getter reports as 0.
        /// </summary>
        private int? _nErrorCode;

        private global::ProtoBuf.IExtension extensionObject;
        public CHSAnchorGiftResp() { }
        
        /// <summary>
        /// ZigZag encoding maps small negative numbers to small unsigned ones. For example, -1
        /// becomes 1 and fits in one byte instead of the ten a TwosComplement varint would need,
        /// but the peer must use the same format or values decode wrongly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // Same toggle rule as the request fields: enabling an unset code stores 0 and marks it
            // present.
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Notification message with fields 1 to 7 numbered as in the request, so the same values can
    /// be copied across; field 8 is added.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CHSAnchorGiftNoti")]
    [global::System.Serializable]
    public class CHSAnchorGiftNoti : global::ProtoBuf.IExtensible, global::ProtoBuf.INoti
    {
        private int? _zoneid;
        private long? _roleID;
        private string _anchorid;
        private int? _giftid;
        private int? _addLike;
        private int? _newLike;
        private AnchorLike _anchor;
        /// <summary>
        /// Backing field for the effect flag; unlike the other scalars, its unset state maps to
        /// true rather than the type default.
        /// </summary>
        private bool? _bEffect;
        private global::ProtoBuf.IExtension extensionObject;
        public CHSAnchorGiftNoti() { }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"zoneid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int zoneid
        {
            get { return _zoneid ?? default(int); }
            set { _zoneid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool zoneidSpecified
        {
            get { return _zoneid != null; }
            set { if (value == (_zoneid == null)) _zoneid = value ? this.zoneid : (int?)null; }
        }
        private bool ShouldSerializezoneid() { return zoneidSpecified; }
        private void Resetzoneid() { zoneidSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"anchorid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string anchorid
        {
            get { return _anchorid ?? ""; }
            set { _anchorid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool anchoridSpecified
        {
            get { return _anchorid != null; }
            set { if (value == (_anchorid == null)) _anchorid = value ? this.anchorid : (string)null; }
        }
        private bool ShouldSerializeanchorid() { return anchoridSpecified; }
        private void Resetanchorid() { anchoridSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"giftid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int giftid
        {
            get { return _giftid ?? default(int); }
            set { _giftid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool giftidSpecified
        {
            get { return _giftid != null; }
            set { if (value == (_giftid == null)) _giftid = value ? this.giftid : (int?)null; }
        }
        private bool ShouldSerializegiftid() { return giftidSpecified; }
        private void Resetgiftid() { giftidSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"addLike", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addLike
        {
            get { return _addLike ?? default(int); }
            set { _addLike = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool addLikeSpecified
        {
            get { return _addLike != null; }
            set { if (value == (_addLike == null)) _addLike = value ? this.addLike : (int?)null; }
        }
        private bool ShouldSerializeaddLike() { return addLikeSpecified; }
        private void ResetaddLike() { addLikeSpecified = false; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"newLike", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int newLike
        {
            get { return _newLike ?? default(int); }
            set { _newLike = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool newLikeSpecified
        {
            get { return _newLike != null; }
            set { if (value == (_newLike == null)) _newLike = value ? this.newLike : (int?)null; }
        }
        private bool ShouldSerializenewLike() { return newLikeSpecified; }
        private void ResetnewLike() { newLikeSpecified = false; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"anchor", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AnchorLike anchor
        {
            get { return _anchor; }
            set { _anchor = value; }
        }
        /// <summary>
        /// Field 8 is a bool varint that is written only when explicitly assigned, either true or
        /// false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"bEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bEffect
        {
            // An unset flag reads as true, so a notification lacking field 8 behaves as if the
            // effect is on, and only an explicit false turns it off.
            get { return _bEffect ?? true; }
            set { _bEffect = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bEffectSpecified
        {
            get { return _bEffect != null; }
            // Enabling the flag while unset stores this.bEffect, which is true, so the field
            // becomes present with value true rather than false.
            set { if (value == (_bEffect == null)) _bEffect = value ? this.bEffect : (bool?)null; }
        }
        private bool ShouldSerializebEffect() { return bEffectSpecified; }
        private void ResetbEffect() { bEffectSpecified = false; }

        /// <summary>
        /// Same lazy extension handling as the other two classes; each instance owns its own
        /// extension object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
