/*
 * A protobuf-net message returning an nErrorCode with the deleteeID and FriendType, numbered 1 to
 * 3. Each value is optional on the wire: a null backing field means absent, and the getter
 * substitutes 0 or enmFriendType_None. ShouldSerialize consults the Specified property to skip
 * absent values.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"RLSDeleteFriendResp")]
    public class RLSDeleteFriendResp: IExtensible, IResp
    {
        private int? _nErrorCode;
        /// <summary>
        /// TwosComplement encodes nErrorCode as a plain varint, so -1 takes ten bytes; the peer
        /// must read field 1 with the same format to get the same value.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.TwosComplement)]
        public int nErrorCode
        {
            // An unset code reads as 0, the same as an explicit 0, so presence is known only
            // through nErrorCodeSpecified.
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            set
            {
                // Only a flip of presence changes anything: true on null stores the current
                // default 0, and false on a value discards it.
                if (value == (_nErrorCode == null))
                    _nErrorCode = value ? this.nErrorCode : (int?) null;
            }
        }

        private bool ShouldSerializenErrorCode()
        {
            return nErrorCodeSpecified;
        }
        private void ResetnErrorCode()
        {
            nErrorCodeSpecified = false;
        }


        private long? _deleteeID;
        [ProtoMember(2, IsRequired = false, Name = @"deleteeID", DataFormat = DataFormat.TwosComplement)]
        public long deleteeID
        {
            get { return _deleteeID ?? default(long); }
            set { _deleteeID = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool deleteeIDSpecified
        {
            get { return _deleteeID != null; }
            set
            {
                if (value == (_deleteeID == null))
                    _deleteeID = value ? this.deleteeID : (long?) null;
            }
        }

        private bool ShouldSerializedeleteeID()
        {
            return deleteeIDSpecified;
        }
        private void ResetdeleteeID()
        {
            deleteeIDSpecified = false;
        }


        private FriendType? _type;
        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public FriendType type
        {
            get { return _type ?? FriendType.enmFriendType_None; }
            set { _type = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set
            {
                if (value == (_type == null))
                    _type = value ? this.type : (FriendType?) null;
            }
        }

        private bool ShouldSerializetype()
        {
            return typeSpecified;
        }
        private void Resettype()
        {
            typeSpecified = false;
        }


        /// <summary>
        /// Unknown fields found while reading are kept here and written back on serialization; the
        /// object is created on demand only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
