/*
 * Carries a puzzle answer request as a protobuf-net message. Each of the five fields sits in a
 * nullable backing slot, so the message can tell "never set" apart from "set to zero or empty".
 * The public getters hide this by returning the type default. Each XxxSpecified flag exposes
 * presence, and the ShouldSerialize and Reset methods forward to that flag, so only assigned
 * fields are written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"ACTAnswerPuzzleReq")]
    public class ACTAnswerPuzzleReq : IExtensible, ProtoBuf.IReq
    {
        /// <summary>
        /// A null value here means the field is absent; any assignment through roleID, even 0,
        /// marks it present.
        /// </summary>
        private long? _roleID;
        private int? _nBatch;
        private int? _nPuzzleID;
        private int? _nSelect;
        private string _szSelect;

        [ProtoMember(1, IsRequired = false, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
        public long roleID
        {
            // Reading an unset field yields 0, so a caller that must know whether roleID arrived
            // should check roleIDSpecified instead.
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            // Only a change of state does anything. With _roleID null, setting true stores the
            // getter's current value, 0. Setting true when it already holds 5 leaves 5, and
            // setting false clears it to null.
            set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
        }
        /// <summary>
        /// Serializers look up these name-matched methods, so wire output and Reset both go through
        /// the same presence flag.
        /// </summary>
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name = @"nBatch", DataFormat = DataFormat.TwosComplement)]
        public int nBatch
        {
            get { return _nBatch ?? default(int); }
            set { _nBatch = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nBatchSpecified
        {
            get { return _nBatch != null; }
            set { if (value == (_nBatch == null)) _nBatch = value ? this.nBatch : (int?)null; }
        }
        private bool ShouldSerializenBatch() { return nBatchSpecified; }
        private void ResetnBatch() { nBatchSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name = @"nPuzzleID", DataFormat = DataFormat.TwosComplement)]
        public int nPuzzleID
        {
            get { return _nPuzzleID ?? default(int); }
            set { _nPuzzleID = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nPuzzleIDSpecified
        {
            get { return _nPuzzleID != null; }
            set { if (value == (_nPuzzleID == null)) _nPuzzleID = value ? this.nPuzzleID : (int?)null; }
        }
        private bool ShouldSerializenPuzzleID() { return nPuzzleIDSpecified; }
        private void ResetnPuzzleID() { nPuzzleIDSpecified = false; }

        [ProtoMember(4, IsRequired = false, Name = @"nSelect", DataFormat = DataFormat.TwosComplement)]
        public int nSelect
        {
            get { return _nSelect ?? default(int); }
            set { _nSelect = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nSelectSpecified
        {
            get { return _nSelect != null; }
            set { if (value == (_nSelect == null)) _nSelect = value ? this.nSelect : (int?)null; }
        }
        private bool ShouldSerializenSelect() { return nSelectSpecified; }
        private void ResetnSelect() { nSelectSpecified = false; }

        [ProtoMember(5, IsRequired = false, Name = @"szSelect", DataFormat = DataFormat.Default)]
        public string szSelect
        {
            // An unset string reads as empty, and assigning null through the setter returns the
            // field to absent.
            get { return _szSelect ?? string.Empty; }
            set { _szSelect = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool szSelectSpecified
        {
            get { return _szSelect != null; }
            set { if (value == (_szSelect == null)) _szSelect = value ? this.szSelect : null; }
        }
        private bool ShouldSerializeszSelect() { return szSelectSpecified; }
        private void ResetszSelect() { szSelectSpecified = false; }

        /// <summary>
        /// Holds data that protobuf-net reads but cannot map to a member, so it can be written back
        /// out. Extensible creates it only when asked with createIfMissing.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
