/*
 * Defines the protobuf-net request contract for adding a friend: a destination type, the addee's
 * ID and name, a message, and a source channel. Every field uses a nullable backing store plus a
 * Specified flag, so only assigned or received values are written. Unset strings read back as
 * empty, and unset enums read back as their fallback values.
 */
using System;
using RALSAVO;
using ProtoBuf;
namespace RALSAVO
{
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RLSAddFriendReq")]
  	public class RLSAddFriendReq : global::ProtoBuf.IExtensible, ProtoBuf.IReq
  	{
  		public RLSAddFriendReq() {}
  		
  		/// <summary>
  		/// An unset value reads as enmAddDestType_None. addDestTypeSpecified shows whether a type
  		/// was actually set.
  		/// </summary>
  		private AddDestType? _addDestType;
  		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"addDestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public RALSAVO.AddDestType addDestType
  		{
  			get { return _addDestType?? RALSAVO.AddDestType.enmAddDestType_None; }
  			set { _addDestType = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool addDestTypeSpecified
  		{
  			get { return _addDestType != null; }
  			set
  			{
  				bool useValue = (value == (_addDestType == null));
  				if (useValue) {
  					_addDestType = value ? this.addDestType : (RALSAVO.AddDestType?)null;
  				}
  			}
  		}
  		private bool ShouldSerializeaddDestType() { return this.addDestTypeSpecified; }
  		private void ResetaddDestType() { this.addDestTypeSpecified = false; }
  		
  
  		/// <summary>
  		/// An unset value reads as 0, which addeeIDSpecified separates from an explicit ID of 0.
  		/// </summary>
  		private long? _addeeID;
  		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addeeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public long addeeID
  		{
  			get { return _addeeID?? default(long); }
  			set { _addeeID = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool addeeIDSpecified
  		{
  			get { return _addeeID != null; }
  			set
  			{
  				bool useValue = (value == (_addeeID == null));
  				if (useValue) {
  					_addeeID = value ? this.addeeID : (long?)null;
  				}
  			}
  		}
  		private bool ShouldSerializeaddeeID() { return this.addeeIDSpecified; }
  		private void ResetaddeeID() { this.addeeIDSpecified = false; }
  		
  
  		/// <summary>
  		/// Null means the name was never set. The getter turns null into string.Empty, but
  		/// assigning "" marks the field specified and writes tag 3 as a zero-length string.
  		/// Assigning null makes it unspecified again.
  		/// </summary>
  		private string _addeeName;
  		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"addeeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		public string addeeName
  		{
  			get { return _addeeName?? string.Empty; }
  			set { _addeeName = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool addeeNameSpecified
  		{
  			get { return _addeeName != null; }
  			set
  			{
  				// Setting addeeNameSpecified to true on an unset field stores string.Empty, so an
  				// empty name is then sent.
  				bool useValue = (value == (_addeeName == null));
  				if (useValue) {
  					_addeeName = value ? this.addeeName : (string)null;
  				}
  			}
  		}
  		private bool ShouldSerializeaddeeName() { return this.addeeNameSpecified; }
  		private void ResetaddeeName() { this.addeeNameSpecified = false; }
  		
  
  		/// <summary>
  		/// This follows the same null-versus-empty rule as addeeName. Its wire tag is 5.
  		/// </summary>
  		private string _message;
  		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
  		public string message
  		{
  			get { return _message?? string.Empty; }
  			set { _message = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool messageSpecified
  		{
  			get { return _message != null; }
  			set
  			{
  				bool useValue = (value == (_message == null));
  				if (useValue) {
  					_message = value ? this.message : (string)null;
  				}
  			}
  		}
  		private bool ShouldSerializemessage() { return this.messageSpecified; }
  		private void Resetmessage() { this.messageSpecified = false; }
  		
  
  		/// <summary>
  		/// The fallback here is enmSourceChannel_Relation_AddFriend_Other, not a None value.
  		/// Reading an unset nSourceID returns that channel even though nothing is written for it.
  		/// </summary>
  		private SourceChannel? _nSourceID;
  		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"nSourceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  		public RALSAVO.SourceChannel nSourceID
  		{
  			get { return _nSourceID?? RALSAVO.SourceChannel.enmSourceChannel_Relation_AddFriend_Other; }
  			set { _nSourceID = value; }
  		}
  		[global::System.Xml.Serialization.XmlIgnore]
  		[global::System.ComponentModel.Browsable(false)]
  		public bool nSourceIDSpecified
  		{
  			get { return _nSourceID != null; }
  			set
  			{
  				// Enabling the flag on an unset field stores
  				// enmSourceChannel_Relation_AddFriend_Other, so that channel is then sent
  				// explicitly.
  				bool useValue = (value == (_nSourceID == null));
  				if (useValue) {
  					_nSourceID = value ? this.nSourceID : (RALSAVO.SourceChannel?)null;
  				}
  			}
  		}
  		private bool ShouldSerializenSourceID() { return this.nSourceIDSpecified; }
  		private void ResetnSourceID() { this.nSourceIDSpecified = false; }
  		
      /// <summary>
      /// The extension object is created lazily. It keeps fields with tags this class does not map,
      /// so they can round-trip.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  	}
  	
}
