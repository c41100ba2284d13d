/*
 * Defines a protobuf message holding a 64-bit role id, a 32-bit price and a repeated list of
 * ItemBase entries. The two numbers are optional: each has a nullable backing field and reads as 0
 * while unset. Each is written only when its Specified property is true, which protobuf-net checks
 * through the private ShouldSerialize methods. The item list is created with the object and filled
 * in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"WeddingGiftInfo")]
  public class WeddingGiftInfo : global::ProtoBuf.IExtensible
  {
        private long? _nRoleID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nRoleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long nRoleID
        {
            get { return _nRoleID ?? default(long); }
            set { _nRoleID = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nRoleIDSpecified
        {
            get { return _nRoleID != null; }
            // Runs only when the requested state differs from the current one. For example,
            // setting true on an unset id stores 0, and tag 1 is then sent as 0.
            set { if (value == (_nRoleID == null)) _nRoleID = value ? this.nRoleID : (long?)null; }
        }
        private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
        private void ResetnRoleID() { nRoleIDSpecified = false; }
    
        private int? _nPrice;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nPrice
        {
            get { return _nPrice ?? default(int); }
            set { _nPrice = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nPriceSpecified
        {
            get { return _nPrice != null; }
            set { if (value == (_nPrice == null)) _nPrice = value ? this.nPrice : (int?)null; }
        }
        private bool ShouldSerializenPrice() { return nPriceSpecified; }
        private void ResetnPrice() { nPriceSpecified = false; }
    
        /// <summary>
        /// Decoding appends into this existing list, so merging another message into the same
        /// instance adds its items after those already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemBase> _arrItemBase = new global::System.Collections.Generic.List<ItemBase>();
        [global::ProtoBuf.ProtoMember(3, Name=@"arrItemBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemBase> arrItemBase
        {
            get { return _arrItemBase; }
        }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
