/*
 * Carries the reply to a puzzle answer: it echoes the request's role, batch, puzzle and selection
 * and adds an error code and an AnswerResult. Every field is optional on the wire. A nullable
 * backing slot records presence, and the public getter substitutes a default when the slot is
 * empty. The XxxSpecified flag, which the ShouldSerialize and Reset hooks forward to, decides
 * whether protobuf-net writes the field. nErrorCode takes tag 1, so the shared fields carry tags
 * one higher than in ACTAnswerPuzzleReq (roleID is 2 here, 1 there).
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
    [Serializable, ProtoContract(Name = @"ACTAnswerPuzzleResp")]
    public class ACTAnswerPuzzleResp : IExtensible, ProtoBuf.IResp
    {
        /// <summary>
        /// Each slot is null until assigned, so a reply built without nErrorCode reads as 0 and is
        /// left off the wire.
        /// </summary>
        private int? _nErrorCode;
        private long? _roleID;
        private int? _nBatch;
        private int? _nPuzzleID;
        private int? _nSelect;
        private string _szSelect;
        private AnswerResult? _result;

        /// <summary>
        /// ZigZag keeps negative codes small on the wire: -1 encodes as 1 in a single byte, where
        /// two's complement would spend ten bytes on any negative int.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
        public int nErrorCode
        {
            get { return _nErrorCode ?? default(int); }
            set { _nErrorCode = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool nErrorCodeSpecified
        {
            get { return _nErrorCode != null; }
            // Setting the flag true on an empty slot fills it with the getter's default, 0.
            // Setting it true again, or false on an empty slot, does nothing, and false on a
            // filled slot discards the value.
            set { if (value == (_nErrorCode == null)) _nErrorCode = value ? this.nErrorCode : (int?)null; }
        }
        /// <summary>
        /// Serializers find this method by its name, which ties output of nErrorCode to the
        /// presence flag rather than to its value, so an explicit 0 is still sent.
        /// </summary>
        private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
        private void ResetnErrorCode() { nErrorCodeSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
        public long roleID
        {
            get { return _roleID ?? default(long); }
            set { _roleID = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool roleIDSpecified
        {
            get { return _roleID != null; }
            set { if (value == (_roleID == null)) _roleID = value ? this.roleID : (long?)null; }
        }
        private bool ShouldSerializeroleID() { return roleIDSpecified; }
        private void ResetroleID() { roleIDSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name = @"nBatch", DataFormat = DataFormat.TwosComplement)]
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

        [ProtoMember(4, IsRequired = false, Name = @"nPuzzleID", DataFormat = DataFormat.TwosComplement)]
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

        [ProtoMember(5, IsRequired = false, Name = @"nSelect", DataFormat = DataFormat.TwosComplement)]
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

        [ProtoMember(6, IsRequired = false, Name = @"szSelect", DataFormat = DataFormat.Default)]
        public string szSelect
        {
            get { return _szSelect ?? string.Empty; }
            set { _szSelect = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool szSelectSpecified
        {
            get { return _szSelect != null; }
            // Turning the flag on for an absent string stores string.Empty, which then counts as
            // present and is serialized as an empty string.
            set { if (value == (_szSelect == null)) _szSelect = value ? this.szSelect : null; }
        }
        private bool ShouldSerializeszSelect() { return szSelectSpecified; }
        private void ResetszSelect() { szSelectSpecified = false; }

        [ProtoMember(7, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public AnswerResult result
        {
            // An absent result reads as enmAnswerResult_Wrong, so a reply that omits field 7 looks
            // the same here as an explicit wrong answer unless resultSpecified is checked.
            get { return _result ?? AnswerResult.enmAnswerResult_Wrong; }
            set { _result = value; }
        }
        [XmlIgnoreAttribute]
        [Browsable(false)]
        public bool resultSpecified
        {
            get { return _result != null; }
            set { if (value == (_result == null)) _result = value ? this.result : (AnswerResult?)null; }
        }
        private bool ShouldSerializeresult() { return resultSpecified; }
        private void Resetresult() { resultSpecified = false; }

        /// <summary>
        /// Keeps unrecognised fields from an incoming reply so they survive re-serialization.
        /// Extensible creates it on first request when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
