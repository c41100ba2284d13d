/*
 * Protobuf-net message with eight optional fields: an identifier of enum type GuildBuildType, a
 * level, a GuildBuildState and five further integers. Each field keeps a nullable backing value
 * whose presence decides whether protobuf-net writes it, and the public property falls back to a
 * default when it is null. The Specified, ShouldSerialize and Reset members all read or change
 * that same presence. No member checks one field against another, so any consistency between the
 * integers named as times is left to the code that fills them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using RALSAVO;
namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GuildBuildInfo")]
	public class GuildBuildInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// An unset ID reads as enmGuildBuildType_Null; only IDSpecified tells that apart from an
		/// ID explicitly set to that member.
		/// </summary>
		private global::RALSAVO.GuildBuildType? _ID;

		private int? _Level;

		private global::RALSAVO.GuildBuildState? _State;

		/// <summary>
		/// Like the other int fields here, an unset value reads as 0, so a 0 from the getter may
		/// mean either absent or an explicitly stored 0.
		/// </summary>
		private int? _LastStartUpdateTime;

		private int? _LastEndUpdateTime;

		private int? _LastSpeedupTime;

		private int? _LastSpeedupValue;

		private int? _UpdateEndTime;

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Tag 1 and the other ProtoMember numbers are each field's identity on the wire; a reader
		/// matches fields by these numbers, not by the Name strings.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="ID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RALSAVO.GuildBuildType ID
		{
			get
			{
				return (this._ID.HasValue ? new global::RALSAVO.GuildBuildType?(this._ID.Value) : default(global::RALSAVO.GuildBuildType?)).GetValueOrDefault(global::RALSAVO.GuildBuildType.enmGuildBuildType_Null);
			}
			set
			{
				this._ID = new global::RALSAVO.GuildBuildType?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool IDSpecified
		{
			get
			{
				return this._ID.HasValue;
			}
			set
			{
				// When ID is unset, IDSpecified = true stores enmGuildBuildType_Null, the getter's
				// fallback, making the field present so it is written. Setting it to false on a
				// present ID drops the stored member.
				if (value == !this._ID.HasValue)
				{
					this._ID = (value ? new global::RALSAVO.GuildBuildType?(this.ID) : default(global::RALSAVO.GuildBuildType?));
				}
			}
		}

		/// <summary>
		/// protobuf-net finds this private method by its ShouldSerialize-plus-member-name pattern
		/// and writes tag 1 only when it returns true.
		/// </summary>
		private bool ShouldSerializeID()
		{
			return this.IDSpecified;
		}

		/// <summary>
		/// Found by the same naming pattern, this clears the field back to absent by going through
		/// IDSpecified, which sets the nullable to null.
		/// </summary>
		private void ResetID()
		{
			this.IDSpecified = false;
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="Level", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int Level
		{
			get
			{
				return (this._Level.HasValue ? new int?(this._Level.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._Level = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool LevelSpecified
		{
			get
			{
				return this._Level.HasValue;
			}
			set
			{
				if (value == !this._Level.HasValue)
				{
					this._Level = (value ? new int?(this.Level) : default(int?));
				}
			}
		}

		private bool ShouldSerializeLevel()
		{
			return this.LevelSpecified;
		}

		private void ResetLevel()
		{
			this.LevelSpecified = false;
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="State", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public global::RALSAVO.GuildBuildState State
		{
			get
			{
				// An unset State reads as enmGuildBuildState_Normal, which is also the value
				// StateSpecified = true stores when the field was absent.
				return (this._State.HasValue ? new global::RALSAVO.GuildBuildState?(this._State.Value) : default(global::RALSAVO.GuildBuildState?)).GetValueOrDefault(global::RALSAVO.GuildBuildState.enmGuildBuildState_Normal);
			}
			set
			{
				this._State = new global::RALSAVO.GuildBuildState?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool StateSpecified
		{
			get
			{
				return this._State.HasValue;
			}
			set
			{
				if (value == !this._State.HasValue)
				{
					this._State = (value ? new global::RALSAVO.GuildBuildState?(this.State) : default(global::RALSAVO.GuildBuildState?));
				}
			}
		}

		private bool ShouldSerializeState()
		{
			return this.StateSpecified;
		}

		private void ResetState()
		{
			this.StateSpecified = false;
		}

		/// <summary>
		/// TwosComplement writes plain varints: small non-negative values take few bytes, while any
		/// negative value costs ten bytes. A negative value here is therefore valid but large on
		/// the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="LastStartUpdateTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int LastStartUpdateTime
		{
			get
			{
				return (this._LastStartUpdateTime.HasValue ? new int?(this._LastStartUpdateTime.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._LastStartUpdateTime = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool LastStartUpdateTimeSpecified
		{
			get
			{
				return this._LastStartUpdateTime.HasValue;
			}
			set
			{
				if (value == !this._LastStartUpdateTime.HasValue)
				{
					this._LastStartUpdateTime = (value ? new int?(this.LastStartUpdateTime) : default(int?));
				}
			}
		}

		private bool ShouldSerializeLastStartUpdateTime()
		{
			return this.LastStartUpdateTimeSpecified;
		}

		private void ResetLastStartUpdateTime()
		{
			this.LastStartUpdateTimeSpecified = false;
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="LastEndUpdateTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int LastEndUpdateTime
		{
			get
			{
				return (this._LastEndUpdateTime.HasValue ? new int?(this._LastEndUpdateTime.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				// Assigning any value, including 0, marks the field present; to leave it out of
				// the output, set LastEndUpdateTimeSpecified to false afterwards.
				this._LastEndUpdateTime = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool LastEndUpdateTimeSpecified
		{
			get
			{
				return this._LastEndUpdateTime.HasValue;
			}
			set
			{
				if (value == !this._LastEndUpdateTime.HasValue)
				{
					this._LastEndUpdateTime = (value ? new int?(this.LastEndUpdateTime) : default(int?));
				}
			}
		}

		private bool ShouldSerializeLastEndUpdateTime()
		{
			return this.LastEndUpdateTimeSpecified;
		}

		private void ResetLastEndUpdateTime()
		{
			this.LastEndUpdateTimeSpecified = false;
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="LastSpeedupTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int LastSpeedupTime
		{
			get
			{
				return (this._LastSpeedupTime.HasValue ? new int?(this._LastSpeedupTime.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._LastSpeedupTime = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool LastSpeedupTimeSpecified
		{
			get
			{
				return this._LastSpeedupTime.HasValue;
			}
			set
			{
				if (value == !this._LastSpeedupTime.HasValue)
				{
					// Example: after LastSpeedupTime = 30, LastSpeedupTimeSpecified = false makes
					// the getter return 0 and the field drops out of the output. Setting the flag
					// back to true then stores 0, not 30.
					this._LastSpeedupTime = (value ? new int?(this.LastSpeedupTime) : default(int?));
				}
			}
		}

		private bool ShouldSerializeLastSpeedupTime()
		{
			return this.LastSpeedupTimeSpecified;
		}

		private void ResetLastSpeedupTime()
		{
			this.LastSpeedupTimeSpecified = false;
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="LastSpeedupValue", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int LastSpeedupValue
		{
			get
			{
				return (this._LastSpeedupValue.HasValue ? new int?(this._LastSpeedupValue.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._LastSpeedupValue = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool LastSpeedupValueSpecified
		{
			get
			{
				return this._LastSpeedupValue.HasValue;
			}
			set
			{
				if (value == !this._LastSpeedupValue.HasValue)
				{
					this._LastSpeedupValue = (value ? new int?(this.LastSpeedupValue) : default(int?));
				}
			}
		}

		private bool ShouldSerializeLastSpeedupValue()
		{
			return this.LastSpeedupValueSpecified;
		}

		private void ResetLastSpeedupValue()
		{
			this.LastSpeedupValueSpecified = false;
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="UpdateEndTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int UpdateEndTime
		{
			get
			{
				return (this._UpdateEndTime.HasValue ? new int?(this._UpdateEndTime.Value) : default(int?)).GetValueOrDefault();
			}
			set
			{
				this._UpdateEndTime = new int?(value);
			}
		}

		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool UpdateEndTimeSpecified
		{
			get
			{
				return this._UpdateEndTime.HasValue;
			}
			set
			{
				if (value == !this._UpdateEndTime.HasValue)
				{
					this._UpdateEndTime = (value ? new int?(this.UpdateEndTime) : default(int?));
				}
			}
		}

		private bool ShouldSerializeUpdateEndTime()
		{
			return this.UpdateEndTimeSpecified;
		}

		private void ResetUpdateEndTime()
		{
			this.UpdateEndTimeSpecified = false;
		}

		/// <summary>
		/// Gives protobuf-net the slot for fields with unknown tags, creating the extension object
		/// only when createIfMissing is true, so unrecognized data read into this message is kept
		/// for rewriting.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
