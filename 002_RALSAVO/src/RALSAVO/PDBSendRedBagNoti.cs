/*
 * Defines a protobuf-net notification implementing INoti whose only payload is one RedBagDetail
 * message at field 1; a null detail is left out when writing, and unknown fields are kept in the
 * extension object.
 */
namespace RALSAVO
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [ProtoContract(Name="PDBSendRedBagNoti")]
    [Serializable]
    public class PDBSendRedBagNoti : IExtensible, INoti
    {
        private RedBagDetail _stRedBagDetail;
        private IExtension extensionObject;

        public PDBSendRedBagNoti()
        {
        }

        [DefaultValue((string) null), ProtoMember(1, IsRequired=false, Name="stRedBagDetail", DataFormat=DataFormat.Default)]
        public RedBagDetail stRedBagDetail
        {
            get
            {
                // Returns the stored reference as is, which may be null.
                return this._stRedBagDetail;
            }
            set
            {
                this._stRedBagDetail = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
