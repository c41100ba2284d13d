/*
 * Holds one guild event as a protobuf-net message with five optional fields. Each value lives in a
 * nullable backing field where null means absent. The public property reads a default when the
 * value is absent. The matching Specified property reports presence and can switch it. The private
 * ShouldSerialize and Reset pair let the serializer skip or clear absent values, and fields the
 * class does not declare go to the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace RALSAVO
{
	[Serializable, ProtoContract(Name="GuildEvent")]
	public class GuildEvent : IExtensible
	{
		/// <summary>
		/// Null marks the value as absent, so it is not written. A stored 0 is present and is
		/// written.
		/// </summary>
		private uint? _guildID;
		private uint? _eventID;
		private GuildEventType? _eventType;
		private uint? _time;
		private string _events;
		/// <summary>
		/// Filled lazily through Extensible.GetExtensionObject, and holds wire data for field
		/// numbers this class does not declare.
		/// </summary>
		private IExtension extensionObject;
		public GuildEvent() {}

		/// <summary>
		/// Field 1 is written as a varint. An absent value reads as 0, so only guildIDSpecified
		/// tells a sent 0 apart from a missing one.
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
			// Acts only when the requested state differs from the current one. Setting true on an
			// absent field stores the getter's default (0), and setting false sets it to null.
			set { if (value == (this._guildID == null)) this._guildID = value ? this.guildID : (uint?)null; }
		}
		/// <summary>
		/// protobuf-net finds these members by naming convention, and both go through the Specified
		/// property so presence has one source.
		/// </summary>
		private bool ShouldSerializeguildID() { return this.guildIDSpecified; }
		private void ResetguildID() { this.guildIDSpecified = false; }

		[ProtoMember(2, IsRequired=false, Name="eventID", DataFormat=DataFormat.TwosComplement)]
		public uint eventID
		{
			get { return this._eventID ?? default(uint); }
			set { this._eventID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool eventIDSpecified
		{
			get { return this._eventID != null; }
			set { if (value == (this._eventID == null)) this._eventID = value ? this.eventID : (uint?)null; }
		}
		private bool ShouldSerializeeventID() { return this.eventIDSpecified; }
		private void ReseteventID() { this.eventIDSpecified = false; }

		[ProtoMember(3, IsRequired=false, Name="eventType", DataFormat=DataFormat.TwosComplement)]
		public GuildEventType eventType
		{
			// An absent value reads as enmGuildEventType_None, and turning eventTypeSpecified on
			// while absent stores that member.
			get { return this._eventType ?? GuildEventType.enmGuildEventType_None;}
			set { this._eventType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool eventTypeSpecified
		{
			get { return this._eventType != null; }
			set { if (value == (this._eventType == null)) this._eventType = value ? this.eventType : (GuildEventType?)null; }
		}
		private bool ShouldSerializeeventType() { return this.eventTypeSpecified; }
		private void ReseteventType() { this.eventTypeSpecified = false; }

		[ProtoMember(4, IsRequired=false, Name="time", DataFormat=DataFormat.TwosComplement)]
		public uint time
		{
			get { return this._time ?? default(uint); }
			set { this._time = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeSpecified
		{
			get { return this._time != null; }
			set { if (value == (this._time == null)) this._time = value ? this.time : (uint?)null; }
		}
		private bool ShouldSerializetime() { return this.timeSpecified; }
		private void Resettime() { this.timeSpecified = false; }

		[ProtoMember(5, IsRequired=false, Name="events", DataFormat=DataFormat.Default)]
		public string events
		{
			// Assigning null clears presence instead of storing an empty string: after events =
			// null, eventsSpecified is false while the getter still returns string.Empty.
			get { return this._events ?? string.Empty; }
			set { this._events = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool eventsSpecified
		{
			get { return this._events != null; }
			set { if (value == (this._events == null)) this._events = value ? this.events : (string)null; }
		}
		private bool ShouldSerializeevents() { return this.eventsSpecified; }
		private void Resetevents() { this.eventsSpecified = false; }
		/// <summary>
		/// protobuf-net calls this to reach the extension store, and with createIfMissing false it
		/// may get null when nothing unknown was read.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
