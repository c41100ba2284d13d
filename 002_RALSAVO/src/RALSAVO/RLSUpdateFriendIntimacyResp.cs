/*
 * A protobuf-net message returning an nErrorCode with a roleID, friendID and currentIntimacy as
 * fields 1 to 4. Every value sits in a nullable backing field: null means absent, and the getter
 * then returns 0. protobuf-net uses the ShouldSerialize methods to write only present fields and
 * the Reset methods to clear them.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"RLSUpdateFriendIntimacyResp")]
    public class RLSUpdateFriendIntimacyResp: IExtensible, IResp
    {
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag keeps negative codes short: -2 encodes as 3 and 2 as 4, one byte each. The reader
        /// must therefore decode field 1 as ZigZag rather than as a plain varint.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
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
                // Changes state only on a flip: true on null stores the default 0, which will then
                // be written, and false on a value clears it.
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


        private long? _roleID;
        [ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set
            {
                if (value == (_roleID == null))
                    _roleID = value ? this.roleID : (long?) null;
            }
        }

        private bool ShouldSerializeroleID()
        {
            return roleIDSpecified;
        }
        private void ResetroleID()
        {
            roleIDSpecified = false;
        }


        /// <summary>
        /// Only the number 3 identifies friendID on the wire; the Name string does not affect the
        /// bytes.
        /// </summary>
        private long? _friendID;
        [ProtoMember(3, IsRequired = false, Name = @"friendID", DataFormat = DataFormat.TwosComplement)]
        public long friendID
        {
            get { return _friendID ?? default(long); }
            set { _friendID = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool friendIDSpecified
        {
            get { return _friendID != null; }
            set
            {
                if (value == (_friendID == null))
                    _friendID = value ? this.friendID : (long?) null;
            }
        }

        private bool ShouldSerializefriendID()
        {
            return friendIDSpecified;
        }
        private void ResetfriendID()
        {
            friendIDSpecified = false;
        }


        private int? _currentIntimacy;
        [ProtoMember(4, IsRequired = false, Name = @"currentIntimacy", DataFormat = DataFormat.TwosComplement)]
        public int currentIntimacy
        {
            // An unset currentIntimacy and one sent as 0 both read as 0; currentIntimacySpecified
            // is the only way to tell them apart.
            get { return _currentIntimacy ?? default(int); }
            set { _currentIntimacy = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool currentIntimacySpecified
        {
            get { return _currentIntimacy != null; }
            set
            {
                if (value == (_currentIntimacy == null))
                    _currentIntimacy = value ? this.currentIntimacy : (int?) null;
            }
        }

        private bool ShouldSerializecurrentIntimacy()
        {
            return currentIntimacySpecified;
        }
        private void ResetcurrentIntimacy()
        {
            currentIntimacySpecified = false;
        }


        /// <summary>
        /// Stores fields read with unknown numbers so a read-then-write keeps them;
        /// GetExtensionObject makes it only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
