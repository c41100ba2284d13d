/*
 * A protobuf-net message returning an nErrorCode, a friendID and a currentNickName as fields 1 to
 * 3. Each value keeps null in its backing field until set. The getter can then hand back 0 or an
 * empty string while the field stays off the wire.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"RLSUpdateFriendNickNameResp")]
    public class RLSUpdateFriendNickNameResp: IExtensible, IResp
    {
        private int? _nErrorCode;
        /// <summary>
        /// ZigZag encoding sends a code of -1 as 1 in one byte, so the peer must read field 1 as
        /// ZigZag too.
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
                // True on an unset code stores 0 so it gets written; false clears it; a value
                // matching current presence is ignored.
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


        private long? _friendID;
        [ProtoMember(2, IsRequired = false, Name = @"friendID", DataFormat = DataFormat.TwosComplement)]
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


        private string _currentNickName;
        [ProtoMember(3, IsRequired = false, Name = @"currentNickName", DataFormat = DataFormat.Default)]
        public string currentNickName
        {
            // Unset reads as an empty string. Assigning null resets it to absent, while assigning
            // an empty string makes it present and sends a zero-length string.
            get { return _currentNickName ?? (string) ""; }
            set { _currentNickName = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool currentNickNameSpecified
        {
            get { return _currentNickName != null; }
            set
            {
                // Setting true on an unset nickname stores the empty string from the getter, so an
                // empty field 3 is then written; setting false drops the text.
                if (value == (_currentNickName == null))
                    _currentNickName = value ? this.currentNickName : null;
            }
        }

        private bool ShouldSerializecurrentNickName()
        {
            return currentNickNameSpecified;
        }
        private void ResetcurrentNickName()
        {
            currentNickNameSpecified = false;
        }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
