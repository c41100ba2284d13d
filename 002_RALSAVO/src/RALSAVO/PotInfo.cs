/*
 * Holds one garden pot as a protobuf-net message of five optional fields. Each field keeps its
 * value in a nullable backing field, so "never set" and "set to zero or false" stay distinct. The
 * plain property returns the type's default when the field is absent. The Specified property
 * reports or toggles presence, and the private ShouldSerialize and Reset methods tie that presence
 * to whether the field is written, following the naming convention that serializers look up by
 * name.
 */
namespace RALSAVO
{
	/// <summary>
	/// One pot of a garden: its number (from 0, as the garden panel places it), the seed sown in it
	/// (0: empty), the server time in seconds at which it is ripe, whether it wants water, and
	/// whether its harvest is a treasure.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PotInfo")]
	public class PotInfo : global::ProtoBuf.IExtensible
	{
		public PotInfo() {}

		/// <summary>
		/// Null means the pot number was never received or set. An unset pot reads back as 0, the
		/// same as an explicit pot 0, but only the explicit one is sent.
		/// </summary>
		private uint? _nPotID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nPotID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nPotID
		{
			get { return _nPotID ?? default(uint); }
			set { _nPotID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nPotIDSpecified
		{
			get { return _nPotID != null; }
			// Acts only when the request changes presence. Turning it on while null stores the
			// current default, 0, which makes the field present; turning it off clears it.
			// Examples: null then true gives 0, present; 7 then false gives null; 7 then true
			// leaves 7.
			set { if (value == (_nPotID == null)) _nPotID = value ? this.nPotID : (uint?)null; }
		}
		private bool ShouldSerializenPotID() { return nPotIDSpecified; }
		private void ResetnPotID() { nPotIDSpecified = false; }

		private uint? _nSeedID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nSeedID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nSeedID
		{
			// An absent seed and an explicit seed 0 both read back as 0, so both show an empty
			// pot; only nSeedIDSpecified tells them apart.
			get { return _nSeedID ?? default(uint); }
			set { _nSeedID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nSeedIDSpecified
		{
			get { return _nSeedID != null; }
			set { if (value == (_nSeedID == null)) _nSeedID = value ? this.nSeedID : (uint?)null; }
		}
		private bool ShouldSerializenSeedID() { return nSeedIDSpecified; }
		private void ResetnSeedID() { nSeedIDSpecified = false; }

		private int? _nRipeTime;
		/// <summary>
		/// TwosComplement writes a plain varint, so a ripe time such as 1000 takes two bytes, while
		/// any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nRipeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nRipeTime
		{
			get { return _nRipeTime ?? default(int); }
			set { _nRipeTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool nRipeTimeSpecified
		{
			get { return _nRipeTime != null; }
			set { if (value == (_nRipeTime == null)) _nRipeTime = value ? this.nRipeTime : (int?)null; }
		}
		private bool ShouldSerializenRipeTime() { return nRipeTimeSpecified; }
		private void ResetnRipeTime() { nRipeTimeSpecified = false; }

		private bool? _bToWater;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bToWater", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool bToWater
		{
			get { return _bToWater ?? default(bool); }
			set { _bToWater = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool bToWaterSpecified
		{
			get { return _bToWater != null; }
			set { if (value == (_bToWater == null)) _bToWater = value ? this.bToWater : (bool?)null; }
		}
		private bool ShouldSerializebToWater() { return bToWaterSpecified; }
		private void ResetbToWater() { bToWaterSpecified = false; }

		private bool? _isTreasure;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isTreasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isTreasure
		{
			get { return _isTreasure ?? default(bool); }
			set { _isTreasure = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool isTreasureSpecified
		{
			get { return _isTreasure != null; }
			set { if (value == (_isTreasure == null)) _isTreasure = value ? this.isTreasure : (bool?)null; }
		}
		private bool ShouldSerializeisTreasure() { return isTreasureSpecified; }
		private void ResetisTreasure() { isTreasureSpecified = false; }

		/// <summary>
		/// Keeps fields that arrived on the wire but are not declared here, so they are written
		/// back when the pot is serialized again. It is created only when GetExtensionObject is
		/// called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
