/*
 * Defines a protobuf-net message with three optional fields: a world build value, a build state
 * and a message text. Each field is stored as a nullable backing value, so "never set" stays
 * distinct from "set to the default". The getters return a default when the field is unset, and
 * the matching Specified flags and ShouldSerialize methods decide which fields get written.
 */
using System;

namespace RALSAVO
{
    #region Messages

    #region BuildInfo
    [Serializable, ProtoBuf.ProtoContract(Name = @"BuildInfo")]
    public class BuildInfo : ProtoBuf.IExtensible
    {
        private RALSAVO.WorldBuild? _build;
        private RALSAVO.BuildState? _state;
        private string _szMessage;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"build", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RALSAVO.WorldBuild build
        {
            // An unset build reads as enmWorldBuild_None, but buildSpecified stays false until a
            // value is assigned, even if that value is enmWorldBuild_None.
            get { return _build ?? RALSAVO.WorldBuild.enmWorldBuild_None; }
            set { _build = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool buildSpecified
        {
            get { return this._build != null; }
            // This only acts when the flag changes. Setting true on an unset field stores the
            // current default, so the field becomes enmWorldBuild_None and is then serialized.
            // Setting false on a set field clears it. Any other call leaves the field as it is.
            set { if (value == (this._build == null)) this._build = value ? this.build : (RALSAVO.WorldBuild?)null; }
        }
        /// <summary>
        /// protobuf-net calls this by naming convention, so fields that were never assigned are
        /// left out of the output.
        /// </summary>
        private bool ShouldSerializebuild() { return buildSpecified; }
        private void Resetbuild() { buildSpecified = false; }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RALSAVO.BuildState state
        {
            get { return _state ?? RALSAVO.BuildState.enmBuildState_Normal; }
            set { _state = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get { return this._state != null; }
            set { if (value == (this._state == null)) this._state = value ? this.state : (RALSAVO.BuildState?)null; }
        }
        private bool ShouldSerializestate() { return stateSpecified; }
        private void Resetstate() { stateSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"szMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string szMessage
        {
            // Returns an empty string when unset, yet szMessageSpecified stays false, so an empty
            // result can mean either case.
            get { return _szMessage ?? string.Empty; }
            set { _szMessage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool szMessageSpecified
        {
            get { return this._szMessage != null; }
            set { if (value == (this._szMessage == null)) this._szMessage = value ? this.szMessage : null; }
        }
        private bool ShouldSerializeszMessage() { return szMessageSpecified; }
        private void ResetszMessage() { szMessageSpecified = false; }
        /// <summary>
        /// Holds fields that are not declared here, so they can survive a read and a later write.
        /// It is created only when createIfMissing is true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    #endregion
    #endregion
}
