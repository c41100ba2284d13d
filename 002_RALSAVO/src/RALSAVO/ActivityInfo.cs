/*
 * Describes one activity as a protobuf-net message of sixteen optional fields, numbered 1 to 16:
 * fifteen 32-bit integers and one ActivityState at field 11. Each value lives in a nullable
 * backing field, and the public property hides absence behind a default. The matching Specified
 * property, ShouldSerialize method and Reset method share that nullable to decide presence, and
 * only present fields are written. Because the members carrying ProtoMember are the properties,
 * values read from the wire go through the setters and mark those fields present. Field numbers
 * the contract does not declare are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable, ProtoContract(Name="ActivityInfo")]
	public class ActivityInfo : IExtensible
	{
		/// <summary>
		/// An absent ID and an ID of 0 read the same through ID; only IDSpecified tells them apart.
		/// </summary>
		private int? _ID;
		/// <summary>
		/// Field 1 here is ID, while in ActivityFrameInfo field 1 is BigType, so the same bytes
		/// read into one type or the other land in different properties.
		/// </summary>
		[ProtoMember(1, IsRequired=false, Name="ID", DataFormat=DataFormat.TwosComplement)]
		public int ID
		{
			get
			{
				return this._ID ?? 0;
			}
			set
			{
				this._ID = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool IDSpecified
		{
			get
			{
				return this._ID.HasValue;
			}
			set
			{
				if (value == !this._ID.HasValue)
				{
					// Turning presence on for an absent ID stores the getter's 0, and turning it
					// off drops the value. So setting IDSpecified false and then true leaves 0,
					// not the earlier ID.
					this._ID = (value ? new int?(this.ID) : default(int?));
				}
			}
		}
		/// <summary>
		/// Found by protobuf-net through the ShouldSerialize name pattern; returning false leaves
		/// field 1 out of the output entirely.
		/// </summary>
		private bool ShouldSerializeID()
		{
			return this.IDSpecified;
		}
		/// <summary>
		/// Clears ID back to absent through the IDSpecified setter, not to a stored 0.
		/// </summary>
		private void ResetID()
		{
			this.IDSpecified = false;
		}
		private int? _BigType;
		/// <summary>
		/// BigType and Type are 2 and 3 here but 1 and 2 in ActivityFrameInfo, so matching names
		/// across the two contracts do not mean matching wire numbers.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="BigType", DataFormat=DataFormat.TwosComplement)]
		public int BigType
		{
			get
			{
				return this._BigType ?? 0;
			}
			set
			{
				this._BigType = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool BigTypeSpecified
		{
			get
			{
				return this._BigType.HasValue;
			}
			set
			{
				if (value == !this._BigType.HasValue)
				{
					this._BigType = (value ? new int?(this.BigType) : default(int?));
				}
			}
		}
		private bool ShouldSerializeBigType()
		{
			return this.BigTypeSpecified;
		}
		private void ResetBigType()
		{
			this.BigTypeSpecified = false;
		}
		private int? _Type;
		[ProtoMember(3, IsRequired=false, Name="Type", DataFormat=DataFormat.TwosComplement)]
		public int Type
		{
			get
			{
				return this._Type ?? 0;
			}
			set
			{
				this._Type = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool TypeSpecified
		{
			get
			{
				return this._Type.HasValue;
			}
			set
			{
				if (value == !this._Type.HasValue)
				{
					this._Type = (value ? new int?(this.Type) : default(int?));
				}
			}
		}
		private bool ShouldSerializeType()
		{
			return this.TypeSpecified;
		}
		private void ResetType()
		{
			this.TypeSpecified = false;
		}
		private int? _SubType;
		/// <summary>
		/// SubType appears only in this contract, at number 4, which pushes the numbered pairs that
		/// follow to start at 5.
		/// </summary>
		[ProtoMember(4, IsRequired=false, Name="SubType", DataFormat=DataFormat.TwosComplement)]
		public int SubType
		{
			get
			{
				return this._SubType ?? 0;
			}
			set
			{
				this._SubType = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool SubTypeSpecified
		{
			get
			{
				return this._SubType.HasValue;
			}
			set
			{
				if (value == !this._SubType.HasValue)
				{
					this._SubType = (value ? new int?(this.SubType) : default(int?));
				}
			}
		}
		private bool ShouldSerializeSubType()
		{
			return this.SubTypeSpecified;
		}
		private void ResetSubType()
		{
			this.SubTypeSpecified = false;
		}
		private int? _Progress_1;
		/// <summary>
		/// The Progress and StdValue members take interleaved numbers 5 to 10: Progress_1 is 5,
		/// StdValue_1 is 6, Progress_2 is 7, and so on up to StdValue_3 at 10. Only these numbers,
		/// not the member order in the class, fix the wire layout.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="Progress_1", DataFormat=DataFormat.TwosComplement)]
		public int Progress_1
		{
			get
			{
				return this._Progress_1 ?? 0;
			}
			set
			{
				this._Progress_1 = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool Progress_1Specified
		{
			get
			{
				return this._Progress_1.HasValue;
			}
			set
			{
				if (value == !this._Progress_1.HasValue)
				{
					// As with the other Specified setters, this fires only on a change of
					// presence; setting true on a present value of 7 keeps 7.
					this._Progress_1 = (value ? new int?(this.Progress_1) : default(int?));
				}
			}
		}
		private bool ShouldSerializeProgress_1()
		{
			return this.Progress_1Specified;
		}
		private void ResetProgress_1()
		{
			this.Progress_1Specified = false;
		}
		/// <summary>
		/// Stored and written independently of Progress_1; nothing here compares the two or limits
		/// either to a range.
		/// </summary>
		private int? _StdValue_1;
		[ProtoMember(6, IsRequired=false, Name="StdValue_1", DataFormat=DataFormat.TwosComplement)]
		public int StdValue_1
		{
			get
			{
				return this._StdValue_1 ?? 0;
			}
			set
			{
				this._StdValue_1 = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool StdValue_1Specified
		{
			get
			{
				return this._StdValue_1.HasValue;
			}
			set
			{
				if (value == !this._StdValue_1.HasValue)
				{
					this._StdValue_1 = (value ? new int?(this.StdValue_1) : default(int?));
				}
			}
		}
		private bool ShouldSerializeStdValue_1()
		{
			return this.StdValue_1Specified;
		}
		private void ResetStdValue_1()
		{
			this.StdValue_1Specified = false;
		}
		private int? _Progress_2;
		[ProtoMember(7, IsRequired=false, Name="Progress_2", DataFormat=DataFormat.TwosComplement)]
		public int Progress_2
		{
			get
			{
				return this._Progress_2 ?? 0;
			}
			set
			{
				this._Progress_2 = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool Progress_2Specified
		{
			get
			{
				return this._Progress_2.HasValue;
			}
			set
			{
				if (value == !this._Progress_2.HasValue)
				{
					this._Progress_2 = (value ? new int?(this.Progress_2) : default(int?));
				}
			}
		}
		private bool ShouldSerializeProgress_2()
		{
			return this.Progress_2Specified;
		}
		private void ResetProgress_2()
		{
			this.Progress_2Specified = false;
		}
		private int? _StdValue_2;
		[ProtoMember(8, IsRequired=false, Name="StdValue_2", DataFormat=DataFormat.TwosComplement)]
		public int StdValue_2
		{
			get
			{
				return this._StdValue_2 ?? 0;
			}
			set
			{
				this._StdValue_2 = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool StdValue_2Specified
		{
			get
			{
				return this._StdValue_2.HasValue;
			}
			set
			{
				if (value == !this._StdValue_2.HasValue)
				{
					this._StdValue_2 = (value ? new int?(this.StdValue_2) : default(int?));
				}
			}
		}
		private bool ShouldSerializeStdValue_2()
		{
			return this.StdValue_2Specified;
		}
		private void ResetStdValue_2()
		{
			this.StdValue_2Specified = false;
		}
		private int? _Progress_3;
		[ProtoMember(9, IsRequired=false, Name="Progress_3", DataFormat=DataFormat.TwosComplement)]
		public int Progress_3
		{
			get
			{
				return this._Progress_3 ?? 0;
			}
			set
			{
				this._Progress_3 = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool Progress_3Specified
		{
			get
			{
				return this._Progress_3.HasValue;
			}
			set
			{
				if (value == !this._Progress_3.HasValue)
				{
					this._Progress_3 = (value ? new int?(this.Progress_3) : default(int?));
				}
			}
		}
		private bool ShouldSerializeProgress_3()
		{
			return this.Progress_3Specified;
		}
		private void ResetProgress_3()
		{
			this.Progress_3Specified = false;
		}
		private int? _StdValue_3;
		[ProtoMember(10, IsRequired=false, Name="StdValue_3", DataFormat=DataFormat.TwosComplement)]
		public int StdValue_3
		{
			get
			{
				return this._StdValue_3 ?? 0;
			}
			set
			{
				this._StdValue_3 = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool StdValue_3Specified
		{
			get
			{
				return this._StdValue_3.HasValue;
			}
			set
			{
				if (value == !this._StdValue_3.HasValue)
				{
					this._StdValue_3 = (value ? new int?(this.StdValue_3) : default(int?));
				}
			}
		}
		private bool ShouldSerializeStdValue_3()
		{
			return this.StdValue_3Specified;
		}
		private void ResetStdValue_3()
		{
			this.StdValue_3Specified = false;
		}
		/// <summary>
		/// A nullable enum keeps an absent State distinct from every real member, and the getter
		/// supplies enmActivityState_Received in that case.
		/// </summary>
		private ActivityState? _State;
		[ProtoMember(11, IsRequired=false, Name="State", DataFormat=DataFormat.TwosComplement)]
		public ActivityState State
		{
			get
			{
				// Reading State on a message that never carried field 11 yields
				// enmActivityState_Received, so a reader cannot tell a received state from a
				// missing one without StateSpecified.
				return this._State ?? ActivityState.enmActivityState_Received;
			}
			set
			{
				this._State = new ActivityState?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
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
					// Turning StateSpecified on while absent stores enmActivityState_Received,
					// since it copies the getter's fallback.
					this._State = (value ? new ActivityState?(this.State) : default(ActivityState?));
				}
			}
		}
		/// <summary>
		/// When this returns false, field 11 is omitted, even if the fallback value would be read
		/// back anyway.
		/// </summary>
		private bool ShouldSerializeState()
		{
			return this.StateSpecified;
		}
		private void ResetState()
		{
			this.StateSpecified = false;
		}
		private int? _option_1;
		/// <summary>
		/// The lower-case name makes the convention methods ShouldSerializeoption_1 and
		/// Resetoption_1; they are matched by exact name, so a renamed property without matching
		/// method names would no longer be tied to them.
		/// </summary>
		[ProtoMember(12, IsRequired=false, Name="option_1", DataFormat=DataFormat.TwosComplement)]
		public int option_1
		{
			get
			{
				return this._option_1 ?? 0;
			}
			set
			{
				this._option_1 = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool option_1Specified
		{
			get
			{
				return this._option_1.HasValue;
			}
			set
			{
				if (value == !this._option_1.HasValue)
				{
					// Clearing presence here forgets the option value, and re-enabling it restores
					// 0, not the old number.
					this._option_1 = (value ? new int?(this.option_1) : default(int?));
				}
			}
		}
		/// <summary>
		/// Matched to option_1 by the ShouldSerialize name pattern; it controls whether field 12 is
		/// written.
		/// </summary>
		private bool ShouldSerializeoption_1()
		{
			return this.option_1Specified;
		}
		private void Resetoption_1()
		{
			this.option_1Specified = false;
		}
		private int? _option_2;
		[ProtoMember(13, IsRequired=false, Name="option_2", DataFormat=DataFormat.TwosComplement)]
		public int option_2
		{
			get
			{
				return this._option_2 ?? 0;
			}
			set
			{
				this._option_2 = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool option_2Specified
		{
			get
			{
				return this._option_2.HasValue;
			}
			set
			{
				if (value == !this._option_2.HasValue)
				{
					this._option_2 = (value ? new int?(this.option_2) : default(int?));
				}
			}
		}
		private bool ShouldSerializeoption_2()
		{
			return this.option_2Specified;
		}
		private void Resetoption_2()
		{
			this.option_2Specified = false;
		}
		private int? _option_3;
		[ProtoMember(14, IsRequired=false, Name="option_3", DataFormat=DataFormat.TwosComplement)]
		public int option_3
		{
			get
			{
				return this._option_3 ?? 0;
			}
			set
			{
				this._option_3 = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool option_3Specified
		{
			get
			{
				return this._option_3.HasValue;
			}
			set
			{
				if (value == !this._option_3.HasValue)
				{
					this._option_3 = (value ? new int?(this.option_3) : default(int?));
				}
			}
		}
		private bool ShouldSerializeoption_3()
		{
			return this.option_3Specified;
		}
		private void Resetoption_3()
		{
			this.option_3Specified = false;
		}
		private int? _option_4;
		/// <summary>
		/// option_4 at 15 and option_5 at 16 follow the same pattern. Numbers 1 to 15 take a
		/// one-byte key on the wire and 16 takes two.
		/// </summary>
		[ProtoMember(15, IsRequired=false, Name="option_4", DataFormat=DataFormat.TwosComplement)]
		public int option_4
		{
			get
			{
				return this._option_4 ?? 0;
			}
			set
			{
				this._option_4 = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool option_4Specified
		{
			get
			{
				return this._option_4.HasValue;
			}
			set
			{
				if (value == !this._option_4.HasValue)
				{
					this._option_4 = (value ? new int?(this.option_4) : default(int?));
				}
			}
		}
		private bool ShouldSerializeoption_4()
		{
			return this.option_4Specified;
		}
		private void Resetoption_4()
		{
			this.option_4Specified = false;
		}
		private int? _option_5;
		[ProtoMember(16, IsRequired=false, Name="option_5", DataFormat=DataFormat.TwosComplement)]
		public int option_5
		{
			get
			{
				return this._option_5 ?? 0;
			}
			set
			{
				this._option_5 = new int?(value);
			}
		}
		[XmlIgnore, Browsable(false)]
		public bool option_5Specified
		{
			get
			{
				return this._option_5.HasValue;
			}
			set
			{
				if (value == !this._option_5.HasValue)
				{
					this._option_5 = (value ? new int?(this.option_5) : default(int?));
				}
			}
		}
		private bool ShouldSerializeoption_5()
		{
			return this.option_5Specified;
		}
		private void Resetoption_5()
		{
			this.option_5Specified = false;
		}
		/// <summary>
		/// Holds unrecognised fields for this message; the helper below creates it lazily and only
		/// when asked to.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// With createIfMissing false this can return null when nothing unknown was read.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
