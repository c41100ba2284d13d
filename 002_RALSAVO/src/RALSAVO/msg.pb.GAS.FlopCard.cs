/*
 * Declares one protobuf-net response holding nErrorCode, nRoleID, nCardID and an ItemBase value.
 * The three integers keep nullable backing fields, so an absent field is told apart from 0 even
 * though reads return 0. The ItemBase member has no presence flag and treats null as absent.
 * Fields the schema does not know are kept in extensionObject for re-encoding.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using ProtoBuf;

namespace RALSAVO
{
	[Serializable, ProtoContract(Name = @"GASFlopCardResp")]
	public class GASFlopCardResp : IExtensible, IResp
	{
		public GASFlopCardResp() {}
		
		private int? _nErrorCode;
		/// <summary>
		/// Zigzag encoding keeps small negative error codes at one or two bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"nErrorCode", DataFormat = DataFormat.ZigZag)]
		public int nErrorCode
		{
			get { return _nErrorCode ?? default(int); }
			set { _nErrorCode = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nErrorCodeSpecified 
		{
			get { return _nErrorCode != null; }
			set { if (value == (_nErrorCode == null)) _nErrorCode = value ? nErrorCode : (int?)null; }
		}
		private bool ShouldSerializenErrorCode() { return nErrorCodeSpecified; }
		private void ResetnErrorCode() { nErrorCodeSpecified = false; }
		
		private long? _nRoleID;
		[ProtoMember(2, IsRequired = false, Name = @"nRoleID", DataFormat = DataFormat.TwosComplement)]
		public long nRoleID
		{
			get { return _nRoleID ?? default(long); }
			set { _nRoleID = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nRoleIDSpecified 
		{
			get { return _nRoleID != null; }
			set { if (value == (_nRoleID == null)) _nRoleID = value ? nRoleID : (long?)null; }
		}
		private bool ShouldSerializenRoleID() { return nRoleIDSpecified; }
		private void ResetnRoleID() { nRoleIDSpecified = false; }
		
		private int? _nCardID;
		[ProtoMember(3, IsRequired = false, Name = @"nCardID", DataFormat = DataFormat.TwosComplement)]
		public int nCardID
		{
			get { return _nCardID ?? default(int); }
			set { _nCardID = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool nCardIDSpecified 
		{
			get { return _nCardID != null; }
			// Setting nCardIDSpecified = true when nCardID was never set stores 0, which is then
			// written as field 3. Setting it to false drops the field.
			set { if (value == (_nCardID == null)) _nCardID = value ? nCardID : (int?)null; }
		}
		private bool ShouldSerializenCardID() { return nCardIDSpecified; }
		private void ResetnCardID() { nCardIDSpecified = false; }
		
		private ItemBase _stItembase;
		/// <summary>
		/// There is no Specified pair here: a null value leaves field 4 out. A decoded message
		/// without field 4 leaves stItembase null, so readers must check for null.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = @"stItembase", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public ItemBase stItembase
		{
			get { return _stItembase; }
			set { _stItembase = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
