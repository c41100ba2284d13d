/*
 * Defines a protobuf-net message marked INoti that carries a repeated list of ChestInfo entries
 * under tag 1 and an optional string under tag 2. The string sits in a nullable backing field so
 * the code can track whether it is present, and szMsgSpecified together with ShouldSerializeszMsg
 * lets protobuf-net leave an unset value out of the output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;


namespace RALSAVO
{
    [global::ProtoBuf.ProtoContract(Name = @"GASChestStartNoti")]
    [global::System.Serializable]
    public class GASChestStartNoti : IExtensible, global::ProtoBuf.INoti
    {
        /// <summary>
        /// This list is read-only and never null. On decode, protobuf-net adds items to this same
        /// list, and an empty list writes nothing.
        /// </summary>
        private readonly List<global::RALSAVO.ChestInfo> _arrChestInfo = new List<global::RALSAVO.ChestInfo>();

        [global::ProtoBuf.ProtoMember(1, Name = @"arrChestInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::RALSAVO.ChestInfo> arrChestInfo
        {
            get { return _arrChestInfo; }
        }

        private string _szMsg;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"szMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szMsg
        {
            // An unset message reads as empty, so only szMsgSpecified can tell an absent field
            // from an explicitly empty one.
            get { return _szMsg ?? string.Empty; }
            set { _szMsg = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore] [global::System.ComponentModel.Browsable(false)]
        public bool szMsgSpecified
        {
            get { return _szMsg != null; }
            set
            {
                if (value == (_szMsg == null))
                    _szMsg = value ? this.szMsg : (string) null;
            }
        }

        private bool ShouldSerializeszMsg()
        {
            return szMsgSpecified;
        }

        private void ResetszMsg()
        {
            szMsgSpecified = false;
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
