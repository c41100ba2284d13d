/*
 * Defines protobuf-net message contracts for activity traffic: an action response, an action
 * notification, and a request and response about an activity item. Each optional scalar lives in a
 * nullable backing field. Its public getter returns a fallback value when the field is unset, and
 * a paired Specified flag reports whether it was actually set. protobuf-net finds the
 * ShouldSerialize and Reset methods by naming convention, so only fields that were explicitly set
 * or read from the wire get written. Repeated fields are get-only lists that deserialization fills
 * in place, and an extension object keeps fields this contract does not know about.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System.Xml.Serialization;
namespace RALSAVO
{
    /// <summary>
    /// Carries the outcome of an activity action. Tags 1 to 13 are its wire identity, so
    /// renumbering or reusing a tag breaks compatibility with whatever is on the other end. The
    /// Name in ProtoContract is the schema message name, not the CLR type name.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSActionResp")]
	public class ACSActionResp : IExtensible, IResp
	{
		/// <summary>
		/// Null means absent on the wire, which is different from an explicit zero. The int getter
		/// hides that difference, so callers that need to know must check nErrorCodeSpecified.
		/// </summary>
		private int? _nErrorCode;
		/// <summary>
		/// ZigZag encoding keeps small negative codes short. For example, -1 maps to 1 and fits in
		/// one byte, while a plain varint of a negative int takes ten bytes. Both peers must agree
		/// on this format for tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			// An unset error code reads as 0, so 0 cannot be told apart from a missing code
			// without the Specified flag.
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			// Setting the flag only acts when it disagrees with the current state. Trace with
			// _nErrorCode null: setting true compares true == true and stores the getter's
			// fallback, 0, so the field is now sent as an explicit 0. Setting false on a stored
			// value compares false == false and clears it to null. Repeating either call leaves
			// the field unchanged.
			set 
			{
				bool useValue = value;
				if (useValue == (_nErrorCode == null))
					_nErrorCode = useValue ? nErrorCode : (int?)null;
			}
		}
		/// <summary>
		/// protobuf-net calls this by name before writing tag 1. Returning false omits the field
		/// entirely instead of writing 0.
		/// </summary>
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		/// <summary>
		/// Found by naming convention as well. It clears presence through the Specified setter
		/// rather than setting a value.
		/// </summary>
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }

		/// <summary>
		/// The enum is kept nullable for the same presence tracking. TwosComplement writes its
		/// underlying integer as a plain varint.
		/// </summary>
		private ActivityType? _actType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ActivityType actType
		{
			// When unset, the getter returns enmActivityType_None rather than whatever member has
			// the value 0.
			get { return _actType ?? ActivityType.enmActivityType_None; }
			set { _actType = value; }
		}
		[XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool actTypeSpecified
		{
			get { return _actType != null; }
			set 
			{
				bool useValue = value;
				if (useValue == (_actType == null))
					_actType = useValue ? actType : (ActivityType?)null;
			}
		}
		private bool ShouldSerializeactType() { return actTypeSpecified; }
		private void ResetactType() { actTypeSpecified = false; }

		private int? _actSubType;
		/// <summary>
		/// actSubType uses plain varint encoding, unlike nErrorCode. A negative sub type would cost
		/// ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int actSubType
		{
			get { return _actSubType ?? default(int); }
			set { _actSubType = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool actSubTypeSpecified
		{
			get { return _actSubType != null; }
			set 
			{
				bool useValue = value;
				if (useValue == (_actSubType == null))
					_actSubType = useValue ? actSubType : (int?)null;
			}
		}

		private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
		private void ResetactSubType() { actSubTypeSpecified = false; }

		/// <summary>
		/// itemID and quantity follow the same nullable pattern. When unset, each reads as 0 and is
		/// left out of the output.
		/// </summary>
		private int? _itemID;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemID
		{
			get { return _itemID ?? default(int); }
			set { _itemID = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool itemIDSpecified
		{
			get { return _itemID != null; }
			set 
			{
				bool useValue = value;
				if (useValue == (_itemID == null))
					_itemID = useValue ? itemID : (int?)null;
			}
		}
		private bool ShouldSerializeitemID() { return itemIDSpecified; }
		private void ResetitemID() { itemIDSpecified = false; }

        private int? _quantity;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int quantity
		{
			get { return _quantity ?? default(int); }
			set { _quantity = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool quantitySpecified
		{
			get { return _quantity != null; }
			set 
			{
				bool useValue = value;
				// Same toggle rule. For example, with quantity set to 5, setting quantitySpecified
				// to false clears it to null, and after that quantity reads 0.
				if (useValue == (_quantity == null))
					_quantity = useValue ? quantity : (int?)null;
			}
		}
		private bool ShouldSerializequantity() { return quantitySpecified; }
		private void Resetquantity() { quantitySpecified = false; }
        
		/// <summary>
		/// The list is readonly and has no setter. Deserialization appends to this same instance,
		/// and callers fill it with Add. Each long is written as its own tag 6 entry in list order.
		/// An empty list writes nothing, and duplicates are kept.
		/// </summary>
		private readonly List<long> _destIDList = new List<long>();
		[global::ProtoBuf.ProtoMember(6, Name=@"destIDList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<long> destIDList
		{
			get { return _destIDList; }
		}

		/// <summary>
		/// Null marks absence. An empty string is still a set value and is serialized as a
		/// zero-length tag 7.
		/// </summary>
		private string _message;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		
		public string message
		{
			// Reading never yields null, so callers cannot use this getter to find out whether a
			// message arrived.
			get { return _message ?? string.Empty; }
			set { _message = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool messageSpecified
		{
			get { return _message != null; }
			set 
			{
				// Because the getter returns string.Empty when unset, setting messageSpecified to
				// true on a null field stores "" and makes tag 7 present. Setting it to false
				// discards any stored text.
				if (value == (_message == null))
                    _message = value ? message : (string)null;
			}
		}

		private bool ShouldSerializemessage() { return messageSpecified; }
		private void Resetmessage() { messageSpecified = false; }

        /// <summary>
        /// option1 through option5 use tags 8 to 12 and the same pattern. Each unset option reads 0
        /// and is omitted. Their meaning is not fixed by this class.
        /// </summary>
        private int? _option1;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"option1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        
        public int option1
        {
            get { return _option1 ?? default(int); }
            set { _option1 = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option1Specified
        {
            get { return _option1 != null; }
            set
            {
                bool useValue = value;
                // Setting option1Specified to true while _option1 is null stores 0, so a zero
                // option gets written explicitly.
                if (useValue == (_option1 == null))
                    _option1 = useValue ? option1 : (int?)null;
            }
        }
        private bool ShouldSerializeoption1() { return option1Specified; }
		private void Resetoption1() { option1Specified = false; }

		private int? _option2;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"option2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int option2
		{
			get { return _option2 ?? default(int); }
			set { _option2 = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool option2Specified
		{
			get { return _option2 != null; }
			set 
			{
				bool useValue = value;
				if (useValue == (_option2 == null))
					_option2 = useValue ? option2 : (int?)null;
			}
		}
		private bool ShouldSerializeoption2() { return option2Specified; }
		private void Resetoption2() { option2Specified = false; }

        private int? _option3;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"option3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int option3
        {
            get { return _option3 ?? default(int); }
            set { _option3 = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option3Specified
        {
            get { return _option3 != null; }
            set
            {
                bool useValue = value;
                if (useValue == (_option3 == null))
                    _option3 = useValue ? option3 : (int?)null;
            }
        }
        private bool ShouldSerializeoption3() { return option3Specified; }
		private void Resetoption3() { option3Specified = false; }

        private int? _option4;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"option4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int option4
        {
            get { return _option4 ?? default(int); }
            set { _option4 = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option4Specified
        {
            get { return _option4 != null; }
            set
            {
                bool useValue = value;
                if (useValue == (_option4 == null))
                    _option4 = useValue ? option4 : (int?)null;
            }
        }
        private bool ShouldSerializeoption4() { return option4Specified; }
        private void Resetoption4() { option4Specified = false; }

        private int? _option5;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"option5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int option5
        {
            get { return _option5 ?? default(int); }
            set { _option5 = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option5Specified
        {
            get { return _option5 != null; }
            set
            {
                bool useValue = value;
                if (useValue == (_option5 == null))
                    _option5 = useValue ? option5 : (int?)null;
            }
        }
        private bool ShouldSerializeoption5() { return option5Specified; }
        private void Resetoption5() { option5Specified = false; }

        /// <summary>
        /// Tag 13 comes after the options. When unset, it reads as enmActPrizeStatus_NULL and is
        /// not sent.
        /// </summary>
        private ActStatus? _actNewStatus;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"actNewStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ActStatus actNewStatus
        {
            get { return _actNewStatus ?? ActStatus.enmActPrizeStatus_NULL; }
            set { _actNewStatus = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool actNewStatusSpecified
        {
            get { return _actNewStatus != null; }
            set
            {
                bool useValue = value;
                // Setting the flag to true on an unset status stores enmActPrizeStatus_NULL as an
                // explicit value.
                if (useValue == (_actNewStatus == null))
                    _actNewStatus = useValue ? actNewStatus : (ActStatus?)null;
            }
        }

        private bool ShouldSerializeactNewStatus() { return actNewStatusSpecified; }
        private void ResetactNewStatus() { actNewStatusSpecified = false; }

		/// <summary>
		/// protobuf-net stores unrecognised fields here so they survive a read and re-write. It
		/// starts as null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through
		/// IExtensible. With createIfMissing false it may return null, and with true it creates the
		/// store and assigns it through the ref.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

 

    /// <summary>
    /// Pushed activity update. It shares field names with ACSActionResp but has no error code, so
    /// every tag is one lower. For example, actType is 1 here and 2 there, so the two classes
    /// cannot read each other's bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSActionNoti")]
	public class ACSActionNoti : IExtensible, INoti
	{
		private ActivityType? _actType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ActivityType actType
		{
			get { return _actType ?? ActivityType.enmActivityType_None; }
			set { _actType = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool actTypeSpecified
		{
			get { return _actType != null; }
			set 
			{
				// Same toggle rule as the other optional fields. Setting true when unset stores
				// enmActivityType_None as a present value.
				bool useValue = value;
				if (useValue == (_actType == null))
					_actType = useValue ? actType : (ActivityType?)null;
			}
		}
		private bool ShouldSerializeactType() { return actTypeSpecified; }
		private void ResetactType() { actTypeSpecified = false; }

		private int? _actSubType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int actSubType
		{
			get { return _actSubType ?? default(int); }
			set { _actSubType = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool actSubTypeSpecified
		{
			get { return _actSubType != null; }
			set 
			{
				bool useValue = value;
				if (useValue == (_actSubType == null))
					_actSubType = useValue ? actSubType : (int?)null;
			}
		}
		private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
		private void ResetactSubType() { actSubTypeSpecified = false; }

		/// <summary>
		/// itemID and quantity follow the nullable pattern on tags 3 and 4. When unset, each reads
		/// 0.
		/// </summary>
		private int? _itemID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemID
		{
			get { return _itemID ?? default(int); }
			set { _itemID = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool itemIDSpecified
		{
			get { return _itemID != null; }
			set 
			{
				bool useValue = value;
				if (useValue == (_itemID == null))
					_itemID = useValue ? itemID : (int?)null;
			}
		}
		private bool ShouldSerializeitemID() { return itemIDSpecified; }
		private void ResetitemID() { itemIDSpecified = false; }

        private int? _quantity;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int quantity
		{
			get { return _quantity ?? default(int); }
			set { _quantity = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool quantitySpecified
		{
			get { return _quantity != null; }
			set 
			{
				bool useValue = value;
				if (useValue == (_quantity == null))
					_quantity = useValue ? quantity : (int?)null;
			}
		}
		private bool ShouldSerializequantity() { return quantitySpecified; }
		private void Resetquantity() { quantitySpecified = false; }
        
		/// <summary>
		/// A get-only repeated field on tag 5. Deserialization adds to the existing list, so
		/// reading into a reused instance would accumulate entries.
		/// </summary>
		private readonly List<long> _destIDList = new List<long>();
		[global::ProtoBuf.ProtoMember(5, Name=@"destIDList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<long> destIDList
		{
			get { return _destIDList; }
		}

		/// <summary>
		/// Unlike the single string in ACSActionResp, message here is a repeated field. It holds
		/// any number of strings in order and has no Specified flag, so absence is simply an empty
		/// list.
		/// </summary>
		private readonly List<string> _message = new List<string>();
		[global::ProtoBuf.ProtoMember(6, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> message
		{
			get { return _message; }
		}

        /// <summary>
        /// Options take tags 7 to 11 here, against 8 to 12 in the response.
        /// </summary>
        private int? _option1;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"option1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        
        public int option1
        {
            get { return _option1 ?? default(int); }
            set { _option1 = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option1Specified
        {
            get { return _option1 != null; }
            set
            {
                bool useValue = value;
                // Same rule: setting true while unset stores 0, and setting false clears the
                // field.
                if (useValue == (_option1 == null))
                    _option1 = useValue ? option1 : (int?)null;
            }
        }
        private bool ShouldSerializeoption1() { return option1Specified; }
		private void Resetoption1() { option1Specified = false; }

		private int? _option2;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"option2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int option2
		{
			get { return _option2 ?? default(int); }
			set { _option2 = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool option2Specified
		{
			get { return _option2 != null; }
			set 
			{
				bool useValue = value;
				if (useValue == (_option2 == null))
					_option2 = useValue ? option2 : (int?)null;
			}
		}
		private bool ShouldSerializeoption2() { return option2Specified; }
		private void Resetoption2() { option2Specified = false; }

        private int? _option3;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"option3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int option3
        {
            get { return _option3 ?? default(int); }
            set { _option3 = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option3Specified
        {
            get { return _option3 != null; }
            set
            {
                bool useValue = value;
                if (useValue == (_option3 == null))
                    _option3 = useValue ? option3 : (int?)null;
            }
        }
        private bool ShouldSerializeoption3() { return option3Specified; }
		private void Resetoption3() { option3Specified = false; }

        private int? _option4;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"option4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int option4
        {
            get { return _option4 ?? default(int); }
            set { _option4 = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option4Specified
        {
            get { return _option4 != null; }
            set
            {
                bool useValue = value;
                if (useValue == (_option4 == null))
                    _option4 = useValue ? option4 : (int?)null;
            }
        }
        private bool ShouldSerializeoption4() { return option4Specified; }
        private void Resetoption4() { option4Specified = false; }

        /// <summary>
        /// option5 is the last field on tag 11. This class has no status field after it.
        /// </summary>
        private int? _option5;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"option5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int option5
        {
            get { return _option5 ?? default(int); }
            set { _option5 = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool option5Specified
        {
            get { return _option5 != null; }
            set
            {
                bool useValue = value;
                if (useValue == (_option5 == null))
                    _option5 = useValue ? option5 : (int?)null;
            }
        }
        private bool ShouldSerializeoption5() { return option5Specified; }
        private void Resetoption5() { option5Specified = false; }

		/// <summary>
		/// Keeps unknown fields, which lets newer senders add tags without breaking this reader.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    


    /// <summary>
    /// Asks about a prize in an activity. It carries only the activity type, sub type and prize
    /// index on tags 1 to 3, and has no error code.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSActItemReq")]
	public class ACSActItemReq : IExtensible, IReq
	{
		private ActivityType? _actType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ActivityType actType
		{
			get { return _actType ?? ActivityType.enmActivityType_None; }
			set { _actType = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool actTypeSpecified
		{
			get { return _actType != null; }
			set 
			{
				bool useValue = value;
				if (useValue == (_actType == null))
					_actType = useValue ? actType : (ActivityType?)null;
			}
		}
		private bool ShouldSerializeactType() { return actTypeSpecified; }
		private void ResetactType() { actTypeSpecified = false; }

		private int? _actSubType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int actSubType
		{
			get { return _actSubType ?? default(int); }
			set { _actSubType = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool actSubTypeSpecified
		{
			get { return _actSubType != null; }
			set 
			{
				bool useValue = value;
				if (useValue == (_actSubType == null))
					_actSubType = useValue ? actSubType : (int?)null;
			}
		}
		private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
		private void ResetactSubType() { actSubTypeSpecified = false; }

        /// <summary>
        /// When unset, prizeIndex reads 0 and is omitted from the output. This means index 0 must
        /// be marked specified to actually be sent.
        /// </summary>
        private int? _prizeIndex;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"prizeIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int prizeIndex
        {
            get { return _prizeIndex ?? default(int); }
            set { _prizeIndex = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool prizeIndexSpecified
        {
            get { return _prizeIndex != null; }
            set
            {
                bool useValue = value;
                // Trace: with _prizeIndex null, setting prizeIndexSpecified to true stores 0,
                // which is how an explicit index of 0 gets sent.
                if (useValue == (_prizeIndex == null))
                    _prizeIndex = useValue ? prizeIndex : (int?)null;
            }
        }
        private bool ShouldSerializeprizeIndex() { return prizeIndexSpecified; }
        private void ResetprizeIndex() { prizeIndexSpecified = false; }

		/// <summary>
		/// Extension storage for unknown fields, created lazily through GetExtensionObject.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// Answer to ACSActItemReq. It adds the error code at tag 1, which pushes the request's fields
    /// to tags 2 to 4, and adds the prizes at tag 5.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ACSActItemResp")]
	public class ACSActItemResp : IExtensible, IResp
	{
		private int? _nErrorCode;
		/// <summary>
		/// Same ZigZag encoding as ACSActionResp, so negative codes stay short.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nErrorCode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int nErrorCode
		{
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool nErrorCodeSpecified
		{
			get { return _nErrorCode != null; }
			set 
			{
				bool useValue = value;
				// Setting nErrorCodeSpecified to true when unset stores 0, which makes a zero
				// error code appear on the wire.
				if (useValue == (_nErrorCode == null))
					_nErrorCode = useValue ? nErrorCode : (int?)null;
			}
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }

		private ActivityType? _actType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ActivityType actType
		{
			get { return _actType ?? ActivityType.enmActivityType_None; }
			set { _actType = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool actTypeSpecified
		{
			get { return _actType != null; }
			set 
			{
				bool useValue = value;
				if (useValue == (_actType == null))
					_actType = useValue ? actType : (ActivityType?)null;
			}
		}
		private bool ShouldSerializeactType() { return actTypeSpecified; }
		private void ResetactType() { actTypeSpecified = false; }

		private int? _actSubType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"actSubType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int actSubType
		{
			get { return _actSubType ?? default(int); }
			set { _actSubType = value; }
		}
		[XmlIgnoreAttribute]
		[global::System.ComponentModel.Browsable(false)]
		public bool actSubTypeSpecified
		{
			get { return _actSubType != null; }
			set 
			{
				bool useValue = value;
				if (useValue == (_actSubType == null))
					_actSubType = useValue ? actSubType : (int?)null;
			}
		}
		private bool ShouldSerializeactSubType() { return actSubTypeSpecified; }
		private void ResetactSubType() { actSubTypeSpecified = false; }

        /// <summary>
        /// The prize index is tag 4 here but tag 3 in the request, so copy it by name, not by tag.
        /// </summary>
        private int? _prizeIndex;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"prizeIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int prizeIndex
        {
            get { return _prizeIndex ?? default(int); }
            set { _prizeIndex = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool prizeIndexSpecified
        {
            get { return _prizeIndex != null; }
            set
            {
                bool useValue = value;
                if (useValue == (_prizeIndex == null))
                    _prizeIndex = useValue ? prizeIndex : (int?)null;
            }
        }
        private bool ShouldSerializeprizeIndex() { return prizeIndexSpecified; }
        private void ResetprizeIndex() { prizeIndexSpecified = false; }

        /// <summary>
        /// Get-only list. Each ItemBase is written as a separate tag 5 entry in list order, and
        /// reading appends to this instance. An empty list sends no tag 5.
        /// </summary>
        private readonly List<ItemBase> _prizeList = new List<ItemBase>();
        [global::ProtoBuf.ProtoMember(5, Name = @"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ItemBase> prizeList
        {
            get { return _prizeList; }
        }

		/// <summary>
		/// Unknown-field store for this response, used in the same way as in the other contracts.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
