/*
 * Carries a named plan as a protobuf-net message: an optional string on field 1 and a repeated
 * ulong list on field 2. Whether the name is present is tracked by whether its backing field is
 * null.
 */
namespace RALSAVO
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AvatarPlan")]
	public class AvatarPlan : global::ProtoBuf.IExtensible
	{
		public AvatarPlan() {}
		
		private string _szPlanName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"szPlanName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string szPlanName
		{
			// The getter never returns null, so szPlanNameSpecified is the only way to tell a
			// missing name from one sent as empty. Assigning null through the setter makes the
			// name absent again.
			get { return _szPlanName ?? ""; }
			set { _szPlanName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool szPlanNameSpecified
		{
			get { return _szPlanName != null; }
			set
			{
				bool useValue = value;
				if ((useValue == (_szPlanName == null)))
				{
					_szPlanName = useValue ? szPlanName : (string) null;
				}
			}
		}
		private bool ShouldSerializeszPlanName() { return szPlanNameSpecified; }
		private void ResetszPlanName() { szPlanNameSpecified = false; }
		
		/// <summary>
		/// Each entry is written as its own varint under tag 2. Order is kept, and duplicates are
		/// allowed because nothing checks for them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ulong> _arrItemInsID = new global::System.Collections.Generic.List<ulong>();
		[global::ProtoBuf.ProtoMember(2, Name=@"arrItemInsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<ulong> arrItemInsID
		{
			get { return _arrItemInsID; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
