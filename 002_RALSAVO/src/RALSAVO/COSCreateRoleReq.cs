/*
 * Carries a create-role request as a protobuf message with five optional fields, tags 1 to 5. Each
 * field is kept in a nullable backing field. The public property hides null behind a default
 * value. The paired Specified property and the ShouldSerialize and Reset methods expose and clear
 * presence, so only fields that were set are written. Fields read from the wire that the contract
 * does not know are kept in the extension object.
 */
using System.Xml.Serialization;
using ProtoBuf;
using System.ComponentModel;
using System;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name = @"COSCreateRoleReq")]
	public class COSCreateRoleReq : IExtensible, IReq
	{
		/// <summary>
		/// Null here means absent. Any assignment through szAccountID, even of an empty string,
		/// marks the field present.
		/// </summary>
		private string _szAccountID;
		private int? _nZoneID;
		private string _szRoleName;
		private Gender? _gender;
		private int? _nSelect;
		private IExtension extensionObject;

		public COSCreateRoleReq()
{
}

		[ProtoMember(1, IsRequired = false, Name = @"szAccountID", DataFormat = DataFormat.Default)]
		public string szAccountID
		{
			// An absent value reads as an empty string, so callers cannot tell unset from empty
			// without szAccountIDSpecified.
			get { return _szAccountID ?? string.Empty;}
			set { _szAccountID = value;}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool szAccountIDSpecified
		{
			get { return this._szAccountID != null; }
			set
			{
				// This acts only when the requested state differs from the current one. Setting
				// true on an unset field stores the getter's default, here an empty string, so
				// that value will be written. Setting false clears the field back to null.
				if (value == (this._szAccountID == null))
					this._szAccountID = value ? this.szAccountID : (string) null;
			}
		}

		/// <summary>
		/// Private and found by its name pattern, so the method name must stay exactly
		/// ShouldSerialize plus the property name.
		/// </summary>
		private bool ShouldSerializeszAccountID()
		{
			return this.szAccountIDSpecified;
		}
		private void ResetszAccountID()
		{
			this.szAccountIDSpecified = false;
		}

		/// <summary>
		/// TwosComplement writes a plain varint, so a negative zone ID takes ten bytes on the wire.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"nZoneID", DataFormat = DataFormat.TwosComplement)]
		public int nZoneID
		{
			get { return _nZoneID ?? default(int); }
			set { _nZoneID = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nZoneIDSpecified
		{
			get { return this._nZoneID != null; }
			set
			{
				if (value == (this._nZoneID == null))
					this._nZoneID = value ? this.nZoneID : (int?) null;
			}
		}

		private bool ShouldSerializenZoneID()
		{
			return this.nZoneIDSpecified;
		}
		private void ResetnZoneID()
		{
			this.nZoneIDSpecified = false;
		}

		[ProtoMember(3, IsRequired = false, Name = @"szRoleName", DataFormat = DataFormat.Default)]
		public string szRoleName
		{
			get { return _szRoleName ?? string.Empty;}
			set { _szRoleName = value;}
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool szRoleNameSpecified
		{
			get { return this._szRoleName != null; }
			set
			{
				if (value == (this._szRoleName == null))
					this._szRoleName = value ? this.szRoleName : (string) null;
			}
		}

		private bool ShouldSerializeszRoleName()
		{
			return this.szRoleNameSpecified;
		}
		private void ResetszRoleName()
		{
			this.szRoleNameSpecified = false;
		}

		[ProtoMember(4, IsRequired = false, Name = @"gender", DataFormat = DataFormat.TwosComplement)]
		public Gender gender
		{
			// An absent gender reads as enmGender_Unknown, but genderSpecified still reports false
			// until a value is assigned.
			get { return _gender ?? Gender.enmGender_Unknown; }
			set { _gender = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool genderSpecified
		{
			get { return this._gender != null; }
			set
			{
				if (value == (this._gender == null))
					this._gender = value ? this.gender : (Gender?) null;
			}
		}

		private bool ShouldSerializegender()
		{
			return this.genderSpecified;
		}
		private void Resetgender()
		{
			this.genderSpecified = false;
		}

		[ProtoMember(5, IsRequired = false, Name = @"nSelect", DataFormat = DataFormat.TwosComplement)]
		public int nSelect
		{
			get { return _nSelect ?? default(int); }
			set { _nSelect = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		public bool nSelectSpecified
		{
			get { return this._nSelect != null; }
			set
			{
				if (value == (this._nSelect == null))
					this._nSelect = value ? this.nSelect : (int?) null;
			}
		}

		private bool ShouldSerializenSelect()
		{
			return this.nSelectSpecified;
		}
		private void ResetnSelect()
		{
			this.nSelectSpecified = false;
		}

		/// <summary>
		/// Holds unknown fields so they survive a read followed by a re-write. The store is created
		/// only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
