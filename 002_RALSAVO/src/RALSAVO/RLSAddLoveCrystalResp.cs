/*
 * Carries the reply to a love-crystal add request as a protobuf-net message with three optional
 * integers: an error code, an old value and a new value. Each integer is stored in a nullable
 * field, so the message can tell "never set" from "set to 0". The public property hides that
 * difference by returning 0. The matching Specified property, ShouldSerialize method and Reset
 * method expose presence and let the serializer skip absent tags. Tags this class does not declare
 * are kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;


namespace RALSAVO
{
    /// <summary>
    /// 增加爱情结晶的响应 
    /// </summary>
    [global::System.Serializable, ProtoContract(Name=@"RLSAddLoveCrystalResp")]
    public class RLSAddLoveCrystalResp : IExtensible, IResp
    {
        public RLSAddLoveCrystalResp() {}
        
        /// <summary>
        /// Null means tag 1 was absent on the wire or never assigned. The getter still reports 0
        /// then, so use nErrorCodeSpecified to tell a missing code from an explicit 0.
        /// </summary>
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps negative codes short on the wire: -1 is written as 1 in a single byte,
        /// where two's complement would need ten bytes. Both sides must use the same encoding for
        /// tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return null != _nErrorCode ; }
            // Acts only when presence would flip. True on an absent field stores the getter's 0,
            // making it present as 0. False on a present field clears it. True on a present 7
            // leaves 7 alone.
            set { if (value == (null == _nErrorCode)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        private int? _nOldValue;
        /// <summary>
        /// nOldValue and nNewValue are separate optional tags. The class neither computes nor
        /// checks any relation between them.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"nOldValue", DataFormat = DataFormat.TwosComplement)]
        public int nOldValue
        {
            get { return _nOldValue ?? default(int); }
            set { _nOldValue = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool nOldValueSpecified
        {
            get { return null != _nOldValue ; }
            set { if (value == (null == _nOldValue)) _nOldValue = value ? this.nOldValue : (int?)null; }
        }
        private bool ShouldSerializenOldValue() { return nOldValueSpecified; }
        private void ResetnOldValue() { nOldValueSpecified = false; }

        private int? _nNewValue;
        [ProtoMember(3, IsRequired = false, Name=@"nNewValue", DataFormat = DataFormat.TwosComplement)]
        public int nNewValue
        {
            get { return _nNewValue ?? default(int); }
            set { _nNewValue = value; }
        }

        [XmlIgnore, Browsable(false)]
        public bool nNewValueSpecified
        {
            get { return null != _nNewValue ; }
            set { if (value == (null == _nNewValue)) _nNewValue = value ? this.nNewValue : (int?)null; }
        }
        private bool ShouldSerializenNewValue() { return nNewValueSpecified; }
        private void ResetnNewValue() { nNewValueSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
