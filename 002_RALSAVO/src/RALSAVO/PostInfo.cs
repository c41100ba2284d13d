/*
 * Carries one guild post record as a protobuf-net message: a guild id, a post slot typed by
 * GuildPostType, a name and four numeric values, all optional. Each value is stored in a nullable
 * field so that its absence survives a round trip. Getters substitute a default for absent values,
 * and Specified properties read or flip presence. The private ShouldSerialize and Reset methods
 * let the serializer omit or clear absent fields. The numbers 1 to 7 in the ProtoMember attributes
 * fix the wire layout, and fields the class does not declare are kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="PostInfo")]
	public class PostInfo : IExtensible
	{
		/// <summary>
		/// A null backing field means the value is absent. Every public setter below makes the
		/// field present, even when it is given the default.
		/// </summary>
		private uint? _guildID;
		/// <summary>
		/// Holds a GuildPostType value, and an absent one reads as enmGuildPostType_None.
		/// </summary>
		private GuildPostType? _postIndex;
		private uint? _postLevel;
		private uint? _postPower;
		private string _postName;
		private uint? _postNum;
		private uint? _postContain;
		/// <summary>
		/// Created on demand by Extensible.GetExtensionObject for wire fields this class does not
		/// declare.
		/// </summary>
		private IExtension extensionObject;
		public PostInfo() {}

		/// <summary>
		/// Field 1 is sent as a varint, and only when guildIDSpecified is true.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="guildID", DataFormat=DataFormat.TwosComplement)]
		public uint guildID
		{
			get { return this._guildID ?? default(uint); }
			set { this._guildID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool guildIDSpecified
		{
			get { return this._guildID != null; }
			// Example: with _guildID null, guildIDSpecified = true stores 0, so
			// ShouldSerializeguildID returns true and a 0 is written. Setting it false on a
			// present 5 drops it back to null, and setting true on that 5 leaves it unchanged.
			set { if (value == (this._guildID == null)) this._guildID = value ? this.guildID : (uint?)null; }
		}
		/// <summary>
		/// Found by protobuf-net through the ShouldSerialize and Reset naming convention, and Reset
		/// clears presence rather than writing a default.
		/// </summary>
		private bool ShouldSerializeguildID() { return this.guildIDSpecified; }
		private void ResetguildID() { this.guildIDSpecified = false; }

		/// <summary>
		/// Field 2 is the enum's underlying value sent as a varint.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="postIndex", DataFormat=DataFormat.TwosComplement)]
		public GuildPostType postIndex
		{
			get { return this._postIndex ?? GuildPostType.enmGuildPostType_None;}
			set { this._postIndex = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool postIndexSpecified
		{
			get { return this._postIndex != null; }
			set { if (value == (this._postIndex == null)) this._postIndex = value ? this.postIndex : (GuildPostType?)null; }
		}
		private bool ShouldSerializepostIndex() { return this.postIndexSpecified; }
		private void ResetpostIndex() { this.postIndexSpecified = false; }

		[ProtoMember(3, IsRequired=false, Name="postLevel", DataFormat=DataFormat.TwosComplement)]
		public uint postLevel
		{
			get { return this._postLevel ?? default(uint); }
			set { this._postLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool postLevelSpecified
		{
			get { return this._postLevel != null; }
			set { if (value == (this._postLevel == null)) this._postLevel = value ? this.postLevel : (uint?)null; }
		}
		private bool ShouldSerializepostLevel() { return this.postLevelSpecified; }
		private void ResetpostLevel() { this.postLevelSpecified = false; }

		[ProtoMember(4, IsRequired=false, Name="postPower", DataFormat=DataFormat.TwosComplement)]
		public uint postPower
		{
			get { return this._postPower ?? default(uint); }
			set { this._postPower = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool postPowerSpecified
		{
			get { return this._postPower != null; }
			set { if (value == (this._postPower == null)) this._postPower = value ? this.postPower : (uint?)null; }
		}
		private bool ShouldSerializepostPower() { return this.postPowerSpecified; }
		private void ResetpostPower() { this.postPowerSpecified = false; }

		[ProtoMember(5, IsRequired=false, Name="postName", DataFormat=DataFormat.Default)]
		public string postName
		{
			// Assigning null clears presence instead of storing an empty string, while the getter
			// still returns string.Empty.
			get { return this._postName ?? string.Empty; }
			set { this._postName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool postNameSpecified
		{
			get { return this._postName != null; }
			// Turning presence on for an absent name stores string.Empty, which is then written as
			// an empty length-delimited field.
			set { if (value == (this._postName == null)) this._postName = value ? this.postName : (string)null; }
		}
		private bool ShouldSerializepostName() { return this.postNameSpecified; }
		private void ResetpostName() { this.postNameSpecified = false; }

		/// <summary>
		/// Fields 6 and 7 follow the same pattern: a value of 0 is written only when its Specified
		/// flag is true.
		/// </summary>
		[ProtoMember(6, IsRequired=false, Name="postNum", DataFormat=DataFormat.TwosComplement)]
		public uint postNum
		{
			get { return this._postNum ?? default(uint); }
			set { this._postNum = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool postNumSpecified
		{
			get { return this._postNum != null; }
			set { if (value == (this._postNum == null)) this._postNum = value ? this.postNum : (uint?)null; }
		}
		private bool ShouldSerializepostNum() { return this.postNumSpecified; }
		private void ResetpostNum() { this.postNumSpecified = false; }

		[ProtoMember(7, IsRequired=false, Name="postContain", DataFormat=DataFormat.TwosComplement)]
		public uint postContain
		{
			get { return this._postContain ?? default(uint); }
			set { this._postContain = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool postContainSpecified
		{
			get { return this._postContain != null; }
			set { if (value == (this._postContain == null)) this._postContain = value ? this.postContain : (uint?)null; }
		}
		private bool ShouldSerializepostContain() { return this.postContainSpecified; }
		private void ResetpostContain() { this.postContainSpecified = false; }
		/// <summary>
		/// protobuf-net calls this to read or create the extension store, and with createIfMissing
		/// false it may get null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
