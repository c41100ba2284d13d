/*
 * Protobuf message describing one record with a role id, a name, a nested ItemBase prize, an int
 * time value and a big-prize flag under tags 1 to 5. String and scalar fields follow the nullable
 * backing pattern: getters fall back to the empty string, 0 or false, and the Specified properties
 * report whether a value was actually set. The prize is a plain reference instead. It has no
 * Specified pair, null means absent, and protobuf-net leaves it out when writing.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"RechargeTurntableRecord")]
    public class RechargeTurntableRecord : IExtensible
    {
        private long? _nRoleId;
        private string _strName;
        private ItemBase _stPrize;
        private int? _nTime;
        private bool? _isBigPrize;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name = @"nRoleId", DataFormat = DataFormat.TwosComplement)]
        public long nRoleId
        {
            get { return _nRoleId ?? default(long); }
            set { _nRoleId = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nRoleIdSpecified
        {
            get { return _nRoleId != null; }
            set
            {
                // Compares the requested presence with the current presence, so only a real change
                // takes effect. True on a null field stores 0, and false on a set field stores
                // null.
                if (value == (_nRoleId == null))
                    _nRoleId = value ? nRoleId : (long?)null;
            }
        }
        private bool ShouldSerializenRoleId() => nRoleIdSpecified;
        private void ResetnRoleId() => nRoleIdSpecified = false;

        [ProtoMember(2, IsRequired = false, Name = @"strName", DataFormat = DataFormat.Default)]
        public string strName
        {
            get { return _strName ?? string.Empty; }
            set { _strName = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool strNameSpecified
        {
            get { return _strName != null; }
            set
            {
                if (value == (_strName == null))
                    _strName = value ? strName : default(string);
            }
        }
        /// <summary>
        /// protobuf-net consults this while writing. An empty string that was assigned explicitly
        /// is still written, while a name that was never assigned is not.
        /// </summary>
        private bool ShouldSerializestrName() => strNameSpecified;
        private void ResetstrName() => strNameSpecified = false;

        /// <summary>
        /// DefaultValue(null) marks null as the default, so a missing prize reads back as null
        /// rather than as an empty ItemBase. Callers must check for null before using it.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"stPrize", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public ItemBase stPrize
        {
            get { return _stPrize; }
            set { _stPrize = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"nTime", DataFormat = DataFormat.TwosComplement)]
        public int nTime
        {
            get { return _nTime ?? default(int); }
            set { _nTime = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nTimeSpecified
        {
            get { return _nTime != null; }
            set
            {
                if (value == (_nTime == null))
                    _nTime = value ? nTime : (int?)null;
            }
        }
        private bool ShouldSerializenTime() => nTimeSpecified;
        private void ResetnTime() => nTimeSpecified = false;

        [ProtoMember(5, IsRequired = false, Name = @"isBigPrize", DataFormat = DataFormat.Default)]
        public bool isBigPrize
        {
            // Unset and an explicit false both read as false here; isBigPrizeSpecified separates
            // the two cases.
            get { return _isBigPrize ?? default(bool); }
            set { _isBigPrize = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool isBigPrizeSpecified
        {
            get { return _isBigPrize != null; }
            set
            {
                if (value == (_isBigPrize == null))
                    _isBigPrize = value ? isBigPrize : (bool?)null;
            }
        }
        private bool ShouldSerializeisBigPrize() => isBigPrizeSpecified;
        private void ResetisBigPrize() => isBigPrizeSpecified = false;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
