/*
 * Request keyed by gender, sent as an optional enum in field 1. The nullable backing field lets
 * the request leave the gender out entirely.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace RALSAVO
{
	[Serializable]
	[ProtoContract(Name="RLSGetNearbyPeopleReq")]
	public class RLSGetNearbyPeopleReq : IExtensible, IReq
	{
		private Gender? _gender;

		private IExtension extensionObject;

		[ProtoMember(1, IsRequired=false, Name="gender", DataFormat=DataFormat.TwosComplement)]
		public Gender gender
		{
			get
			{
				// An omitted gender reads as Gender.enmGender_Unknown, so the getter cannot tell
				// "not sent" from that value; genderSpecified can.
				return this._gender ?? Gender.enmGender_Unknown;
			}
			set
			{
				this._gender = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public bool genderSpecified
		{
			get
			{
				return this._gender != null;
			}
			set
			{
				if (value == (this._gender == null))
				{
					this._gender = (value ? this.gender : default(Gender?));
				}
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

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
