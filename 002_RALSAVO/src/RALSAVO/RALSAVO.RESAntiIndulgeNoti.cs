/*
 * Defines a protobuf-net notification contract, implementing INoti, that carries a role ID, an
 * indulge level and an online time. Each value sits in a nullable backing field with a Specified
 * flag, so only values that were set or received are written, and unset ones read back as
 * defaults.
 */
using System;
using RALSAVO;
using ProtoBuf;
namespace RALSAVO
{
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RESAntiIndulgeNoti")]
  	public class RESAntiIndulgeNoti : global::ProtoBuf.IExtensible, ProtoBuf.INoti
  	{
  		public RESAntiIndulgeNoti() {}
  		
  		/// <summary>
  		/// This is a 64-bit value written as a TwosComplement varint. An unset value reads as 0,
  		/// which roleIDSpecified separates from an explicit 0.
  		/// </summary>
  		private long? _roleID;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public long roleID
  		{
  			get { return _roleID?? default(long); }
  			set { _roleID = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool roleIDSpecified
  		{
  			get { return _roleID != null; }
  			set
  			{
  				bool useValue = (value == (_roleID == null));
  				if (useValue) {
  					_roleID = value ? this.roleID : (long?)null;
  				}
  			}
  		}
  		private bool ShouldSerializeroleID() { return this.roleIDSpecified; }
  		private void ResetroleID() { this.roleIDSpecified = false; }
  		
  
  		/// <summary>
  		/// An unset value reads as enmIndulgeLevel_None. Only indulgeLevelSpecified shows whether
  		/// that level was actually sent.
  		/// </summary>
  		private IndulgeLevel? _indulgeLevel;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"indulgeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public RALSAVO.IndulgeLevel indulgeLevel
  		{
  			get { return _indulgeLevel?? RALSAVO.IndulgeLevel.enmIndulgeLevel_None; }
  			set { _indulgeLevel = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool indulgeLevelSpecified
  		{
  			get { return _indulgeLevel != null; }
  			set
  			{
  				// The flag only changes state. Setting it true on an unset field stores
  				// enmIndulgeLevel_None, and setting it false clears the field so the tag is not
  				// written.
  				bool useValue = (value == (_indulgeLevel == null));
  				if (useValue) {
  					_indulgeLevel = value ? this.indulgeLevel : (RALSAVO.IndulgeLevel?)null;
  				}
  			}
  		}
  		private bool ShouldSerializeindulgeLevel() { return this.indulgeLevelSpecified; }
  		private void ResetindulgeLevel() { this.indulgeLevelSpecified = false; }
  		
  
  		/// <summary>
  		/// An unset value reads as 0. Under TwosComplement, a negative value would cost ten bytes
  		/// on the wire.
  		/// </summary>
  		private int? _onlineTime;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"onlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public int onlineTime
  		{
  			get { return _onlineTime?? default(int); }
  			set { _onlineTime = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool onlineTimeSpecified
  		{
  			get { return _onlineTime != null; }
  			set
  			{
  				bool useValue = (value == (_onlineTime == null));
  				if (useValue) {
  					_onlineTime = value ? this.onlineTime : (int?)null;
  				}
  			}
  		}
  		private bool ShouldSerializeonlineTime() { return this.onlineTimeSpecified; }
  		private void ResetonlineTime() { this.onlineTimeSpecified = false; }
  		
      /// <summary>
      /// The extension object stays null until protobuf-net needs it to keep fields this class does
      /// not map.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  	
}
